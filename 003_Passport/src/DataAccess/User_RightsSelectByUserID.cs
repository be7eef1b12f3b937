/*
 * Prepares a call to the stored procedure [dbo].[User_RightsSelectByUserID] with a single integer
 * input, @UserID, set through the UserID property before the base class runs the command.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess
{
	public class User_RightsSelectByUserID : DataAccessBase
	{
		private		SqlParameter						paramUserID;
		
		public	User_RightsSelectByUserID()
		{
			EncryptMethod		=	ESpace.DALibrary.Alogrim.SymmProvEnum.Rijndael;
			Key					=	"1234";
			IV					=	"1234";
			// Null when the "Passport" app setting is absent.
			ConnectionString	=	ConfigurationManager.AppSettings["Passport"];

			base.InitCommand("[dbo].[User_RightsSelectByUserID]");
			ConfigParameter();
		}

		public int UserID
		{
			// Throws InvalidCastException until UserID has been set, as the parameter starts at
			// DBNull.Value.
			get {return (int)paramUserID.Value ; }
			set { paramUserID.Value = value; }
		}

		
		public void ConfigParameter()
		{
			paramUserID								=	new SqlParameter();
			paramUserID.ParameterName				=	"@UserID";
			paramUserID.SqlDbType					=	SqlDbType.Int;
			paramUserID.Precision					=	10;
			paramUserID.Scale						=	0;
			paramUserID.Direction					=	ParameterDirection.Input;
			paramUserID.Value						=	DBNull.Value;
			sqlComm.Parameters.Add(paramUserID);
		}

	}
}
