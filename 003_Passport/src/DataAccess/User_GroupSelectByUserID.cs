/*
 * Prepares [dbo].[User_GroupSelectByUserID] with one int @UserID input, set through the UserID
 * property before the command is run.
 */
using System;
using System.Data.SqlClient;
using System.Configuration;

using ESpace.DALibrary.Alogrim;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess
{
	public class User_GroupSelectByUserID:DataAccessBase
	{
		//define command paramter
		private SqlParameter paramUserID;
		
		//define constructor
		public User_GroupSelectByUserID()
		{
			//設定數據庫的加密方式
			base.EncryptMethod = SymmProvEnum.DES;
			base.Key = "1234";
			base.IV = "1234";

			base.ConnectionString=ConfigurationManager.AppSettings["Passport"];
			base.InitCommand("[dbo].[User_GroupSelectByUserID]");
			// ConfigParameter comes after InitCommand, so @UserID is added to the command just
			// named.
			ConfigParameter();
		}
		
		#region property UserID
		public int UserID
		{
			// Reading UserID before assigning it throws InvalidCastException, because the
			// parameter starts as DBNull.Value; left unassigned, it is sent as SQL NULL.
			get{return (int)paramUserID.Value;}
			set{paramUserID.Value=value;}
		}
		#endregion
		
		#region function:configure command paramters
		public void ConfigParameter()
		{
			//@UserID
			paramUserID=new SqlParameter();
			paramUserID.ParameterName="@UserID";
			paramUserID.SqlDbType=System.Data.SqlDbType.Int;
			paramUserID.Precision=10;
			paramUserID.Scale=0;
			paramUserID.Direction=System.Data.ParameterDirection.Input;
			paramUserID.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramUserID);
			
		}
		#endregion
	}
}
