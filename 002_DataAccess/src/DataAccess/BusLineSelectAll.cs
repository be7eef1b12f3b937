/*
 * Wraps the stored procedure [dbo].[BusLineSelectAll] with no arguments: the constructor sets the
 * encryption options, the kygl2 connection string and the procedure name, and ConfigParameter adds
 * nothing to sqlComm.
 */
namespace VELNOLIA.DataAccess
{
	using System.Configuration;
	using System.Data.SqlClient;
	
	public class BusLineSelectAll  : ESpace.DALibrary.SqlServer.DataAccessBase
	{
		#region Constructor
		public  BusLineSelectAll()
		{
			this.EncryptMethod=ESpace.DALibrary.Alogrim.SymmProvEnum.TripleDES;
			this.Key="123";
			this.IV="abc";
			ConnectionString=	ConfigurationManager.AppSettings["kygl2"];
			InitCommand("[dbo].[BusLineSelectAll]");
			ConfigParameter();
		}
		#endregion
		#region SQLServer discovery

		/// <summary>
		/// 为CommandText参数做初始化
		/// </summary>
		public  void  ConfigParameter()
		{
		}
		#endregion

	}
}
