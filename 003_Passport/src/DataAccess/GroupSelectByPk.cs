/*
 * Prepares a call to [dbo].[GroupSelectByPk] with a single int @GroupID input; the constructor
 * configures the base class, then ConfigParameter adds the parameter, and GroupID reads and writes
 * its Value.
 */
using System;
using System.Data.SqlClient;
using System.Configuration;

using ESpace.DALibrary.Alogrim;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess
{
	public class GroupSelectByPk:DataAccessBase
	{
		//define command paramter
		private SqlParameter paramGroupID;
		
		//define constructor
		public GroupSelectByPk()
		{
			//設定數據庫的加密方式
			base.EncryptMethod = SymmProvEnum.DES;
			base.Key = "1234";
			base.IV = "1234";

			base.ConnectionString=ConfigurationManager.AppSettings["Passport"];
			base.InitCommand("[dbo].[GroupSelectByPk]");
			ConfigParameter();
		}
		
		#region property GroupID
		public int GroupID
		{
			// Set GroupID before reading it: the parameter starts as DBNull.Value, so the int cast
			// throws InvalidCastException, and an unset ID is sent as SQL NULL.
			get{return (int)paramGroupID.Value;}
			set{paramGroupID.Value=value;}
		}
		#endregion
		
		#region function:configure command paramters
		public void ConfigParameter()
		{
			//@GroupID
			paramGroupID=new SqlParameter();
			paramGroupID.ParameterName="@GroupID";
			paramGroupID.SqlDbType=System.Data.SqlDbType.Int;
			paramGroupID.Precision=10;
			paramGroupID.Scale=0;
			paramGroupID.Direction=System.Data.ParameterDirection.Input;
			paramGroupID.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramGroupID);
			
		}
		#endregion
	}
}
