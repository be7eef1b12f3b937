/*
 * Wraps [dbo].[User_GroupDelete], which takes a user ID and a group ID as int inputs. The
 * constructor sets the DES settings, reads the "Passport" connection string and names the
 * procedure with InitCommand. It then calls ConfigParameter, which builds both parameters with
 * DBNull.Value and adds them to sqlComm. UserID and GroupID write straight into those parameters,
 * so an unassigned one reaches the procedure as NULL.
 */
using System;
using System.Data;
using System.Configuration;
using System.Data.SqlClient;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess
{
	/// <summary>
	/// User_GroupDelete
	///		[dbo].[User_GroupDelete]
	/// </summary>
	public class User_GroupDelete : DataAccessBase
	{
		#region Private Members
	
		private SqlParameter paramUserID;
		private SqlParameter paramGroupID;
		#endregion

		#region Constructors
		
		// Default constructor
		public  User_GroupDelete()
		{
			EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
			Key = "YOUR_ENCRYPTION_KEY";
			IV = "YOUR_ENCRYPTION_IV";
			ConnectionString = ConfigurationManager.AppSettings["Passport"];

			// Configure the SqlCommand object and parameters.
			InitCommand("[dbo].[User_GroupDelete]");

			// Called last in the constructor because the property setters dereference the
			// parameter fields it assigns.
			ConfigParameter();
		}
		#endregion

		#region Public Properties
		
		public int UserID
		{ 
			set{paramUserID.Value = value;}
			// Casting DBNull.Value throws InvalidCastException, so read this only after assigning
			// it.
			get{return (int)(paramUserID.Value);}
		}
		
		public int GroupID
		{ 
			set{paramGroupID.Value = value;}
			get{return (int)(paramGroupID.Value);}
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Configures the Parameters for the Stored Procedure
		/// </summary>
		public void ConfigParameter()
		{
			// @UserID - type:Int  ,size:10, scale:0
			paramUserID = new SqlParameter();
			paramUserID.ParameterName = "@UserID";
			paramUserID.SqlDbType = SqlDbType.Int;
			paramUserID.Precision = 10;
			paramUserID.Scale = 0;
			paramUserID.Direction = ParameterDirection.Input;
			paramUserID.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramUserID);
			
			// @GroupID - type:Int  ,size:10, scale:0
			paramGroupID = new SqlParameter();
			paramGroupID.ParameterName = "@GroupID";
			paramGroupID.SqlDbType = SqlDbType.Int;
			paramGroupID.Precision = 10;
			paramGroupID.Scale = 0;
			paramGroupID.Direction = ParameterDirection.Input;
			paramGroupID.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramGroupID);
			
		}		

		#endregion
	}
}//end of namespace
