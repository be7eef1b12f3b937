/*
 * Prepares the UserMstSelectByUserName procedure with two inputs, SubSystemID and UserName, each
 * exposed by a property that reads and writes its parameter on sqlComm. Both start as DBNull, so
 * an input left unset is sent as SQL NULL.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess
{
	/// <summary>
	/// 根据用户名查用户的基本信息
	/// </summary>
	public class UserMstSelectByUserName:DataAccessBase
	{
		#region Private Properties
		private SqlParameter paramSubSystemID; 
		private SqlParameter paramUserName; 

		#endregion

		#region Constructor
		public UserMstSelectByUserName()
		{
			this.EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.Des;
			this.Key = "1234";
			this.IV = "1234";
			this.ConnectionString =ConfigurationManager.AppSettings["Passport"];
			this.InitCommand("[dbo].[UserMstSelectByUserName]");
			this.ConfigParameter();
		}
		#endregion

		#region Method

		#endregion

		#region Private Property
		/// <summary>
		/// Both getters cast to string and throw while their parameter still holds the initial
		/// DBNull.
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
		public string UserName 
		{
			get 
			{ 
				return (string)this.paramUserName.Value; 
			}
			set 
			{ 	
				this.paramUserName.Value = value; 
			}
		}

		#endregion

		#region Method
		public void ConfigParameter()
		{
			this.paramSubSystemID = new SqlParameter();
			this.paramSubSystemID.ParameterName = "@SubSystemID";
			this.paramSubSystemID.SqlDbType = System.Data.SqlDbType.VarChar;
			// SubSystemID uses the same VarChar(6) definition as in RightsTypeSelectBySubSystemID,
			// so IDs are cut at six bytes the same way here.
			this.paramSubSystemID.Size = 6;
			this.paramSubSystemID.Direction = System.Data.ParameterDirection.Input;

			this.paramSubSystemID.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(this.paramSubSystemID);

			this.paramUserName = new SqlParameter();
			this.paramUserName.ParameterName = "@UserName";
			this.paramUserName.SqlDbType = System.Data.SqlDbType.VarChar;
			// UserName is limited to 50 bytes, so a 60-character name reaches the procedure as its
			// first 50 characters.
			this.paramUserName.Size = 50;
			this.paramUserName.Direction = System.Data.ParameterDirection.Input;

			this.paramUserName.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(this.paramUserName);

		}
		#endregion
	}
}
