/*
 * Wraps [dbo].[RightsTypeInsert] as a DataAccessBase command with eight parameters, using the
 * "Passport" connection setting. The constructor sets the base's encryption settings and
 * connection string, names the procedure with InitCommand and calls ConfigParameter, which creates
 * each parameter with Value DBNull.Value and adds it to sqlComm. Callers fill the typed
 * properties, which write into those Values, so anything left unset reaches the procedure as NULL.
 * @TypeID is the only InputOutput parameter, so TypeID can be read back after the command runs to
 * get what the procedure assigned.
 */
using System;
using System.Data.SqlClient;

using ESpace.DALibrary.SqlServer;
using System.Data;
using System.Configuration;


namespace VELNOLIA.Passport.DataAccess
{
	/// <summary>
	/// 数据访问层：Admin数据表RightsType操作类
	/// </summary>
	public class RightsTypeInsert : DataAccessBase
	{
		/// <summary>
		/// 构造函数：创建RightsTypeInsert类的新实例
		/// </summary>
		public RightsTypeInsert()
		{
            this.EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.RC2;
            this.Key = "1234"; 
            this.IV = "1234";
            this.ConnectionString = ConfigurationManager.AppSettings["Passport"];
            this.InitCommand("[dbo].[RightsTypeInsert]");
            this.ConfigParameter();
        }

		#region 参数及其属性

		/// <summary>
		/// Each of these fields is null until ConfigParameter builds it, and every property below
		/// dereferences one.
		/// </summary>
		private SqlParameter paramTypeID;
		private SqlParameter paramSubSystemID;
		private SqlParameter paramTypeName;
		private SqlParameter paramParentTypeID;
		private SqlParameter paramCreateTime;
		private SqlParameter paramCreateUser;
		private SqlParameter paramUpdateTime;
		private SqlParameter paramUpdateUser;
        /// <summary>
        /// TypeID
        /// </summary>
        public Int32  TypeID
        {
            get
            {
				// Before execution Value is DBNull.Value and this unboxing cast throws
				// InvalidCastException; after execution it holds what the procedure wrote to
				// @TypeID, provided that is not NULL.
				return  (Int32 ) this.paramTypeID.Value;
            }
			set
			{
				this.paramTypeID.Value = value;
			}
        }        
		/// <summary>
        /// SubSystemID
        /// </summary>
        public String  SubSystemID
        {
            get
            {
				// SubSystemID is a string here and is sent as VarChar with Size 6.
				return  (String ) this.paramSubSystemID.Value;
            }
			set
			{
				this.paramSubSystemID.Value = value;
			}
        }        
		/// <summary>
        /// TypeName
        /// </summary>
        public String  TypeName
        {
            get
            {
				return  (String ) this.paramTypeName.Value;
            }
			set
			{
				this.paramTypeName.Value = value;
			}
        }        
		/// <summary>
        /// ParentTypeID
        /// </summary>
        public Int32  ParentTypeID
        {
            get
            {
				// An Int32 property cannot express NULL, so leaving ParentTypeID unset is the only
				// way to send NULL through these properties, and the getter then throws.
				return  (Int32 ) this.paramParentTypeID.Value;
            }
			set
			{
				this.paramParentTypeID.Value = value;
			}
        }        
		/// <summary>
        /// CreateTime
        /// </summary>
        public DateTime  CreateTime
        {
            get
            {
				// Throws InvalidCastException until CreateTime is set; the same holds for
				// UpdateTime.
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
				// CreateUser and UpdateUser are Int32 values sent as SqlDbType.Int.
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
			// Call ConfigParameter once per instance: a second call adds eight more parameters
			// with the same names to sqlComm and repoints the fields at them.
			this.paramTypeID = new SqlParameter();
			this.paramTypeID.ParameterName = "@TypeID";
			this.paramTypeID.SqlDbType = SqlDbType.Int;
			this.paramTypeID.Precision = 10;
			this.paramTypeID.Scale = 0;
			// InputOutput: the DBNull.Value below is sent as the input of @TypeID, and the
			// procedure's assignment replaces Value after execution, for a data reader once it is
			// closed.
			this.paramTypeID.Direction = ParameterDirection.InputOutput;
            this.paramTypeID.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramTypeID);
			this.paramSubSystemID = new SqlParameter();
			this.paramSubSystemID.ParameterName = "@SubSystemID";
			this.paramSubSystemID.SqlDbType = SqlDbType.VarChar;
			// Size 6 limits the sent text: "ABCDEFGH" reaches the procedure as "ABCDEF".
			this.paramSubSystemID.Size = 6;
			this.paramSubSystemID.Direction = ParameterDirection.Input;
            this.paramSubSystemID.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramSubSystemID);
			this.paramTypeName = new SqlParameter();
			this.paramTypeName.ParameterName = "@TypeName";
			this.paramTypeName.SqlDbType = SqlDbType.VarChar;
			// TypeName allows up to 100 characters before it is cut.
			this.paramTypeName.Size = 100;
			this.paramTypeName.Direction = ParameterDirection.Input;
            this.paramTypeName.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramTypeName);
			this.paramParentTypeID = new SqlParameter();
			this.paramParentTypeID.ParameterName = "@ParentTypeID";
			this.paramParentTypeID.SqlDbType = SqlDbType.Int;
			this.paramParentTypeID.Precision = 10;
			this.paramParentTypeID.Scale = 0;
			this.paramParentTypeID.Direction = ParameterDirection.Input;
            this.paramParentTypeID.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramParentTypeID);
			this.paramCreateTime = new SqlParameter();
			this.paramCreateTime.ParameterName = "@CreateTime";
			this.paramCreateTime.SqlDbType = SqlDbType.DateTime;
			// The date parameters use Size 16 and Scale 3 and, like the rest, start as
			// DBNull.Value.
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
			this.paramUpdateUser.Direction = ParameterDirection.Input;
            this.paramUpdateUser.Value = DBNull.Value;
			// After this add, sqlComm carries all eight parameters in declaration order.
			sqlComm.Parameters.Add(this.paramUpdateUser);
		}

		#endregion
    }
}
