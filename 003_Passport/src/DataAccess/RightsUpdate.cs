/*
 * Prepares a call to [dbo].[RightsUpdate] with ten input parameters describing one right: its key,
 * name, type, subsystem, display name, memo, and the create and update stamps. The constructor
 * reads the Passport app setting, names the command and then builds every parameter at
 * DBNull.Value. The properties read and write those parameters' Values directly, so assigning them
 * is how a caller fills in the update. Values persist on the instance between uses, and nothing
 * here runs the command.
 */
using System;
using System.Data.SqlClient;

using ESpace.DALibrary.SqlServer;
using System.Data;
using System.Configuration;


namespace VELNOLIA.Passport.DataAccess
{
	/// <summary>
	/// 数据访问层：Admin数据表Rights操作类
	/// </summary>
	public class RightsUpdate : DataAccessBase
	{
		/// <summary>
		/// 构造函数：创建RightsUpdate类的新实例
		/// </summary>
		public RightsUpdate()
		{
            this.EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.RC2;
            this.Key = "1234"; 
            this.IV = "1234";
            this.ConnectionString = ConfigurationManager.AppSettings["Passport"];
            this.InitCommand("[dbo].[RightsUpdate]");
            // ConfigParameter has to finish before any property is used, because every accessor
            // dereferences a parameter field that is null until this call.
            this.ConfigParameter();
        }

		#region 参数及其属性

		private SqlParameter paramRightID;
		private SqlParameter paramRightName;
		private SqlParameter paramRightTypeID;
		private SqlParameter paramSubSystemID;
		private SqlParameter paramRightDisplayName;
		private SqlParameter paramRightMemo;
		private SqlParameter paramCreateTime;
		private SqlParameter paramCreateUser;
		private SqlParameter paramUpdateTime;
		private SqlParameter paramUpdateUser;
        /// <summary>
        /// RightID
        /// </summary>
        public Int32  RightID
        {
            get
            {
				// The Int32 and DateTime getters unbox Value. While a parameter is still
				// DBNull.Value, reading it throws InvalidCastException.
				return  (Int32 ) this.paramRightID.Value;
            }
			set
			{
				this.paramRightID.Value = value;
			}
        }        
		/// <summary>
        /// RightName
        /// </summary>
        public String  RightName
        {
            get
            {
				// String setters store the reference as given, so assigning null puts null into
				// Value, not DBNull.Value. Reading a string that was never set throws
				// InvalidCastException.
				return  (String ) this.paramRightName.Value;
            }
			set
			{
				this.paramRightName.Value = value;
			}
        }        
		/// <summary>
        /// RightTypeID
        /// </summary>
        public Int32  RightTypeID
        {
            get
            {
				// RightTypeID accepts only Int32. Once set, it cannot be returned to DBNull
				// through this property, so sending NULL depends on never assigning it.
				return  (Int32 ) this.paramRightTypeID.Value;
            }
			set
			{
				this.paramRightTypeID.Value = value;
			}
        }        
		/// <summary>
        /// SubSystemID
        /// </summary>
        public String  SubSystemID
        {
            get
            {
				return  (String ) this.paramSubSystemID.Value;
            }
			set
			{
				this.paramSubSystemID.Value = value;
			}
        }        
		/// <summary>
        /// RightDisplayName
        /// </summary>
        public String  RightDisplayName
        {
            get
            {
				return  (String ) this.paramRightDisplayName.Value;
            }
			set
			{
				this.paramRightDisplayName.Value = value;
			}
        }        
		/// <summary>
        /// RightMemo
        /// </summary>
        public String  RightMemo
        {
            get
            {
				return  (String ) this.paramRightMemo.Value;
            }
			set
			{
				this.paramRightMemo.Value = value;
			}
        }        
		/// <summary>
        /// CreateTime
        /// </summary>
        public DateTime  CreateTime
        {
            get
            {
				// Both timestamps and both user stamps are sent on every call. Any of them left
				// unassigned goes to the procedure as DBNull, with no time filled in here.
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
		/// <summary>
        /// UpdateTime
        /// </summary>
        public DateTime  UpdateTime
        {
            get
            {
				return  (DateTime ) this.paramUpdateTime.Value;
            }
			set
			{
				this.paramUpdateTime.Value = value;
			}
        }        
		/// <summary>
        /// UpdateUser
        /// </summary>
        public Int32  UpdateUser
        {
            get
            {
				return  (Int32 ) this.paramUpdateUser.Value;
            }
			set
			{
				this.paramUpdateUser.Value = value;
			}
        }        
		#endregion


		#region 配置参数

		/// <summary>
		/// 配置参数
		/// </summary>
		public void ConfigParameter()
		{
			// Parameters are built one after another and added to sqlComm in declaration order,
			// each with its @ name and Input direction. Int parameters use Precision 10 and Scale
			// 0 to fit any int.
			this.paramRightID = new SqlParameter();
			this.paramRightID.ParameterName = "@RightID";
			this.paramRightID.SqlDbType = SqlDbType.Int;
			this.paramRightID.Precision = 10;
			this.paramRightID.Scale = 0;
			this.paramRightID.Direction = ParameterDirection.Input;
            this.paramRightID.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramRightID);
			this.paramRightName = new SqlParameter();
			// @RightName is VarChar with Size 50, so a 60-character name reaches the procedure as
			// its first 50 characters and no error is raised here.
			this.paramRightName.ParameterName = "@RightName";
			this.paramRightName.SqlDbType = SqlDbType.VarChar;
			this.paramRightName.Size = 50;
			this.paramRightName.Direction = ParameterDirection.Input;
            this.paramRightName.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramRightName);
			this.paramRightTypeID = new SqlParameter();
			this.paramRightTypeID.ParameterName = "@RightTypeID";
			this.paramRightTypeID.SqlDbType = SqlDbType.Int;
			this.paramRightTypeID.Precision = 10;
			this.paramRightTypeID.Scale = 0;
			this.paramRightTypeID.Direction = ParameterDirection.Input;
            this.paramRightTypeID.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramRightTypeID);
			this.paramSubSystemID = new SqlParameter();
			// @SubSystemID keeps the same 6-character limit as in RightsTypeUpdate, so both
			// procedures receive subsystem codes cut the same way.
			this.paramSubSystemID.ParameterName = "@SubSystemID";
			this.paramSubSystemID.SqlDbType = SqlDbType.VarChar;
			this.paramSubSystemID.Size = 6;
			this.paramSubSystemID.Direction = ParameterDirection.Input;
            this.paramSubSystemID.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramSubSystemID);
			this.paramRightDisplayName = new SqlParameter();
			this.paramRightDisplayName.ParameterName = "@RightDisplayName";
			// @RightDisplayName allows up to 100 characters; anything longer is cut to 100.
			this.paramRightDisplayName.SqlDbType = SqlDbType.VarChar;
			this.paramRightDisplayName.Size = 100;
			this.paramRightDisplayName.Direction = ParameterDirection.Input;
            this.paramRightDisplayName.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramRightDisplayName);
			this.paramRightMemo = new SqlParameter();
			this.paramRightMemo.ParameterName = "@RightMemo";
			// @RightMemo is the widest at 1000 characters. A 1200-character memo is sent as its
			// first 1000, again without any error here.
			this.paramRightMemo.SqlDbType = SqlDbType.VarChar;
			this.paramRightMemo.Size = 1000;
			this.paramRightMemo.Direction = ParameterDirection.Input;
            this.paramRightMemo.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramRightMemo);
			this.paramCreateTime = new SqlParameter();
			this.paramCreateTime.ParameterName = "@CreateTime";
			this.paramCreateTime.SqlDbType = SqlDbType.DateTime;
			this.paramCreateTime.Size = 16;
			this.paramCreateTime.Scale = 3;
			this.paramCreateTime.Direction = ParameterDirection.Input;
            this.paramCreateTime.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramCreateTime);
			this.paramCreateUser = new SqlParameter();
			this.paramCreateUser.ParameterName = "@CreateUser";
			this.paramCreateUser.SqlDbType = SqlDbType.Int;
			this.paramCreateUser.Precision = 10;
			this.paramCreateUser.Scale = 0;
			this.paramCreateUser.Direction = ParameterDirection.Input;
            this.paramCreateUser.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramCreateUser);
			this.paramUpdateTime = new SqlParameter();
			this.paramUpdateTime.ParameterName = "@UpdateTime";
			this.paramUpdateTime.SqlDbType = SqlDbType.DateTime;
			this.paramUpdateTime.Size = 16;
			this.paramUpdateTime.Scale = 3;
			this.paramUpdateTime.Direction = ParameterDirection.Input;
            this.paramUpdateTime.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramUpdateTime);
			this.paramUpdateUser = new SqlParameter();
			this.paramUpdateUser.ParameterName = "@UpdateUser";
			this.paramUpdateUser.SqlDbType = SqlDbType.Int;
			this.paramUpdateUser.Precision = 10;
			this.paramUpdateUser.Scale = 0;
			// @UpdateUser closes the list. Every parameter here is Input, so none of the
			// properties changes after execution.
			this.paramUpdateUser.Direction = ParameterDirection.Input;
            this.paramUpdateUser.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramUpdateUser);
		}

		#endregion
    }
}
