/*
 * Wraps four SQL Server stored procedures as command objects on DataAccessBase: two inserts with
 * typed parameters, and two select-all procedures that take no parameters. Each constructor works
 * the same way. It sets the base class's encryption method, Key and IV, and reads the connection
 * string from the appSettings entry kygl2. It then passes the procedure name to InitCommand and
 * calls ConfigParameter, which attaches the parameters to the inherited sqlComm. Every parameter
 * starts as DBNull.Value. Typed properties write straight into a parameter's Value and cast it
 * back on read, so a getter fails until its parameter holds a real value.
 */
using System;
using ESpace.DALibrary;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.DataAccess
{
	/// <summary>
	/// 数据库操作
	/// </summary>
	public class ConductorEmployeeInsert : DataAccessBase
	{
		// 参数定义
		private SqlParameter paramID;
		/// <summary>
		/// Each field holds one SqlParameter of sqlComm and backs the public property of the same
		/// name, so a new field needs both a property and a matching block in ConfigParameter.
		/// </summary>
		private SqlParameter paramIDCard;
		private SqlParameter paramName;
		private SqlParameter paramSex;
		private SqlParameter paramPhone;
		private SqlParameter paramLandscape;
		private SqlParameter paramAddress;
		private SqlParameter paramBirthDay;
		private SqlParameter paramPhoto;
		private SqlParameter paramServiceUnit;
		private SqlParameter paramEducation;
		private SqlParameter paramServiceCardNO;
		private SqlParameter paramServiceCardNOFromDate;
		private SqlParameter paramServiceCardNOToDate;
		private SqlParameter paramBusID;
		private SqlParameter paramCreateUser;
		private SqlParameter paramUpdateUser;
		private SqlParameter paramUpdateDateTime;
		private SqlParameter paramFlag;
		private SqlParameter paramFlagDateTime;

		/// <summary>
		/// 构造函数，采用自带的AppSetting参数来配置
		/// </summary>
		public ConductorEmployeeInsert()
		{
			// The Rijndael choice, Key and IV are only stored on the base class here; nothing in
			// this class reads them again, so their use lies in DataAccessBase.
			this.EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.Rijndael;

			// 加密Key
			this.Key = "123";

			// 向量IV
			this.IV = "abc";

			// ConfigurationManager.AppSettings returns null for a missing key, so an absent kygl2
			// entry leaves ConnectionString null instead of failing in the constructor.
			this.ConnectionString = ConfigurationManager.AppSettings["kygl2"];
			// The bracketed, schema-qualified name must match the procedure in the database, and
			// the parameter names added in ConfigParameter must match that procedure's declared
			// parameters.
			InitCommand("[dbo].[ConductorEmployeeInsert]");
			// ConfigParameter runs after InitCommand, so the parameters land on the command just
			// set up; being public, a second call would build and add another full set of
			// same-named parameters and repoint every field at the new ones.
			ConfigParameter();
		}

		#region 参数声明
		/// <summary>
		/// 输出参数
		/// </summary>
		public int ID
		{
			// Unboxes paramID.Value, which is DBNull.Value until set or until the procedure writes
			// @ID back; unboxing DBNull to int throws InvalidCastException.
			get { return (int)this.paramID.Value; }
			// Because @ID is InputOutput, a value set here is also sent to the procedure, and
			// after execution the procedure's returned value replaces it.
			set { this.paramID.Value = value; }
		}

		/// <summary>
		/// 身份证号
		/// </summary>
		public string IDCard
		{
			// As with every getter in this file, the cast throws InvalidCastException while Value
			// is still the DBNull.Value placed by ConfigParameter.
			get { return (string)this.paramIDCard.Value; }
			// Assigning a null string stores null, not DBNull.Value, in the parameter; leaving the
			// property unset is what keeps the DBNull.Value default.
			set { this.paramIDCard.Value = value; }
		}

		/// <summary>
		/// 姓名
		/// </summary>
		public string Name
		{
			get { return (string)this.paramName.Value; }
			// @Name is VarChar of size 50, and SqlClient trims a longer input value to that size
			// when sending, so a 60-character name arrives as its first 50.
			set { this.paramName.Value = value; }
		}

		/// <summary>
		/// 性别
		/// </summary>
		public bool Sex
		{
			// Boxed bool read back from a Bit parameter; true goes to the database as 1 and false
			// as 0.
			get { return (bool)this.paramSex.Value; }
			set { this.paramSex.Value = value; }
		}

		/// <summary>
		/// 联系电话
		/// </summary>
		public string Phone
		{
			get { return (string)this.paramPhone.Value; }
			set { this.paramPhone.Value = value; }
		}

		/// <summary>
		/// 籍贯
		/// </summary>
		public string Landscape
		{
			get { return (string)this.paramLandscape.Value; }
			set { this.paramLandscape.Value = value; }
		}

		/// <summary>
		/// 住址
		/// </summary>
		public string Address
		{
			get { return (string)this.paramAddress.Value; }
			set { this.paramAddress.Value = value; }
		}

		/// <summary>
		/// 出生日期
		/// </summary>
		public DateTime BirthDay
		{
			// DateTime.MinValue, the default of an uninitialized DateTime, lies below the range of
			// SQL Server's datetime type, so passing it fails when the command runs.
			get { return (DateTime)this.paramBirthDay.Value; }
			set { this.paramBirthDay.Value = value; }
		}

		/// <summary>
		/// 照片
		/// </summary>
		public byte[] Photo
		{
			// The byte array is handed to the Image parameter as is; no size or format check
			// happens here.
			get { return (byte[])this.paramPhoto.Value; }
			set { this.paramPhoto.Value = value; }
		}

		/// <summary>
		/// 劳动、服务单位
		/// </summary>
		public string ServiceUnit
		{
			get { return (string)this.paramServiceUnit.Value; }
			set { this.paramServiceUnit.Value = value; }
		}

		/// <summary>
		/// 文化程度
		/// </summary>
		public string Education
		{
			get { return (string)this.paramEducation.Value; }
			set { this.paramEducation.Value = value; }
		}

		/// <summary>
		/// 从业资格证号
		/// </summary>
		public string ServiceCardNO
		{
			get { return (string)this.paramServiceCardNO.Value; }
			set { this.paramServiceCardNO.Value = value; }
		}

		/// <summary>
		/// 从业资格证有效开始日期
		/// </summary>
		public DateTime ServiceCardNOFromDate
		{
			// Nothing in this class checks that the start date falls before ServiceCardNOToDate;
			// any ordering rule rests with the procedure or the caller.
			get { return (DateTime)this.paramServiceCardNOFromDate.Value; }
			set { this.paramServiceCardNOFromDate.Value = value; }
		}

		/// <summary>
		/// 从业资格证有效截至日期
		/// </summary>
		public DateTime ServiceCardNOToDate
		{
			get { return (DateTime)this.paramServiceCardNOToDate.Value; }
			set { this.paramServiceCardNOToDate.Value = value; }
		}

		/// <summary>
		/// 从业单位
		/// </summary>
		public int BusID
		{
			// BusID is an int sent as @BusID; leaving it unset sends SQL NULL rather than 0.
			get { return (int)this.paramBusID.Value; }
			set { this.paramBusID.Value = value; }
		}

		/// <summary>
		/// 创建者
		/// </summary>
		public string CreateUser
		{
			get { return (string)this.paramCreateUser.Value; }
			set { this.paramCreateUser.Value = value; }
		}

		/// <summary>
		/// 更新者
		/// </summary>
		public string UpdateUser
		{
			get { return (string)this.paramUpdateUser.Value; }
			set { this.paramUpdateUser.Value = value; }
		}

		/// <summary>
		/// 更新日期
		/// </summary>
		public DateTime UpdateDateTime
		{
			get { return (DateTime)this.paramUpdateDateTime.Value; }
			set { this.paramUpdateDateTime.Value = value; }
		}

		/// <summary>
		/// 删除标记
		/// </summary>
		public short Flag
		{
			// Flag is a short because @Flag is SmallInt; the getter's unbox needs the stored value
			// to be exactly a boxed short.
			get { return (short)this.paramFlag.Value; }
			set { this.paramFlag.Value = value; }
		}

		/// <summary>
		/// 删除标志位置日期
		/// </summary>
		public DateTime FlagDateTime
		{
			// Read back like the other DateTime properties, so it throws until a value has been
			// assigned.
			get { return (DateTime)this.paramFlagDateTime.Value; }
			set { this.paramFlagDateTime.Value = value; }
		}
		#endregion

        /// <summary>
        /// 配置参数
        /// </summary>
        public void ConfigParameter()
        {
            #region 参数配置

	    // SqlParameter 定义为Input表示不返回；为Output表示要返回这个字段
	    paramID = new SqlParameter();
	    // Precision 10 is the digit count of int.MaxValue, 2147483647, matching the Int type.
	    paramID.ParameterName = "@ID";
	    paramID.SqlDbType = SqlDbType.Int;
	    paramID.Precision = 10;
	    paramID.Scale = 0;
	    // InputOutput is what lets the ID getter return a value produced by the procedure after
	    // execution; an Input parameter keeps only what the caller set.
	    paramID.Direction = ParameterDirection.InputOutput;
	    // Starting at DBNull.Value means a property the caller never sets reaches the procedure as
	    // SQL NULL instead of being left out.
	    paramID.Value = DBNull.Value;
	    sqlComm.Parameters.Add(paramID);
	    paramIDCard = new SqlParameter();
	    paramIDCard.ParameterName = "@IDCard";
	    paramIDCard.SqlDbType = SqlDbType.VarChar;
	    // Size 50 caps what is sent: a longer IDCard string is cut to 50 characters before it
	    // reaches the server.
	    paramIDCard.Size = 50;
	    paramIDCard.Direction = ParameterDirection.Input;
	    paramIDCard.Value = DBNull.Value;
	    sqlComm.Parameters.Add(paramIDCard);
	    paramName = new SqlParameter();
	    paramName.ParameterName = "@Name";
	    paramName.SqlDbType = SqlDbType.VarChar;
	    paramName.Size = 50;
	    paramName.Direction = ParameterDirection.Input;
	    paramName.Value = DBNull.Value;
	    sqlComm.Parameters.Add(paramName);
	    paramSex = new SqlParameter();
	    paramSex.ParameterName = "@Sex";
	    paramSex.SqlDbType = SqlDbType.Bit;
	    // Size 1 fits the single Bit value that Sex carries.
	    paramSex.Size = 1;
	    paramSex.Direction = ParameterDirection.Input;
	    paramSex.Value = DBNull.Value;
	    sqlComm.Parameters.Add(paramSex);
	    paramPhone = new SqlParameter();
	    paramPhone.ParameterName = "@Phone";
	    paramPhone.SqlDbType = SqlDbType.VarChar;
	    paramPhone.Size = 50;
	    paramPhone.Direction = ParameterDirection.Input;
	    paramPhone.Value = DBNull.Value;
	    sqlComm.Parameters.Add(paramPhone);
	    paramLandscape = new SqlParameter();
	    paramLandscape.ParameterName = "@Landscape";
	    paramLandscape.SqlDbType = SqlDbType.VarChar;
	    paramLandscape.Size = 50;
	    paramLandscape.Direction = ParameterDirection.Input;
	    paramLandscape.Value = DBNull.Value;
	    sqlComm.Parameters.Add(paramLandscape);
	    paramAddress = new SqlParameter();
	    paramAddress.ParameterName = "@Address";
	    paramAddress.SqlDbType = SqlDbType.VarChar;
	    paramAddress.Size = 50;
	    paramAddress.Direction = ParameterDirection.Input;
	    paramAddress.Value = DBNull.Value;
	    sqlComm.Parameters.Add(paramAddress);
	    paramBirthDay = new SqlParameter();
	    paramBirthDay.ParameterName = "@BirthDay";
	    paramBirthDay.SqlDbType = SqlDbType.DateTime;
	    // Like every DateTime parameter here, @BirthDay gets Size 16 and Scale 3; the value itself
	    // is bound from the DateTime set through BirthDay.
	    paramBirthDay.Size = 16;
	    paramBirthDay.Scale = 3;
	    paramBirthDay.Direction = ParameterDirection.Input;
	    paramBirthDay.Value = DBNull.Value;
	    sqlComm.Parameters.Add(paramBirthDay);
	    paramPhoto = new SqlParameter();
	    paramPhoto.ParameterName = "@Photo";
	    // Image takes raw bytes, which pairs with the byte[] Photo property.
	    paramPhoto.SqlDbType = SqlDbType.Image;
	    // 2147483647 is int.MaxValue, the largest Size a SqlParameter allows, so the photo's byte
	    // count is not limited by this parameter.
	    paramPhoto.Size = 2147483647;
	    paramPhoto.Direction = ParameterDirection.Input;
	    paramPhoto.Value = DBNull.Value;
	    sqlComm.Parameters.Add(paramPhoto);
	    paramServiceUnit = new SqlParameter();
	    paramServiceUnit.ParameterName = "@ServiceUnit";
	    paramServiceUnit.SqlDbType = SqlDbType.VarChar;
	    paramServiceUnit.Size = 50;
	    paramServiceUnit.Direction = ParameterDirection.Input;
	    paramServiceUnit.Value = DBNull.Value;
	    sqlComm.Parameters.Add(paramServiceUnit);
	    paramEducation = new SqlParameter();
	    paramEducation.ParameterName = "@Education";
	    paramEducation.SqlDbType = SqlDbType.VarChar;
	    paramEducation.Size = 50;
	    paramEducation.Direction = ParameterDirection.Input;
	    paramEducation.Value = DBNull.Value;
	    sqlComm.Parameters.Add(paramEducation);
	    paramServiceCardNO = new SqlParameter();
	    paramServiceCardNO.ParameterName = "@ServiceCardNO";
	    paramServiceCardNO.SqlDbType = SqlDbType.VarChar;
	    paramServiceCardNO.Size = 50;
	    paramServiceCardNO.Direction = ParameterDirection.Input;
	    paramServiceCardNO.Value = DBNull.Value;
	    sqlComm.Parameters.Add(paramServiceCardNO);
	    paramServiceCardNOFromDate = new SqlParameter();
	    paramServiceCardNOFromDate.ParameterName = "@ServiceCardNOFromDate";
	    paramServiceCardNOFromDate.SqlDbType = SqlDbType.DateTime;
	    paramServiceCardNOFromDate.Size = 16;
	    paramServiceCardNOFromDate.Scale = 3;
	    paramServiceCardNOFromDate.Direction = ParameterDirection.Input;
	    paramServiceCardNOFromDate.Value = DBNull.Value;
	    sqlComm.Parameters.Add(paramServiceCardNOFromDate);
	    paramServiceCardNOToDate = new SqlParameter();
	    paramServiceCardNOToDate.ParameterName = "@ServiceCardNOToDate";
	    paramServiceCardNOToDate.SqlDbType = SqlDbType.DateTime;
	    paramServiceCardNOToDate.Size = 16;
	    paramServiceCardNOToDate.Scale = 3;
	    paramServiceCardNOToDate.Direction = ParameterDirection.Input;
	    paramServiceCardNOToDate.Value = DBNull.Value;
	    sqlComm.Parameters.Add(paramServiceCardNOToDate);
	    paramBusID = new SqlParameter();
	    paramBusID.ParameterName = "@BusID";
	    paramBusID.SqlDbType = SqlDbType.Int;
	    // Same Int setup as @ID except the direction, so BusID is never updated by the procedure.
	    paramBusID.Precision = 10;
	    paramBusID.Scale = 0;
	    paramBusID.Direction = ParameterDirection.Input;
	    paramBusID.Value = DBNull.Value;
	    sqlComm.Parameters.Add(paramBusID);
	    paramCreateUser = new SqlParameter();
	    paramCreateUser.ParameterName = "@CreateUser";
	    paramCreateUser.SqlDbType = SqlDbType.VarChar;
	    paramCreateUser.Size = 50;
	    paramCreateUser.Direction = ParameterDirection.Input;
	    paramCreateUser.Value = DBNull.Value;
	    sqlComm.Parameters.Add(paramCreateUser);
	    paramUpdateUser = new SqlParameter();
	    paramUpdateUser.ParameterName = "@UpdateUser";
	    paramUpdateUser.SqlDbType = SqlDbType.VarChar;
	    paramUpdateUser.Size = 50;
	    paramUpdateUser.Direction = ParameterDirection.Input;
	    paramUpdateUser.Value = DBNull.Value;
	    sqlComm.Parameters.Add(paramUpdateUser);
	    paramUpdateDateTime = new SqlParameter();
	    paramUpdateDateTime.ParameterName = "@UpdateDateTime";
	    paramUpdateDateTime.SqlDbType = SqlDbType.DateTime;
	    paramUpdateDateTime.Size = 16;
	    paramUpdateDateTime.Scale = 3;
	    paramUpdateDateTime.Direction = ParameterDirection.Input;
	    paramUpdateDateTime.Value = DBNull.Value;
	    sqlComm.Parameters.Add(paramUpdateDateTime);
	    paramFlag = new SqlParameter();
	    paramFlag.ParameterName = "@Flag";
	    // SmallInt's largest value, 32767, has five digits, which is why Precision is 5 here.
	    paramFlag.SqlDbType = SqlDbType.SmallInt;
	    paramFlag.Precision = 5;
	    paramFlag.Scale = 0;
	    paramFlag.Direction = ParameterDirection.Input;
	    paramFlag.Value = DBNull.Value;
	    sqlComm.Parameters.Add(paramFlag);
	    paramFlagDateTime = new SqlParameter();
	    paramFlagDateTime.ParameterName = "@FlagDateTime";
	    paramFlagDateTime.SqlDbType = SqlDbType.DateTime;
	    paramFlagDateTime.Size = 16;
	    paramFlagDateTime.Scale = 3;
	    paramFlagDateTime.Direction = ParameterDirection.Input;
	    paramFlagDateTime.Value = DBNull.Value;
	    // Last Add for this command; the parameters are added in the same order as the fields are
	    // declared.
	    sqlComm.Parameters.Add(paramFlagDateTime);
            #endregion
        }
	}
    
    /// <summary>
	/// 数据库操作
	/// </summary>
	public class BusSelectAll : DataAccessBase
	{
		/// <summary>
		/// 构造函数，采用自带的AppSetting参数来配置
		/// </summary>
		public BusSelectAll()
		{
			// Same base setup as the insert class, for a procedure that receives no input values.
			this.EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.Rijndael;

			// 加密Key
			this.Key = "123";

			// 向量IV
			this.IV = "abc";

			this.ConnectionString = ConfigurationManager.AppSettings["kygl2"];
			InitCommand("[dbo].[BusSelectAll]");
			// ConfigParameter adds nothing, so the command runs with an empty parameter list.
			ConfigParameter();
		}

        #region 参数声明
        #endregion

        /// <summary>
        /// 配置参数
        /// </summary>
        public void ConfigParameter()
        {
            #region 参数配置
            #endregion
        }
	}
    
    /// <summary>
	/// 数据库操作
	/// </summary>
	public class BusOwnersSelectAll : DataAccessBase
	{
		/// <summary>
		/// 构造函数，采用自带的AppSetting参数来配置
		/// </summary>
		public BusOwnersSelectAll()
		{
			// Same construction sequence as BusSelectAll, differing only in the procedure name
			// passed to InitCommand.
			this.EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.Rijndael;

			// 加密Key
			this.Key = "123";

			// 向量IV
			this.IV = "abc";

			this.ConnectionString = ConfigurationManager.AppSettings["kygl2"];
			InitCommand("[dbo].[BusOwnersSelectAll]");
			// Empty ConfigParameter again: BusOwnersSelectAll sends no parameters.
			ConfigParameter();
		}

        #region 参数声明
        #endregion

        /// <summary>
        /// 配置参数
        /// </summary>
        public void ConfigParameter()
        {
            #region 参数配置
            #endregion
        }
	}

    /// <summary>
	/// 数据库操作
	/// </summary>
	public class BusIllegalInsert : DataAccessBase
	{
		// 参数定义
		private SqlParameter paramID;
		/// <summary>
		/// These fields back the properties below and are filled by ConfigParameter, which the
		/// constructor calls; until then each is null and any property access throws
		/// NullReferenceException.
		/// </summary>
		private SqlParameter paramIllegalDateTime;
		private SqlParameter paramIllegalAddress;
		private SqlParameter paramIllegalContent;
		private SqlParameter paramProcessMan;
		private SqlParameter paramProcessResult;
		private SqlParameter paramBusID;
		private SqlParameter paramBusLicense;
		private SqlParameter paramCreateUser;
		private SqlParameter paramUpdateUser;
		private SqlParameter paramUpdateDateTime;
		private SqlParameter paramFlag;
		private SqlParameter paramFlagDateTime;

		/// <summary>
		/// 构造函数，采用自带的AppSetting参数来配置
		/// </summary>
		public BusIllegalInsert()
		{
			// Same Rijndael, Key, IV and kygl2 setup as the other three classes, so all four
			// classes connect using the same appSettings entry.
			this.EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.Rijndael;

			// 加密Key
			this.Key = "123";

			// 向量IV
			this.IV = "abc";

			this.ConnectionString = ConfigurationManager.AppSettings["kygl2"];
			InitCommand("[dbo].[BusIllegalInsert]");
			// Parameters are attached only after InitCommand has named [dbo].[BusIllegalInsert].
			ConfigParameter();
		}

		#region 参数声明
		/// <summary>
		/// 编号
		/// </summary>
		public int ID
		{
			// Unlike the conductor insert, @ID here is Input only, so ID never returns a value the
			// procedure assigns; it gives back what the caller set, or throws if nothing was set.
			get { return (int)this.paramID.Value; }
			set { this.paramID.Value = value; }
		}

		/// <summary>
		/// 违章时间
		/// </summary>
		public DateTime IllegalDateTime
		{
			// IllegalDateTime must fall within SQL Server's datetime range; DateTime.MinValue
			// fails when the command runs.
			get { return (DateTime)this.paramIllegalDateTime.Value; }
			set { this.paramIllegalDateTime.Value = value; }
		}

		/// <summary>
		/// 违章地点
		/// </summary>
		public string IllegalAddress
		{
			get { return (string)this.paramIllegalAddress.Value; }
			set { this.paramIllegalAddress.Value = value; }
		}

		/// <summary>
		/// 违章内容
		/// </summary>
		public string IllegalContent
		{
			// IllegalContent goes to a VarChar of size 50, so longer text is cut to 50 characters
			// when sent.
			get { return (string)this.paramIllegalContent.Value; }
			set { this.paramIllegalContent.Value = value; }
		}

		/// <summary>
		/// 处理人
		/// </summary>
		public string ProcessMan
		{
			get { return (string)this.paramProcessMan.Value; }
			set { this.paramProcessMan.Value = value; }
		}

		/// <summary>
		/// 处理结果
		/// </summary>
		public string ProcessResult
		{
			get { return (string)this.paramProcessResult.Value; }
			set { this.paramProcessResult.Value = value; }
		}

		/// <summary>
		/// 客运企业
		/// </summary>
		public int BusID
		{
			// BusID here is the int sent as @BusID; BusLicense carries the vehicle as a separate
			// string parameter.
			get { return (int)this.paramBusID.Value; }
			set { this.paramBusID.Value = value; }
		}

		/// <summary>
		/// 车辆
		/// </summary>
		public string BusLicense
		{
			get { return (string)this.paramBusLicense.Value; }
			set { this.paramBusLicense.Value = value; }
		}

		/// <summary>
		/// 创建者
		/// </summary>
		public string CreateUser
		{
			get { return (string)this.paramCreateUser.Value; }
			set { this.paramCreateUser.Value = value; }
		}

		/// <summary>
		/// 更新者
		/// </summary>
		public string UpdateUser
		{
			get { return (string)this.paramUpdateUser.Value; }
			set { this.paramUpdateUser.Value = value; }
		}

		/// <summary>
		/// 更新日期
		/// </summary>
		public DateTime UpdateDateTime
		{
			get { return (DateTime)this.paramUpdateDateTime.Value; }
			set { this.paramUpdateDateTime.Value = value; }
		}

		/// <summary>
		/// 删除标记
		/// </summary>
		public short Flag
		{
			get { return (short)this.paramFlag.Value; }
			set { this.paramFlag.Value = value; }
		}

		/// <summary>
		/// 删除标志位置日期
		/// </summary>
		public DateTime FlagDateTime
		{
			get { return (DateTime)this.paramFlagDateTime.Value; }
			set { this.paramFlagDateTime.Value = value; }
		}
		#endregion

        /// <summary>
        /// 配置参数
        /// </summary>
        public void ConfigParameter()
        {
            #region 参数配置

            // SqlParameter 定义为Input表示不返回；为Output表示要返回这个字段
            paramID = new SqlParameter();
            paramID.ParameterName = "@ID";
            paramID.SqlDbType = SqlDbType.Int;
            paramID.Precision = 10;
            paramID.Scale = 0;
            // Input direction: the value of @ID flows only to the procedure, and nothing is read
            // back into paramID after execution.
            paramID.Direction = ParameterDirection.Input;
            // As in every block, DBNull.Value is the default, sending SQL NULL for any property
            // the caller skips.
            paramID.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramID);
            paramIllegalDateTime = new SqlParameter();
            paramIllegalDateTime.ParameterName = "@IllegalDateTime";
            paramIllegalDateTime.SqlDbType = SqlDbType.DateTime;
            paramIllegalDateTime.Size = 16;
            paramIllegalDateTime.Scale = 3;
            paramIllegalDateTime.Direction = ParameterDirection.Input;
            paramIllegalDateTime.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramIllegalDateTime);
            paramIllegalAddress = new SqlParameter();
            paramIllegalAddress.ParameterName = "@IllegalAddress";
            paramIllegalAddress.SqlDbType = SqlDbType.VarChar;
            // Every VarChar in this class uses Size 50, the same cap applied to the conductor
            // insert's strings.
            paramIllegalAddress.Size = 50;
            paramIllegalAddress.Direction = ParameterDirection.Input;
            paramIllegalAddress.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramIllegalAddress);
            paramIllegalContent = new SqlParameter();
            paramIllegalContent.ParameterName = "@IllegalContent";
            paramIllegalContent.SqlDbType = SqlDbType.VarChar;
            paramIllegalContent.Size = 50;
            paramIllegalContent.Direction = ParameterDirection.Input;
            paramIllegalContent.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramIllegalContent);
            paramProcessMan = new SqlParameter();
            paramProcessMan.ParameterName = "@ProcessMan";
            paramProcessMan.SqlDbType = SqlDbType.VarChar;
            paramProcessMan.Size = 50;
            paramProcessMan.Direction = ParameterDirection.Input;
            paramProcessMan.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramProcessMan);
            paramProcessResult = new SqlParameter();
            paramProcessResult.ParameterName = "@ProcessResult";
            paramProcessResult.SqlDbType = SqlDbType.VarChar;
            paramProcessResult.Size = 50;
            paramProcessResult.Direction = ParameterDirection.Input;
            paramProcessResult.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramProcessResult);
            paramBusID = new SqlParameter();
            paramBusID.ParameterName = "@BusID";
            paramBusID.SqlDbType = SqlDbType.Int;
            paramBusID.Precision = 10;
            paramBusID.Scale = 0;
            paramBusID.Direction = ParameterDirection.Input;
            paramBusID.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramBusID);
            // @BusLicense is VarChar of size 50 like the other text fields.
            paramBusLicense = new SqlParameter();
            paramBusLicense.ParameterName = "@BusLicense";
            paramBusLicense.SqlDbType = SqlDbType.VarChar;
            paramBusLicense.Size = 50;
            paramBusLicense.Direction = ParameterDirection.Input;
            paramBusLicense.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramBusLicense);
            paramCreateUser = new SqlParameter();
            paramCreateUser.ParameterName = "@CreateUser";
            paramCreateUser.SqlDbType = SqlDbType.VarChar;
            paramCreateUser.Size = 50;
            paramCreateUser.Direction = ParameterDirection.Input;
            paramCreateUser.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramCreateUser);
            paramUpdateUser = new SqlParameter();
            paramUpdateUser.ParameterName = "@UpdateUser";
            paramUpdateUser.SqlDbType = SqlDbType.VarChar;
            paramUpdateUser.Size = 50;
            paramUpdateUser.Direction = ParameterDirection.Input;
            paramUpdateUser.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramUpdateUser);
            paramUpdateDateTime = new SqlParameter();
            paramUpdateDateTime.ParameterName = "@UpdateDateTime";
            paramUpdateDateTime.SqlDbType = SqlDbType.DateTime;
            paramUpdateDateTime.Size = 16;
            paramUpdateDateTime.Scale = 3;
            paramUpdateDateTime.Direction = ParameterDirection.Input;
            paramUpdateDateTime.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramUpdateDateTime);
            paramFlag = new SqlParameter();
            paramFlag.ParameterName = "@Flag";
            paramFlag.SqlDbType = SqlDbType.SmallInt;
            // Precision 5 again reflects SmallInt's five-digit maximum of 32767.
            paramFlag.Precision = 5;
            paramFlag.Scale = 0;
            paramFlag.Direction = ParameterDirection.Input;
            paramFlag.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramFlag);
            paramFlagDateTime = new SqlParameter();
            paramFlagDateTime.ParameterName = "@FlagDateTime";
            paramFlagDateTime.SqlDbType = SqlDbType.DateTime;
            paramFlagDateTime.Size = 16;
            paramFlagDateTime.Scale = 3;
            paramFlagDateTime.Direction = ParameterDirection.Input;
            paramFlagDateTime.Value = DBNull.Value;
            // Final parameter; the Add calls run in the same order as the field declarations.
            sqlComm.Parameters.Add(paramFlagDateTime);
            #endregion
        }
    }
}
