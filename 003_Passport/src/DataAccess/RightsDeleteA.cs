/*
 * Prepares [dbo].[RightsDeleteA] with two inputs, a VarChar(6) @SubSystemID and an int @RightID,
 * both starting as DBNull.Value until their properties are set; ConfigParameter adds them to
 * sqlComm in that order after the constructor has named the command.
 */
using System;
using System.Data.SqlClient;
using System.Configuration;

using ESpace.DALibrary.Alogrim;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess
{
	public class RightsDeleteA:DataAccessBase
	{
		//define command paramter
		private SqlParameter paramSubSystemID;
		private SqlParameter paramRightID;

		//define constructor
		public RightsDeleteA()
		{
			//設定數據庫的加密方式
			base.EncryptMethod = SymmProvEnum.DES;
			base.Key = "1234";
			base.IV = "1234";

			base.ConnectionString=ConfigurationManager.AppSettings["Passport"];
			base.InitCommand("[dbo].[RightsDeleteA]");
			// ConfigParameter runs last in the constructor, after InitCommand, because it adds its
			// parameters to sqlComm.
			ConfigParameter();
		}
		
		#region property SubSystemID
		public string SubSystemID
		{
			// Reading either property before setting it throws InvalidCastException, since
			// DBNull.Value cannot be cast to string or int.
			get{return (string)paramSubSystemID.Value;}
			set{paramSubSystemID.Value=value;}
		}
		#endregion
		
		#region property RightID
		public int RightID
		{
			get{return (int)paramRightID.Value;}
			set{paramRightID.Value=value;}
		}
		#endregion
		
		#region function:configure command paramters
		public void ConfigParameter()
		{
			//@SubSystemID
			paramSubSystemID=new SqlParameter();
			paramSubSystemID.ParameterName="@SubSystemID";
			paramSubSystemID.SqlDbType=System.Data.SqlDbType.VarChar;
			// IDs longer than six characters are cut to six when sent.
			paramSubSystemID.Size=6;
			paramSubSystemID.Direction=System.Data.ParameterDirection.Input;
			paramSubSystemID.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramSubSystemID);
			
			//@RightID
			paramRightID=new SqlParameter();
			paramRightID.ParameterName="@RightID";
			paramRightID.SqlDbType=System.Data.SqlDbType.Int;
			paramRightID.Precision=10;
			paramRightID.Scale=0;
			paramRightID.Direction=System.Data.ParameterDirection.Input;
			paramRightID.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramRightID);
			
		}
		#endregion
	}
}
