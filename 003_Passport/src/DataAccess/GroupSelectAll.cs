/*
 * Calls [dbo].[GroupSelectAll] with no parameters, using the Passport app setting as its
 * connection string.
 */
namespace VELNOLIA.Passport.DataAccess
{
	using System.Data.SqlClient;
	using System.Configuration;
	
	using ESpace.DALibrary.Alogrim;
	using ESpace.DALibrary.SqlServer;
	
	public class GroupSelectAll : DataAccessBase
	{
		
		public GroupSelectAll() 
			: base()
		{
			base.EncryptMethod = SymmProvEnum.DES;
			base.Key = "1234";
			base.IV = "1234";
			base.ConnectionString = ConfigurationManager.AppSettings["Passport"];
			base.InitCommand("[dbo].[GroupSelectAll]");
			
			ConfigParameter();
		}
		
		#region Parameters Property
		#endregion
		
		/// <summary>
		/// Adds no parameters, so the command goes out with an empty parameter list.
		/// </summary>
		public void ConfigParameter()
		{
			#region 参数初始化部份
			
			
			#endregion
		}
	}
}
