/*
 * Wraps the User_GroupInsertA procedure with three integer inputs: the user, the group and the
 * creating user. The constructor sets the connection and procedure, then ConfigParameter adds all
 * three parameters to sqlComm, seeded with DBNull. Callers set the properties and execute through
 * the base class. No parameter is InputOutput, so nothing comes back through these properties
 * after the insert.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess
{
	/// <summary>
	/// Unlike User_GroupInsert, which User_GroupBiz fills with a whole entity through
	/// ReceiveParameter, this class is filled one property at a time.
	/// </summary>
	public class User_GroupInsertA:DataAccessBase
	{
		#region Private Properties
		private SqlParameter paramUserID; 
		private SqlParameter paramGroupID; 
		private SqlParameter paramCreateUser; 

		#endregion

		#region Constructor
		public User_GroupInsertA()
		{
			this.EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.Des;
			this.Key = "1234";
			this.IV = "1234";
			this.ConnectionString =ConfigurationManager.AppSettings["Passport"];
			this.InitCommand("[dbo].[User_GroupInsertA]");
			this.ConfigParameter();
		}
		#endregion

		#region Method

		#endregion

		#region Private Property
		/// <summary>
		/// The int getters unbox Value, so reading one that has not been set throws
		/// InvalidCastException on the DBNull.
		/// </summary>
		public int UserID 
		{
			get 
			{ 
				return (int)this.paramUserID.Value; 
			}
			set 
			{ 	
				this.paramUserID.Value = value; 
			}
		}
		public int GroupID 
		{
			get 
			{ 
				return (int)this.paramGroupID.Value; 
			}
			set 
			{ 	
				this.paramGroupID.Value = value; 
			}
		}
		public int CreateUser 
		{
			get 
			{ 
				return (int)this.paramCreateUser.Value; 
			}
			set 
			{ 	
				this.paramCreateUser.Value = value; 
			}
		}

		#endregion

		#region Method
		public void ConfigParameter()
		{
			this.paramUserID = new SqlParameter();
			this.paramUserID.ParameterName = "@UserID";
			this.paramUserID.SqlDbType = System.Data.SqlDbType.Int;
			this.paramUserID.Precision = 10;
			this.paramUserID.Scale = 0;
			this.paramUserID.Direction = System.Data.ParameterDirection.Input;

			this.paramUserID.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(this.paramUserID);

			this.paramGroupID = new SqlParameter();
			this.paramGroupID.ParameterName = "@GroupID";
			this.paramGroupID.SqlDbType = System.Data.SqlDbType.Int;
			this.paramGroupID.Precision = 10;
			this.paramGroupID.Scale = 0;
			this.paramGroupID.Direction = System.Data.ParameterDirection.Input;

			this.paramGroupID.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(this.paramGroupID);

			// CreateUser is the only audit value passed in; no time parameter is defined in this
			// class.
			this.paramCreateUser = new SqlParameter();
			this.paramCreateUser.ParameterName = "@CreateUser";
			this.paramCreateUser.SqlDbType = System.Data.SqlDbType.Int;
			this.paramCreateUser.Precision = 10;
			this.paramCreateUser.Scale = 0;
			this.paramCreateUser.Direction = System.Data.ParameterDirection.Input;

			this.paramCreateUser.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(this.paramCreateUser);

		}
		#endregion
	}
}
