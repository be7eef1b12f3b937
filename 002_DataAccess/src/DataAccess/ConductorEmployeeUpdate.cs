/*
 * Carries the twenty inputs of [dbo].[ConductorEmployeeUpdate]. The constructor sets the base
 * class's encryption fields, connection string and command, then ConfigParameter creates one
 * SqlParameter per field and adds each to sqlComm in declaration order. Every parameter starts as
 * DBNull.Value, so any property the caller leaves unset reaches the procedure as SQL NULL. The
 * typed properties read and write those values directly with no checks, so length, range and type
 * limits come from the parameter settings and from SQL Server when the command runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ESpace.DALibrary.Alogrim;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.DataAccess
{
    public class ConductorEmployeeUpdate : DataAccessBase
    {
        /// <summary>
        /// ConfigParameter creates each of these fields, and each is the same object held in
        /// sqlComm.Parameters, so setting a property changes what the command sends.
        /// </summary>
        private SqlParameter paramID;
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

        public ConductorEmployeeUpdate()
            : base()
        {
            base.EncryptMethod = SymmProvEnum.DES;
            base.Key = "123";
            base.IV = "abc";
            // AppSettings returns null when the kygl2 key is absent, and the base class then
            // receives that null.
            base.ConnectionString = System.Configuration.ConfigurationManager.AppSettings["kygl2"];

            base.InitCommand("[dbo].[ConductorEmployeeUpdate]");
            // ConfigParameter adds to sqlComm, so it follows InitCommand, which names the
            // procedure.
            ConfigParameter();
        }

        public int ID
        {
            set { paramID.Value = value; }
            // Reading ID before assigning it throws InvalidCastException, because the value is
            // still DBNull.Value, which cannot be cast to int.
            get { return (int) paramID.Value; }
        }

        public string IDCard
        {
            set { paramIDCard.Value = value; }
            // A string getter also throws on DBNull.Value. Assigning null here instead leaves a
            // CLR null, which SqlClient treats as a missing parameter, not as SQL NULL.
            get { return (string) paramIDCard.Value; }
        }

        public string Name
        {
            set { paramName.Value = value; }
            get { return (string) paramName.Value; }
        }

        public bool Sex
        {
            set { paramSex.Value = value; }
            // true is sent as bit 1 and false as bit 0, and reading before assignment throws
            // InvalidCastException.
            get { return (bool) paramSex.Value; }
        }

        public string Phone
        {
            set { paramPhone.Value = value; }
            get { return (string) paramPhone.Value; }
        }

        public string Landscape
        {
            set { paramLandscape.Value = value; }
            get { return (string) paramLandscape.Value; }
        }

        public string Address
        {
            set { paramAddress.Value = value; }
            get { return (string) paramAddress.Value; }
        }

        public DateTime BirthDay
        {
            set { paramBirthDay.Value = value; }
            // DateTime properties have no null form. To send SQL NULL, leave the property unset so
            // the parameter keeps DBNull.Value.
            get { return (DateTime) paramBirthDay.Value; }
        }

        public byte[] Photo
        {
            set { paramPhoto.Value = value; }
            // Returns the array last assigned, because Value keeps the reference. Changing that
            // array's contents before execution therefore changes the bytes that are sent.
            get { return (byte[]) paramPhoto.Value; }
        }

        public string ServiceUnit
        {
            set { paramServiceUnit.Value = value; }
            get { return (string) paramServiceUnit.Value; }
        }

        public string Education
        {
            set { paramEducation.Value = value; }
            get { return (string) paramEducation.Value; }
        }

        public string ServiceCardNO
        {
            set { paramServiceCardNO.Value = value; }
            get { return (string) paramServiceCardNO.Value; }
        }

        public DateTime ServiceCardNOFromDate
        {
            set { paramServiceCardNOFromDate.Value = value; }
            get { return (DateTime) paramServiceCardNOFromDate.Value; }
        }

        public DateTime ServiceCardNOToDate
        {
            set { paramServiceCardNOToDate.Value = value; }
            get { return (DateTime) paramServiceCardNOToDate.Value; }
        }

        public int BusID
        {
            set { paramBusID.Value = value; }
            // Same rule as ID: the integer reaches the procedure as given, and reading it before
            // it is set throws.
            get { return (int) paramBusID.Value; }
        }

        public string CreateUser
        {
            set { paramCreateUser.Value = value; }
            get { return (string) paramCreateUser.Value; }
        }

        public string UpdateUser
        {
            set { paramUpdateUser.Value = value; }
            get { return (string) paramUpdateUser.Value; }
        }

        public DateTime UpdateDateTime
        {
            set { paramUpdateDateTime.Value = value; }
            get { return (DateTime) paramUpdateDateTime.Value; }
        }

        public short Flag
        {
            set { paramFlag.Value = value; }
            // A short because @Flag is SmallInt. The range is -32768 to 32767, and any other value
            // would not fit the property type.
            get { return (short) paramFlag.Value; }
        }

        public DateTime FlagDateTime
        {
            set { paramFlagDateTime.Value = value; }
            get { return (DateTime) paramFlagDateTime.Value; }
        }

        /// <summary>
        /// Config parameters
        /// </summary>
        public void ConfigParameter()
        {
            // 
            // paramID
            // 
            paramID = new SqlParameter();
            // ConfigParameter is public. Calling it a second time creates new parameter objects
            // and adds them as well, which leaves the earlier ones in sqlComm while the properties
            // refer only to the new ones.
            paramID.ParameterName = "@ID";
            paramID.SqlDbType = SqlDbType.Int;
            paramID.Precision = 10;
            paramID.Scale = 0;
            paramID.Direction = ParameterDirection.Input;
            paramID.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramID);

            // 
            // paramIDCard
            // 
            paramIDCard = new SqlParameter();
            paramIDCard.ParameterName = "@IDCard";
            paramIDCard.SqlDbType = SqlDbType.VarChar;
            // VarChar with Size 50 caps what is sent. For example, a 60-character ID card string
            // is cut to its first 50 characters before it reaches the procedure.
            paramIDCard.Size = 50;
            paramIDCard.Direction = ParameterDirection.Input;
            paramIDCard.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramIDCard);

            // 
            // paramName
            // 
            paramName = new SqlParameter();
            paramName.ParameterName = "@Name";
            paramName.SqlDbType = SqlDbType.VarChar;
            paramName.Size = 50;
            paramName.Direction = ParameterDirection.Input;
            paramName.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramName);

            // 
            // paramSex
            // 
            paramSex = new SqlParameter();
            paramSex.ParameterName = "@Sex";
            paramSex.SqlDbType = SqlDbType.Bit;
            // Bit carries a single 0 or 1, which is what the bool Sex property converts to.
            paramSex.Size = 1;
            paramSex.Direction = ParameterDirection.Input;
            paramSex.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramSex);

            // 
            // paramPhone
            // 
            paramPhone = new SqlParameter();
            paramPhone.ParameterName = "@Phone";
            paramPhone.SqlDbType = SqlDbType.VarChar;
            paramPhone.Size = 50;
            paramPhone.Direction = ParameterDirection.Input;
            paramPhone.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramPhone);

            // 
            // paramLandscape
            // 
            paramLandscape = new SqlParameter();
            paramLandscape.ParameterName = "@Landscape";
            paramLandscape.SqlDbType = SqlDbType.VarChar;
            paramLandscape.Size = 50;
            paramLandscape.Direction = ParameterDirection.Input;
            paramLandscape.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramLandscape);

            // 
            // paramAddress
            // 
            paramAddress = new SqlParameter();
            paramAddress.ParameterName = "@Address";
            paramAddress.SqlDbType = SqlDbType.VarChar;
            // Address has the same 50-character cap, so longer addresses are truncated silently
            // rather than rejected.
            paramAddress.Size = 50;
            paramAddress.Direction = ParameterDirection.Input;
            paramAddress.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramAddress);

            // 
            // paramBirthDay
            // 
            paramBirthDay = new SqlParameter();
            paramBirthDay.ParameterName = "@BirthDay";
            paramBirthDay.SqlDbType = SqlDbType.DateTime;
            // A DateTime earlier than SQL datetime's minimum, such as default(DateTime), raises an
            // overflow error when the command executes. The caller must either set a real date or
            // leave the parameter as DBNull.Value.
            paramBirthDay.Size = 16;
            paramBirthDay.Scale = 3;
            paramBirthDay.Direction = ParameterDirection.Input;
            paramBirthDay.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramBirthDay);

            // 
            // paramPhoto
            // 
            paramPhoto = new SqlParameter();
            paramPhoto.ParameterName = "@Photo";
            paramPhoto.SqlDbType = SqlDbType.Image;
            // Int32.MaxValue is the largest Image length, 2147483647 bytes, so a photo is never
            // cut to a smaller fixed size before sending.
            paramPhoto.Size = Int32.MaxValue;
            paramPhoto.Direction = ParameterDirection.Input;
            paramPhoto.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramPhoto);

            // 
            // paramServiceUnit
            // 
            paramServiceUnit = new SqlParameter();
            paramServiceUnit.ParameterName = "@ServiceUnit";
            paramServiceUnit.SqlDbType = SqlDbType.VarChar;
            paramServiceUnit.Size = 50;
            paramServiceUnit.Direction = ParameterDirection.Input;
            paramServiceUnit.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramServiceUnit);

            // 
            // paramEducation
            // 
            paramEducation = new SqlParameter();
            paramEducation.ParameterName = "@Education";
            paramEducation.SqlDbType = SqlDbType.VarChar;
            paramEducation.Size = 50;
            paramEducation.Direction = ParameterDirection.Input;
            paramEducation.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramEducation);

            // 
            // paramServiceCardNO
            // 
            paramServiceCardNO = new SqlParameter();
            paramServiceCardNO.ParameterName = "@ServiceCardNO";
            paramServiceCardNO.SqlDbType = SqlDbType.VarChar;
            paramServiceCardNO.Size = 50;
            paramServiceCardNO.Direction = ParameterDirection.Input;
            paramServiceCardNO.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramServiceCardNO);

            // 
            // paramServiceCardNOFromDate
            // 
            paramServiceCardNOFromDate = new SqlParameter();
            paramServiceCardNOFromDate.ParameterName = "@ServiceCardNOFromDate";
            paramServiceCardNOFromDate.SqlDbType = SqlDbType.DateTime;
            // The from and to card dates are independent parameters, and no check here keeps
            // FromDate at or before ToDate.
            paramServiceCardNOFromDate.Size = 16;
            paramServiceCardNOFromDate.Scale = 3;
            paramServiceCardNOFromDate.Direction = ParameterDirection.Input;
            paramServiceCardNOFromDate.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramServiceCardNOFromDate);

            // 
            // paramServiceCardNOToDate
            // 
            paramServiceCardNOToDate = new SqlParameter();
            paramServiceCardNOToDate.ParameterName = "@ServiceCardNOToDate";
            paramServiceCardNOToDate.SqlDbType = SqlDbType.DateTime;
            paramServiceCardNOToDate.Size = 16;
            paramServiceCardNOToDate.Scale = 3;
            paramServiceCardNOToDate.Direction = ParameterDirection.Input;
            paramServiceCardNOToDate.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramServiceCardNOToDate);

            // 
            // paramBusID
            // 
            paramBusID = new SqlParameter();
            paramBusID.ParameterName = "@BusID";
            paramBusID.SqlDbType = SqlDbType.Int;
            // BusID uses the same ten-digit, zero-scale integer settings as @ID.
            paramBusID.Precision = 10;
            paramBusID.Scale = 0;
            paramBusID.Direction = ParameterDirection.Input;
            paramBusID.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramBusID);

            // 
            // paramCreateUser
            // 
            paramCreateUser = new SqlParameter();
            paramCreateUser.ParameterName = "@CreateUser";
            paramCreateUser.SqlDbType = SqlDbType.VarChar;
            paramCreateUser.Size = 50;
            paramCreateUser.Direction = ParameterDirection.Input;
            paramCreateUser.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramCreateUser);

            // 
            // paramUpdateUser
            // 
            paramUpdateUser = new SqlParameter();
            paramUpdateUser.ParameterName = "@UpdateUser";
            paramUpdateUser.SqlDbType = SqlDbType.VarChar;
            paramUpdateUser.Size = 50;
            paramUpdateUser.Direction = ParameterDirection.Input;
            paramUpdateUser.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramUpdateUser);

            // 
            // paramUpdateDateTime
            // 
            paramUpdateDateTime = new SqlParameter();
            paramUpdateDateTime.ParameterName = "@UpdateDateTime";
            paramUpdateDateTime.SqlDbType = SqlDbType.DateTime;
            // The caller supplies UpdateDateTime explicitly. Nothing here fills in the current
            // time, so an unset value is sent as SQL NULL.
            paramUpdateDateTime.Size = 16;
            paramUpdateDateTime.Scale = 3;
            paramUpdateDateTime.Direction = ParameterDirection.Input;
            paramUpdateDateTime.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramUpdateDateTime);

            // 
            // paramFlag
            // 
            paramFlag = new SqlParameter();
            paramFlag.ParameterName = "@Flag";
            paramFlag.SqlDbType = SqlDbType.SmallInt;
            // Precision 5 is the digit count of the largest smallint, 32767.
            paramFlag.Precision = 5;
            paramFlag.Scale = 0;
            paramFlag.Direction = ParameterDirection.Input;
            paramFlag.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramFlag);

            // 
            // paramFlagDateTime
            // 
            paramFlagDateTime = new SqlParameter();
            paramFlagDateTime.ParameterName = "@FlagDateTime";
            paramFlagDateTime.SqlDbType = SqlDbType.DateTime;
            paramFlagDateTime.Size = 16;
            paramFlagDateTime.Scale = 3;
            paramFlagDateTime.Direction = ParameterDirection.Input;
            paramFlagDateTime.Value = DBNull.Value;
            // This is the last of the twenty parameters. Each ParameterName must match a parameter
            // of [dbo].[ConductorEmployeeUpdate], and any property still unset at execution goes
            // as SQL NULL.
            sqlComm.Parameters.Add(paramFlagDateTime);
        }
    }
}
