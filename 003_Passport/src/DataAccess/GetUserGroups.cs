/*
 * Wraps the stored procedure [dbo].[GetUserGroups], exposing its two inputs as typed properties
 * over DataAccessBase. The constructor sets the DES method, key and IV, takes the connection
 * string from the "Passport" app setting, and names the procedure with InitCommand. It then calls
 * ConfigParameter to build one SqlParameter per input and add it to sqlComm. Each property reads
 * or writes the Value of its own parameter field, so whatever is assigned here is what sqlComm
 * carries.
 */
using System;
using System.Data;
using System.Configuration;
using System.Data.SqlClient;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess
{
	/// <summary>
	/// GetUserGroups
	///		[dbo].[GetUserGroups]
	/// </summary>
	public class GetUserGroups : DataAccessBase
	{
		#region Private Members
	
		/// <summary>
		/// Both fields stay null until ConfigParameter assigns them, and the property setters
		/// dereference them, so the setters only work once the constructor has run.
		/// </summary>
		private SqlParameter paramSubSystemID;
		private SqlParameter paramUserID;
		#endregion

		#region Constructors
		
		// Default constructor
		public  GetUserGroups()
		{
			EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
			Key = "YOUR_ENCRYPTION_KEY";
			IV = "YOUR_ENCRYPTION_IV";
			ConnectionString = ConfigurationManager.AppSettings["Passport"];

			// Configure the SqlCommand object and parameters.
			InitCommand("[dbo].[GetUserGroups]");

			ConfigParameter();
		}
		#endregion

		#region Public Properties
		
		public string SubSystemID
		{ 
			set{paramSubSystemID.Value = value;}
			// Value starts as DBNull.Value, and casting that to string throws
			// InvalidCastException, so reading SubSystemID before assigning it fails.
			get{return (string)(paramSubSystemID.Value);}
		}
		
		public int UserID
		{ 
			set{paramUserID.Value = value;}
			get{return (int)(paramUserID.Value);}
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Configures the Parameters for the Stored Procedure
		/// </summary>
		public void ConfigParameter()
		{
			// @SubSystemID - type:VarChar  ,size:6, scale:0
			paramSubSystemID = new SqlParameter();
			paramSubSystemID.ParameterName = "@SubSystemID";
			paramSubSystemID.SqlDbType = SqlDbType.VarChar;
			// SqlClient truncates longer input strings to this size, so an 8-character ID would be
			// sent as its first 6 characters.
			paramSubSystemID.Size = ((System.Int32)(6));
			paramSubSystemID.Direction = ParameterDirection.Input;
			paramSubSystemID.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramSubSystemID);
			
			// @UserID - type:Int  ,size:10, scale:0
			paramUserID = new SqlParameter();
			paramUserID.ParameterName = "@UserID";
			paramUserID.SqlDbType = SqlDbType.Int;
			paramUserID.Precision = 10;
			paramUserID.Scale = 0;
			paramUserID.Direction = ParameterDirection.Input;
			paramUserID.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramUserID);
			
		}		

		#endregion
	}
}//end of namespace
