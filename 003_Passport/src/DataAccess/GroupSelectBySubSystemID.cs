/*
 * Prepares [dbo].[GroupSelectBySubSystemID] with one VarChar @SubSystemID input, which the
 * SubSystemID property reads and writes after the constructor has named the command and added the
 * parameter.
 */
using System;
using System.Data.SqlClient;
using System.Configuration;

using ESpace.DALibrary.Alogrim;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess
{
	public class GroupSelectBySubSystemID:DataAccessBase
	{
		//define command paramter
		private SqlParameter paramSubSystemID;
		
		//define constructor
		public GroupSelectBySubSystemID()
		{
			//設定數據庫的加密方式
			base.EncryptMethod = SymmProvEnum.DES;
			base.Key = "1234";
			base.IV = "1234";

			base.ConnectionString=ConfigurationManager.AppSettings["Passport"];
			base.InitCommand("[dbo].[GroupSelectBySubSystemID]");
			ConfigParameter();
		}
		
		#region property SubSystemID
		public string SubSystemID
		{
			// Throws InvalidCastException if read before a value is set, because the parameter
			// starts as DBNull.Value; left unset, it goes to the procedure as SQL NULL.
			get{return (string)paramSubSystemID.Value;}
			set{paramSubSystemID.Value=value;}
		}
		#endregion
		
		#region function:configure command paramters
		public void ConfigParameter()
		{
			//@SubSystemID
			paramSubSystemID=new SqlParameter();
			paramSubSystemID.ParameterName="@SubSystemID";
			paramSubSystemID.SqlDbType=System.Data.SqlDbType.VarChar;
			// Size 6 caps the string sent: a longer ID such as ABCDEFG reaches the procedure as
			// ABCDEF.
			paramSubSystemID.Size=6;
			paramSubSystemID.Direction=System.Data.ParameterDirection.Input;
			paramSubSystemID.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramSubSystemID);
			
		}
		#endregion
	}
}
