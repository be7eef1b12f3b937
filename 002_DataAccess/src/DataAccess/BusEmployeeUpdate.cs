/*
 * Wraps the stored procedure [dbo].[BusEmployeeUpdate] as an object whose public properties read
 * and write the Value of private SqlParameter fields. The constructor sets up the base class,
 * names the procedure, then calls ConfigParameter. ConfigParameter creates one input parameter per
 * property, starts each at DBNull.Value and adds it to the inherited sqlComm. A caller assigns the
 * properties it needs and then runs the command through the base class. Any property left
 * unassigned reaches the procedure as SQL NULL, and reading such a property throws because each
 * getter casts DBNull.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ESpace.DALibrary;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.DataAccess
{
	/// <summary>
	/// An instance keeps its parameter values between executions, so reusing it for a second
	/// employee row resends every value set for the first unless it is overwritten.
	/// </summary>
	public class BusEmployeeUpdate:DataAccessBase
	{
        /// <summary>
        /// The steps run in a fixed order because every property dereferences a param field, and
        /// those fields stay null until ConfigParameter has run at the end of this constructor.
        /// </summary>
        public BusEmployeeUpdate()
		{
            // The encryption method, key and IV are stored on the base class before the connection
            // string is assigned; nothing in this class reads them again.
            this.EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
            this.Key = "YOUR_KEY";
            this.IV = "YOUR_IV";

			// ConfigurationManager.AppSettings returns null for a missing kygl2 entry, and this
			// line passes that null to the base without a check.
			this.ConnectionString = System.Configuration.ConfigurationManager.AppSettings["kygl2"];
            // The parameter names added in ConfigParameter have to match the @-parameters that
            // this procedure declares.
            this.InitCommand("[dbo].[BusEmployeeUpdate]");
            this.ConfigParameter();
		}

        //部分属性
        public int ID
        {
            // The getter casts Value straight to int, so reading ID before it is set meets
            // DBNull.Value and throws InvalidCastException; every getter in this class behaves the
            // same way.
            get { return (int)paramID.Value; }
            set { paramID.Value = value; }
        }
        public string IDCard
        {
            // Assigning null stores a CLR null in Value, not DBNull.Value; to send SQL NULL, leave
            // the property untouched on a fresh instance.
            get { return (string)paramIDCard.Value; }
            set { paramIDCard.Value = value; }
        }
        public string Name
        {
            get { return (string)paramName.Value; }
            set { paramName.Value = value; }
        }
        public bool Sex
        {
            // The bool travels as a Bit parameter, so true is sent as 1 and false as 0.
            get { return (bool)paramSex.Value; }
            set { paramSex.Value = value; }
        }
        public string Phone
        {
            get { return (string)paramPhone.Value; }
            set { paramPhone.Value = value; }
        }
        public string Landscape
        {
            get { return (string)paramLandscape.Value; }
            set { paramLandscape.Value = value; }
        }
        public string Address
        {
            get { return (string)paramAddress.Value; }
            set { paramAddress.Value = value; }
        }
        public string DriverLicenseNO
        {
            get { return (string)paramDriverLicenseNO.Value; }
            set { paramDriverLicenseNO.Value = value; }
        }
        public string DriverLicenseNoVehicleType
        {
            get { return (string)paramDriverLicenseNoVehicleType.Value; }
            set { paramDriverLicenseNoVehicleType.Value = value; }
        }
        public DateTime DriverLicenseNoIssueDate
        {
            // SQL Server datetime has a lower bound far above DateTime.MinValue, so assigning
            // default(DateTime) here or to any DateTime property below makes the send fail with an
            // overflow; it does not store NULL.
            get { return (DateTime)paramDriverLicenseNoIssueDate.Value; }
            set { paramDriverLicenseNoIssueDate.Value = value; }
        }
        public DateTime BirthDay
        {
            get { return (DateTime)paramBirthDay.Value; }
            set { paramBirthDay.Value = value; }
        }
        public byte[] Photo
        {
            // The array is placed in Value as it is, and a null array gives the same CLR null as a
            // null string.
            get { return (byte[])paramPhoto.Value; }
            set { paramPhoto.Value = value; }
        }
        public string ServiceUnit
        {
            get { return (string)paramServiceUnit.Value; }
            set { paramServiceUnit.Value = value; }
        }
        public string Education
        {
            get { return (string)paramEducation.Value; }
            set { paramEducation.Value = value; }
        }
        public string ServiceCardNO
        {
            get { return (string)paramServiceCardNO.Value; }
            set { paramServiceCardNO.Value = value; }
        }
        public DateTime ServiceCardNOFromDate
        {
            get { return (DateTime)paramServiceCardNOFromDate.Value; }
            set { paramServiceCardNOFromDate.Value = value; }
        }
        public DateTime ServiceCardNOToDate
        {
            get { return (DateTime)paramServiceCardNOToDate.Value; }
            set { paramServiceCardNOToDate.Value = value; }
        }
        public int BusID
        {
            // This value is sent on the same command as the employee fields; this class never
            // checks it against anything.
            get { return (int)paramBusID.Value; }
            set { paramBusID.Value = value; }
        }
        public string CreateUser
        {
            get { return (string)paramCreateUser.Value; }
            set { paramCreateUser.Value = value; }
        }
        public string UpdateUser
        {
            get { return (string)paramUpdateUser.Value; }
            set { paramUpdateUser.Value = value; }
        }
        public DateTime UpdateDateTime
        {
            // This class never fills in the timestamp itself, so the procedure receives whatever
            // the caller assigned, or NULL.
            get { return (DateTime)paramUpdateDateTime.Value; }
            set { paramUpdateDateTime.Value = value; }
        }
        public short Flag
        {
            // The type is short to match the SmallInt parameter, so any value from -32768 to 32767
            // passes without conversion.
            get { return (short)paramFlag.Value; }
            set { paramFlag.Value = value; }
        }
        public DateTime FlagDateTime
        {
            get { return (DateTime)paramFlagDateTime.Value; }
            set { paramFlagDateTime.Value = value; }
        }

        //参数声明
        private SqlParameter paramID;
        /// <summary>
        /// Each field is both the parameter sent and the only store behind its property; all of
        /// them are null until ConfigParameter assigns them.
        /// </summary>
        private SqlParameter paramIDCard;
        private SqlParameter paramName;
        private SqlParameter paramSex;
        private SqlParameter paramPhone;
        private SqlParameter paramLandscape;
        private SqlParameter paramAddress;
        private SqlParameter paramDriverLicenseNO;
        private SqlParameter paramDriverLicenseNoVehicleType;
        private SqlParameter paramDriverLicenseNoIssueDate;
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

		//配置参数
		public void ConfigParameter()
		{
            //ID
            this.paramID = new SqlParameter();
            // The constructor calls this once. Each call creates new SqlParameter objects and adds
            // them to sqlComm, and the parameters from an earlier call stay in the collection.
            this.paramID.ParameterName = "@ID";
            this.paramID.SqlDbType = SqlDbType.Int;
            // A precision of 10 digits with scale 0 covers the full int range, up to 2147483647.
            this.paramID.Precision = (System.Byte)10;
            this.paramID.Scale = (System.Byte)0;
            this.paramID.Direction = ParameterDirection.Input;
            // This DBNull.Value start is what makes an untouched property reach the procedure as
            // SQL NULL.
            this.paramID.Value = System.DBNull.Value;
            // The same object goes into the command and stays in the field, so a later property
            // set changes exactly what the command sends.
            this.sqlComm.Parameters.Add(this.paramID);
            //IDCard
            this.paramIDCard = new SqlParameter();
            this.paramIDCard.ParameterName = "@IDCard";
            this.paramIDCard.SqlDbType = SqlDbType.VarChar;
            // With Size fixed at 50, SqlClient truncates a longer input string; a 60-character
            // IDCard sends only its first 50 characters. The same limit applies to every VarChar
            // parameter below.
            this.paramIDCard.Size = 50;
            this.paramIDCard.Direction = ParameterDirection.Input;
            this.paramIDCard.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramIDCard);
            //Name
            this.paramName = new SqlParameter();
            this.paramName.ParameterName = "@Name";
            this.paramName.SqlDbType = SqlDbType.VarChar;
            this.paramName.Size = 50;
            this.paramName.Direction = ParameterDirection.Input;
            this.paramName.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramName);
            //Sex
            this.paramSex = new SqlParameter();
            this.paramSex.ParameterName = "@Sex";
            this.paramSex.SqlDbType = SqlDbType.Bit;
            // Size 1 matches the single bit that a Bit column holds.
            this.paramSex.Size = 1;
            this.paramSex.Direction = ParameterDirection.Input;
            this.paramSex.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramSex);
            //Phone
            this.paramPhone = new SqlParameter();
            this.paramPhone.ParameterName = "@Phone";
            this.paramPhone.SqlDbType = SqlDbType.VarChar;
            this.paramPhone.Size = 50;
            this.paramPhone.Direction = ParameterDirection.Input;
            this.paramPhone.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramPhone);
            //Landscape
            this.paramLandscape = new SqlParameter();
            this.paramLandscape.ParameterName = "@Landscape";
            this.paramLandscape.SqlDbType = SqlDbType.VarChar;
            this.paramLandscape.Size = 50;
            this.paramLandscape.Direction = ParameterDirection.Input;
            this.paramLandscape.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramLandscape);
            //Address
            this.paramAddress = new SqlParameter();
            this.paramAddress.ParameterName = "@Address";
            this.paramAddress.SqlDbType = SqlDbType.VarChar;
            this.paramAddress.Size = 50;
            this.paramAddress.Direction = ParameterDirection.Input;
            this.paramAddress.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramAddress);
            //DriverLicenseNO
            this.paramDriverLicenseNO = new SqlParameter();
            this.paramDriverLicenseNO.ParameterName = "@DriverLicenseNO";
            this.paramDriverLicenseNO.SqlDbType = SqlDbType.VarChar;
            this.paramDriverLicenseNO.Size = 50;
            this.paramDriverLicenseNO.Direction = ParameterDirection.Input;
            this.paramDriverLicenseNO.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramDriverLicenseNO);
            //DriverLicenseNoVehicleType
            this.paramDriverLicenseNoVehicleType = new SqlParameter();
            this.paramDriverLicenseNoVehicleType.ParameterName = "@DriverLicenseNoVehicleType";
            this.paramDriverLicenseNoVehicleType.SqlDbType = SqlDbType.VarChar;
            this.paramDriverLicenseNoVehicleType.Size = 50;
            this.paramDriverLicenseNoVehicleType.Direction = ParameterDirection.Input;
            this.paramDriverLicenseNoVehicleType.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramDriverLicenseNoVehicleType);
            //DriverLicenseNoIssueDate
            this.paramDriverLicenseNoIssueDate = new SqlParameter();
            this.paramDriverLicenseNoIssueDate.ParameterName = "@DriverLicenseNoIssueDate";
            this.paramDriverLicenseNoIssueDate.SqlDbType = SqlDbType.DateTime;
            this.paramDriverLicenseNoIssueDate.Size = 16;
            this.paramDriverLicenseNoIssueDate.Scale = (System.Byte)3;
            this.paramDriverLicenseNoIssueDate.Direction = ParameterDirection.Input;
            this.paramDriverLicenseNoIssueDate.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramDriverLicenseNoIssueDate);
            //BirthDay
            this.paramBirthDay = new SqlParameter();
            this.paramBirthDay.ParameterName = "@BirthDay";
            this.paramBirthDay.SqlDbType = SqlDbType.DateTime;
            this.paramBirthDay.Size = 16;
            this.paramBirthDay.Scale = (System.Byte)3;
            this.paramBirthDay.Direction = ParameterDirection.Input;
            this.paramBirthDay.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramBirthDay);
            //Photo
            this.paramPhoto = new SqlParameter();
            this.paramPhoto.ParameterName = "@Photo";
            this.paramPhoto.SqlDbType = SqlDbType.Image;
            // 2147483647 is int.MaxValue, so this Size sets no practical cap on the photo bytes
            // sent.
            this.paramPhoto.Size = 2147483647;
            this.paramPhoto.Direction = ParameterDirection.Input;
            this.paramPhoto.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramPhoto);
            //ServiceUnit
            this.paramServiceUnit = new SqlParameter();
            this.paramServiceUnit.ParameterName = "@ServiceUnit";
            this.paramServiceUnit.SqlDbType = SqlDbType.VarChar;
            this.paramServiceUnit.Size = 50;
            this.paramServiceUnit.Direction = ParameterDirection.Input;
            this.paramServiceUnit.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramServiceUnit);
            //Education
            this.paramEducation = new SqlParameter();
            this.paramEducation.ParameterName = "@Education";
            this.paramEducation.SqlDbType = SqlDbType.VarChar;
            this.paramEducation.Size = 50;
            this.paramEducation.Direction = ParameterDirection.Input;
            this.paramEducation.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramEducation);
            //ServiceCardNO
            this.paramServiceCardNO = new SqlParameter();
            this.paramServiceCardNO.ParameterName = "@ServiceCardNO";
            this.paramServiceCardNO.SqlDbType = SqlDbType.VarChar;
            this.paramServiceCardNO.Size = 50;
            this.paramServiceCardNO.Direction = ParameterDirection.Input;
            this.paramServiceCardNO.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramServiceCardNO);
            //ServiceCardNOFromDate
            this.paramServiceCardNOFromDate = new SqlParameter();
            this.paramServiceCardNOFromDate.ParameterName = "@ServiceCardNOFromDate";
            this.paramServiceCardNOFromDate.SqlDbType = SqlDbType.DateTime;
            this.paramServiceCardNOFromDate.Size = 16;
            this.paramServiceCardNOFromDate.Scale = (System.Byte)3;
            this.paramServiceCardNOFromDate.Direction = ParameterDirection.Input;
            this.paramServiceCardNOFromDate.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramServiceCardNOFromDate);
            //ServiceCardNOToDate
            this.paramServiceCardNOToDate = new SqlParameter();
            this.paramServiceCardNOToDate.ParameterName = "@ServiceCardNOToDate";
            this.paramServiceCardNOToDate.SqlDbType = SqlDbType.DateTime;
            this.paramServiceCardNOToDate.Size = 16;
            this.paramServiceCardNOToDate.Scale = (System.Byte)3;
            this.paramServiceCardNOToDate.Direction = ParameterDirection.Input;
            this.paramServiceCardNOToDate.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramServiceCardNOToDate);
            //BusID
            this.paramBusID = new SqlParameter();
            this.paramBusID.ParameterName = "@BusID";
            this.paramBusID.SqlDbType = SqlDbType.Int;
            // BusID uses the same 10-digit integer settings as ID.
            this.paramBusID.Precision = (System.Byte)10;
            this.paramBusID.Scale = (System.Byte)0;
            this.paramBusID.Direction = ParameterDirection.Input;
            this.paramBusID.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramBusID);
            //CreateUser
            this.paramCreateUser = new SqlParameter();
            this.paramCreateUser.ParameterName = "@CreateUser";
            this.paramCreateUser.SqlDbType = SqlDbType.VarChar;
            this.paramCreateUser.Size = 50;
            this.paramCreateUser.Direction = ParameterDirection.Input;
            this.paramCreateUser.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramCreateUser);
            //UpdateUser
            this.paramUpdateUser = new SqlParameter();
            this.paramUpdateUser.ParameterName = "@UpdateUser";
            this.paramUpdateUser.SqlDbType = SqlDbType.VarChar;
            this.paramUpdateUser.Size = 50;
            this.paramUpdateUser.Direction = ParameterDirection.Input;
            this.paramUpdateUser.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramUpdateUser);
            //UpdateDateTime
            this.paramUpdateDateTime = new SqlParameter();
            this.paramUpdateDateTime.ParameterName = "@UpdateDateTime";
            this.paramUpdateDateTime.SqlDbType = SqlDbType.DateTime;
            this.paramUpdateDateTime.Size = 16;
            this.paramUpdateDateTime.Scale = (System.Byte)3;
            this.paramUpdateDateTime.Direction = ParameterDirection.Input;
            this.paramUpdateDateTime.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramUpdateDateTime);
            //Flag
            this.paramFlag = new SqlParameter();
            this.paramFlag.ParameterName = "@Flag";
            this.paramFlag.SqlDbType = SqlDbType.SmallInt;
            // Five digits are enough for the largest smallint magnitude, 32768.
            this.paramFlag.Precision = (System.Byte)5;
            this.paramFlag.Scale = (System.Byte)0;
            this.paramFlag.Direction = ParameterDirection.Input;
            this.paramFlag.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramFlag);
            //FlagDateTime
            this.paramFlagDateTime = new SqlParameter();
            this.paramFlagDateTime.ParameterName = "@FlagDateTime";
            this.paramFlagDateTime.SqlDbType = SqlDbType.DateTime;
            this.paramFlagDateTime.Size = 16;
            this.paramFlagDateTime.Scale = (System.Byte)3;
            this.paramFlagDateTime.Direction = ParameterDirection.Input;
            this.paramFlagDateTime.Value = System.DBNull.Value;
            // This is the last parameter; ConfigParameter has now added 23 parameters, one for
            // each field declared above.
            this.sqlComm.Parameters.Add(this.paramFlagDateTime);
        }
	}
}
