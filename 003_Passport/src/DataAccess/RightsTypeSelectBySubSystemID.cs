/*
 * Runs the RightsTypeSelectBySubSystemID procedure with a single SubSystemID input. The ID is set
 * through a property that writes straight into the parameter attached to sqlComm.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess
{
	/// <summary>
	/// 按子系统查权限类型
	/// </summary>
	public class RightsTypeSelectBySubSystemID:DataAccessBase
	{
		#region Private Properties
		private SqlParameter paramSubSystemID; 

		#endregion

		#region Constructor
		public RightsTypeSelectBySubSystemID()
		{
			this.EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.Des;
			this.Key = "1234";
			this.IV = "1234";
			this.ConnectionString =ConfigurationManager.AppSettings["Passport"];
			this.InitCommand("[dbo].[RightsTypeSelectBySubSystemID]");
			this.ConfigParameter();
		}
		#endregion

		#region Method

		#endregion

		#region Private Property
		/// <summary>
		/// Reading this before setting it throws, because the initial DBNull cannot be cast to
		/// string.
		/// </summary>
		public string SubSystemID 
		{
			get 
			{ 
				return (string)this.paramSubSystemID.Value; 
			}
			set 
			{ 	
				this.paramSubSystemID.Value = value; 
			}
		}

		#endregion

		#region Method
		public void ConfigParameter()
		{
			this.paramSubSystemID = new SqlParameter();
			this.paramSubSystemID.ParameterName = "@SubSystemID";
			this.paramSubSystemID.SqlDbType = System.Data.SqlDbType.VarChar;
			// The ID is VarChar of 6 bytes, so a longer value is cut when sent; an eight-character
			// ID goes to the procedure as its first six characters.
			this.paramSubSystemID.Size = 6;
			this.paramSubSystemID.Direction = System.Data.ParameterDirection.Input;

			this.paramSubSystemID.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(this.paramSubSystemID);

		}
		#endregion
	}
}
