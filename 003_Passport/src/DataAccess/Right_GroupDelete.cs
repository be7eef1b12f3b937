/*
 * Wraps [dbo].[Right_GroupDelete], which takes a group ID and a right ID as int inputs. The
 * constructor sets the DES settings and the "Passport" connection string and passes the procedure
 * name to InitCommand. It then calls ConfigParameter, which creates both parameters with
 * DBNull.Value and adds them to sqlComm. GroupID and RightID read and write those parameters'
 * values directly.
 */
using System;
using System.Data;
using System.Configuration;
using System.Data.SqlClient;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess
{
	/// <summary>
	/// Right_GroupDelete
	///		[dbo].[Right_GroupDelete]
	/// </summary>
	public class Right_GroupDelete : DataAccessBase
	{
		#region Private Members
	
		private SqlParameter paramGroupID;
		private SqlParameter paramRightID;
		#endregion

		#region Constructors
		
		// Default constructor
		public  Right_GroupDelete()
		{
			EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
			Key = "YOUR_ENCRYPTION_KEY";
			IV = "YOUR_ENCRYPTION_IV";
			ConnectionString = ConfigurationManager.AppSettings["Passport"];

			// Configure the SqlCommand object and parameters.
			InitCommand("[dbo].[Right_GroupDelete]");

			ConfigParameter();
		}
		#endregion

		#region Public Properties
		
		public int GroupID
		{ 
			set{paramGroupID.Value = value;}
			// Unboxes the int stored by the setter; reading before any assignment casts
			// DBNull.Value and throws InvalidCastException.
			get{return (int)(paramGroupID.Value);}
		}
		
		public int RightID
		{ 
			set{paramRightID.Value = value;}
			get{return (int)(paramRightID.Value);}
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Configures the Parameters for the Stored Procedure
		/// </summary>
		public void ConfigParameter()
		{
			// @GroupID - type:Int  ,size:10, scale:0
			paramGroupID = new SqlParameter();
			paramGroupID.ParameterName = "@GroupID";
			paramGroupID.SqlDbType = SqlDbType.Int;
			// Precision 10 matches the ten digits of the largest int, 2,147,483,647.
			paramGroupID.Precision = 10;
			paramGroupID.Scale = 0;
			paramGroupID.Direction = ParameterDirection.Input;
			paramGroupID.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramGroupID);
			
			// @RightID - type:Int  ,size:10, scale:0
			paramRightID = new SqlParameter();
			paramRightID.ParameterName = "@RightID";
			paramRightID.SqlDbType = SqlDbType.Int;
			paramRightID.Precision = 10;
			paramRightID.Scale = 0;
			paramRightID.Direction = ParameterDirection.Input;
			paramRightID.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramRightID);
			
		}		

		#endregion
	}
}//end of namespace
