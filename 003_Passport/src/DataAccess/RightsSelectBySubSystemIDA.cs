/*
 * Wraps [dbo].[RightsSelectBySubSystemIDA], which takes one VarChar SubSystemID input. The
 * constructor sets the DES settings and takes the connection string from the "Passport" app
 * setting, which is null if that key is missing. It names the procedure via InitCommand and calls
 * ConfigParameter to register the parameter on sqlComm.
 */
using System;
using System.Data;
using System.Configuration;
using System.Data.SqlClient;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess
{
	/// <summary>
	/// RightsSelectBySubSystemIDA
	///		[dbo].[RightsSelectBySubSystemIDA]
	/// </summary>
	public class RightsSelectBySubSystemIDA : DataAccessBase
	{
		#region Private Members
	
		private SqlParameter paramSubSystemID;
		#endregion

		#region Constructors
		
		// Default constructor
		public  RightsSelectBySubSystemIDA()
		{
			EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
			Key = "YOUR_ENCRYPTION_KEY";
			IV = "YOUR_ENCRYPTION_IV";
			ConnectionString = ConfigurationManager.AppSettings["Passport"];

			// Configure the SqlCommand object and parameters.
			InitCommand("[dbo].[RightsSelectBySubSystemIDA]");

			ConfigParameter();
		}
		#endregion

		#region Public Properties
		
		public string SubSystemID
		{ 
			// Assigning null stores a plain null rather than DBNull.Value, and a string longer
			// than 6 characters is kept whole in Value; only its first 6 characters are sent.
			set{paramSubSystemID.Value = value;}
			get{return (string)(paramSubSystemID.Value);}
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
			paramSubSystemID.Size = ((System.Int32)(6));
			paramSubSystemID.Direction = ParameterDirection.Input;
			paramSubSystemID.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramSubSystemID);
			
		}		

		#endregion
	}
}//end of namespace
