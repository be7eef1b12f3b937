/*
 * Prepares a call to [dbo].[User_GroupInsert] that links a user to a group. It has four input
 * parameters: @UserID, @GroupID, @CreateTime and @CreateUser. The constructor reads the Passport
 * app setting, names the command and builds the parameters. Each property then reads or writes one
 * parameter's Value directly, and nothing here runs the command.
 */
using System;
using System.Data.SqlClient;

using ESpace.DALibrary.SqlServer;
using System.Data;
using System.Configuration;


namespace VELNOLIA.Passport.DataAccess
{
	/// <summary>
	/// 数据访问层：Admin数据表User_Group操作类
	/// </summary>
	public class User_GroupInsert : DataAccessBase
	{
		/// <summary>
		/// 构造函数：创建User_GroupInsert类的新实例
		/// </summary>
		public User_GroupInsert()
		{
            this.EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.RC2;
            this.Key = "1234"; 
            this.IV = "1234";
            this.ConnectionString = ConfigurationManager.AppSettings["Passport"];
            this.InitCommand("[dbo].[User_GroupInsert]");
            // ConfigParameter is the final step; until it runs, every parameter field is null and
            // no property can be used.
            this.ConfigParameter();
        }

		#region 参数及其属性

		private SqlParameter paramUserID;
		private SqlParameter paramGroupID;
		private SqlParameter paramCreateTime;
		private SqlParameter paramCreateUser;
        /// <summary>
        /// UserID
        /// </summary>
        public Int32  UserID
        {
            get
            {
				// Each getter unboxes the parameter's Value. A field still at DBNull.Value makes
				// the getter throw InvalidCastException instead of yielding 0.
				return  (Int32 ) this.paramUserID.Value;
            }
			set
			{
				this.paramUserID.Value = value;
			}
        }        
		/// <summary>
        /// GroupID
        /// </summary>
        public Int32  GroupID
        {
            get
            {
				return  (Int32 ) this.paramGroupID.Value;
            }
			set
			{
				this.paramGroupID.Value = value;
			}
        }        
		/// <summary>
        /// CreateTime
        /// </summary>
        public DateTime  CreateTime
        {
            get
            {
				// Leaving CreateTime unset sends DBNull to the procedure; no current time is
				// supplied by this class.
				return  (DateTime ) this.paramCreateTime.Value;
            }
			set
			{
				this.paramCreateTime.Value = value;
			}
        }        
		/// <summary>
        /// CreateUser
        /// </summary>
        public Int32  CreateUser
        {
            get
            {
				return  (Int32 ) this.paramCreateUser.Value;
            }
			set
			{
				this.paramCreateUser.Value = value;
			}
        }        
		#endregion


		#region 配置参数

		/// <summary>
		/// 配置参数
		/// </summary>
		public void ConfigParameter()
		{
			// UserID, GroupID, CreateTime and CreateUser are added in that order, each as Input
			// under its @ name, with Precision 10 and Scale 0 on the int parameters.
			this.paramUserID = new SqlParameter();
			this.paramUserID.ParameterName = "@UserID";
			this.paramUserID.SqlDbType = SqlDbType.Int;
			this.paramUserID.Precision = 10;
			this.paramUserID.Scale = 0;
			this.paramUserID.Direction = ParameterDirection.Input;
            this.paramUserID.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramUserID);
			this.paramGroupID = new SqlParameter();
			this.paramGroupID.ParameterName = "@GroupID";
			this.paramGroupID.SqlDbType = SqlDbType.Int;
			this.paramGroupID.Precision = 10;
			this.paramGroupID.Scale = 0;
			this.paramGroupID.Direction = ParameterDirection.Input;
            this.paramGroupID.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramGroupID);
			this.paramCreateTime = new SqlParameter();
			this.paramCreateTime.ParameterName = "@CreateTime";
			this.paramCreateTime.SqlDbType = SqlDbType.DateTime;
			this.paramCreateTime.Size = 16;
			this.paramCreateTime.Scale = 3;
			this.paramCreateTime.Direction = ParameterDirection.Input;
            this.paramCreateTime.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramCreateTime);
			// @CreateUser is an int like @UserID. Once assigned, it cannot be put back to DBNull
			// through the property.
			this.paramCreateUser = new SqlParameter();
			this.paramCreateUser.ParameterName = "@CreateUser";
			this.paramCreateUser.SqlDbType = SqlDbType.Int;
			this.paramCreateUser.Precision = 10;
			this.paramCreateUser.Scale = 0;
			this.paramCreateUser.Direction = ParameterDirection.Input;
            this.paramCreateUser.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramCreateUser);
		}

		#endregion
    }
}
