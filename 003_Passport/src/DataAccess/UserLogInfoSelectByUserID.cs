using System;
using System.Data;
using System.Configuration;
using System.Data.SqlClient;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess
{
	/// <summary>
	/// UserLogInfoSelectByUserID
	///		[dbo].[UserLogInfoSelectByUserID]
	/// </summary>
	public class UserLogInfoSelectByUserID : DataAccessBase
	{
		#region Private Members
	
		/// <summary>
		/// The only parameter. UserID reads and writes its Value.
		/// </summary>
		private SqlParameter paramUserID;
		#endregion

		#region Constructors
		
		// Default constructor
		public  UserLogInfoSelectByUserID()
		{
			EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
			Key = "YOUR_ENCRYPTION_KEY";
			IV = "YOUR_ENCRYPTION_IV";
			// Null when appSettings has no "Passport" key.
			ConnectionString = ConfigurationManager.AppSettings["Passport"];

			// Configure the SqlCommand object and parameters.
			InitCommand("[dbo].[UserLogInfoSelectByUserID]");

			ConfigParameter();
		}
		#endregion

		#region Public Properties
		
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
			// @UserID - type:Int  ,size:10, scale:0
			paramUserID = new SqlParameter();
			paramUserID.ParameterName = "@UserID";
			paramUserID.SqlDbType = SqlDbType.Int;
			// Precision 10 matches int's ten-digit maximum of 2,147,483,647.
			paramUserID.Precision = 10;
			paramUserID.Scale = 0;
			paramUserID.Direction = ParameterDirection.Input;
			paramUserID.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramUserID);
			
		}		

		#endregion
	}
}//end of namespace
