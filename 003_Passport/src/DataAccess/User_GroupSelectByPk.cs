/*
 * Looks up one User_Group row by its two-part key. The constructor sets DES settings, the Passport
 * connection string and the procedure name. ConfigParameter adds @UserID and @GroupID as int
 * inputs, which the UserID and GroupID properties read and write.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ESpace.DALibrary.SqlServer;
using VELNOLIA.Passport.DataEntity;
using System.Configuration;
using ESpace.DALibrary.Alogrim;

namespace VELNOLIA.Passport.DataAccess
{
	public class User_GroupSelectByPk : DataAccessBase
	{
		public User_GroupSelectByPk()
		{
			EncryptMethod=SymmProvEnum.DES;
			Key = "1234";
			IV = "1234";;
			ConnectionString = ConfigurationManager.AppSettings["Passport"];
			InitCommand("[dbo].[User_GroupSelectByPk]");
			ConfigParameter();
		}
		private SqlParameter paramUserID;
		private SqlParameter paramGroupID;
		
		
		public int UserID
		{
			// Throws InvalidCastException if read before a value is assigned, since the parameter
			// starts as DBNull.
			get {  return (int)paramUserID.Value;}
			set { paramUserID.Value = value;}
		}
		public int GroupID
		{
			get {  return (int)paramGroupID.Value;}
			set { paramGroupID.Value = value;}
		}

		public void ConfigParameter()
		{
			paramUserID = new SqlParameter();
			paramUserID.ParameterName = "@UserID";
			paramUserID.SqlDbType = SqlDbType.Int;
			paramUserID.Precision = 10;
			paramUserID.Scale = 0;
			paramUserID.Direction = ParameterDirection.Input;
			paramUserID.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramUserID);
			// Both keys default to DBNull, so setting only one of them sends NULL for the other.
			paramGroupID = new SqlParameter();
			paramGroupID.ParameterName = "@GroupID";
			paramGroupID.SqlDbType = SqlDbType.Int;
			paramGroupID.Precision = 10;
			paramGroupID.Scale = 0;
			paramGroupID.Direction = ParameterDirection.Input;
			paramGroupID.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramGroupID);
		}

	}
}
