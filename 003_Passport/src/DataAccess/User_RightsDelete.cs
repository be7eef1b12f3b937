/*
 * Prepares a call to the stored procedure [dbo].[User_RightsDelete], keyed by two integer inputs,
 * @UserID and @RightID, read and written through the UserID and RightID properties. Both start as
 * DBNull.Value, so a property left unset is sent as SQL NULL and reading it first throws
 * InvalidCastException.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess
{
	public class User_RightsDelete : DataAccessBase
	{
		private		SqlParameter						paramUserID;
		private		SqlParameter						paramRightID;
		
		public	User_RightsDelete()
		{
			EncryptMethod		=	ESpace.DALibrary.Alogrim.SymmProvEnum.Rijndael;
			Key					=	"1234";
			IV					=	"1234";
			ConnectionString	=	ConfigurationManager.AppSettings["Passport"];

			// InitCommand names the procedure before ConfigParameter adds both parameters to
			// sqlComm.
			base.InitCommand("[dbo].[User_RightsDelete]");
			ConfigParameter();
		}

		public int UserID
		{
			get {return (int)paramUserID.Value ; }
			set { paramUserID.Value = value; }
		}
		public int RightID
		{
			get {return (int)paramRightID.Value ; }
			set { paramRightID.Value = value; }
		}

		
		public void ConfigParameter()
		{
			paramUserID								=	new SqlParameter();
			paramUserID.ParameterName				=	"@UserID";
			paramUserID.SqlDbType					=	SqlDbType.Int;
			// Precision 10 and Scale 0 cover the full int range, up to 2147483647.
			paramUserID.Precision					=	10;
			paramUserID.Scale						=	0;
			paramUserID.Direction					=	ParameterDirection.Input;
			paramUserID.Value						=	DBNull.Value;
			sqlComm.Parameters.Add(paramUserID);
			
			paramRightID							=	new SqlParameter();
			paramRightID.ParameterName				=	"@RightID";
			paramRightID.SqlDbType					=	SqlDbType.Int;
			paramRightID.Precision					=	10;
			paramRightID.Scale						=	0;
			paramRightID.Direction					=	ParameterDirection.Input;
			paramRightID.Value						=	DBNull.Value;
			sqlComm.Parameters.Add(paramRightID);
		}

	}
}
