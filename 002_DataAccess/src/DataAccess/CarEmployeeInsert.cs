/*
 * Builds the insert call to [dbo].[CarEmployeeInsert], which carries one employee record as
 * twenty-three typed parameters. The constructor takes its connection from the kygl2 setting,
 * gives the procedure name to InitCommand, and then runs ConfigParameter. ConfigParameter creates
 * each SqlParameter, stores it in a field and adds it to sqlComm. Each property is a typed view
 * over one parameter's Value, so setting properties is how a caller fills the command before
 * running it. Every parameter starts as DBNull, so fields left unset go out as SQL NULL. ID alone
 * is InputOutput, so a value can come back through it.
 */
using System.Data;
using System.Data.SqlClient;
using ESpace.DALibrary.SqlServer;
using ESpace.DALibrary.Alogrim;
using ESpace.DALibrary.Enum;
using System.Configuration;

namespace VELNOLIA.DataAccess
{
    public class CarEmployeeInsert:DataAccessBase
    {
        /// <summary>
        /// Each field is the same SqlParameter object that ConfigParameter adds to
        /// sqlComm.Parameters, so writing through a property changes exactly what the command
        /// sends.
        /// </summary>
        private SqlParameter paramID;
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
		private SqlParameter paramCarID;
		private SqlParameter paramCreateUser;
		private SqlParameter paramUpdateUser;
		private SqlParameter paramUpdateDateTime;
		private SqlParameter paramFlag;
		private SqlParameter paramFlagDateTime;
        
        /// <summary>
        /// ConfigParameter is called last, after InitCommand, because every step in it adds to
        /// sqlComm.
        /// </summary>
        public CarEmployeeInsert():base()
        {
            this.EncryptMethod=SymmProvEnum.DES;
            this.Key="YOUR_KEY";
            this.IV="YOUR_IV";
            // AppSettings returns null when the kygl2 key is missing, and in that case
            // ConnectionString is set to null.
            this.ConnectionString=ConfigurationManager.AppSettings["kygl2"];
            this.InitCommand ("[dbo].[CarEmployeeInsert]");
            this.ConfigParameter ();
        }    
        #region param property
        public int ID
        {
            get { return (int)paramID.Value; }
            set { paramID.Value = value; }
		}
		public string IDCard
        {
            get { return (string)paramIDCard.Value; }
            set { paramIDCard.Value = value; }
		}
		public string Name
        {
            get { return (string)paramName.Value; }
            set { paramName.Value = value; }
		}
		/// <summary>
		/// Sex travels as a Bit, so true is sent as 1 and false as 0, and the getter unboxes a
		/// bool.
		/// </summary>
		public bool Sex
        {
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
		/// <summary>
		/// The DateTime getters unbox Value, so they fail while it still holds DBNull. Setting a
		/// default DateTime is accepted here but falls below the range of SQL Server's datetime
		/// type, so it fails when the command runs.
		/// </summary>
		public System.DateTime DriverLicenseNoIssueDate
        {
            get { return (System.DateTime)paramDriverLicenseNoIssueDate.Value; }
            set { paramDriverLicenseNoIssueDate.Value = value; }
		}
		public System.DateTime BirthDay
        {
            get { return (System.DateTime)paramBirthDay.Value; }
            set { paramBirthDay.Value = value; }
		}
		/// <summary>
		/// The Photo getter casts Value back to byte[], which works only after a byte array has
		/// been assigned; a DBNull value makes the cast throw.
		/// </summary>
		public byte [] Photo
        {
            get { return (byte [])paramPhoto.Value; }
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
		public System.DateTime ServiceCardNOFromDate
        {
            get { return (System.DateTime)paramServiceCardNOFromDate.Value; }
            set { paramServiceCardNOFromDate.Value = value; }
		}
		public System.DateTime ServiceCardNOToDate
        {
            get { return (System.DateTime)paramServiceCardNOToDate.Value; }
            set { paramServiceCardNOToDate.Value = value; }
		}
		public int CarID
        {
            get { return (int)paramCarID.Value; }
            set { paramCarID.Value = value; }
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
		public System.DateTime UpdateDateTime
        {
            get { return (System.DateTime)paramUpdateDateTime.Value; }
            set { paramUpdateDateTime.Value = value; }
		}
		/// <summary>
		/// Flag is a short to match SmallInt. The getter unboxes exactly a short, which holds
		/// because only this setter writes Value, and it writes a short.
		/// </summary>
		public short Flag
        {
            get { return (short)paramFlag.Value; }
            set { paramFlag.Value = value; }
		}
		public System.DateTime FlagDateTime
        {
            get { return (System.DateTime)paramFlagDateTime.Value; }
            set { paramFlagDateTime.Value = value; }
		}
        #endregion

        public void ConfigParameter()
        {
            paramID = new SqlParameter();
            paramID.ParameterName = "@ID";
            paramID.SqlDbType = System.Data.SqlDbType.Int;
            paramID.Precision= 10;
            paramID.Scale= 0;
            // With InputOutput, @ID carries any assigned value into the procedure and receives
            // what the procedure assigns. ADO.NET copies that result back into Value after
            // execution.
            paramID.Direction = System.Data.ParameterDirection.InputOutput;
            // Each parameter starts at DBNull, so a field the caller skips reaches the procedure
            // as NULL instead of being left off the command.
            paramID.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(paramID);
            
            paramIDCard = new SqlParameter();
            paramIDCard.ParameterName = "@IDCard";
            paramIDCard.SqlDbType = System.Data.SqlDbType.VarChar;
            // Size 50 limits IDCard. A longer input string is truncated rather than rejected, so a
            // 60-character value is sent as its first 50 characters.
            paramIDCard.Size=50;
            paramIDCard.Direction = System.Data.ParameterDirection.Input;
            paramIDCard.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(paramIDCard);
            
            paramName = new SqlParameter();
            paramName.ParameterName = "@Name";
            paramName.SqlDbType = System.Data.SqlDbType.VarChar;
            // Name shares the 50-character cap. Text beyond it is cut off before it reaches the
            // procedure, with no error raised on the client.
            paramName.Size=50;
            paramName.Direction = System.Data.ParameterDirection.Input;
            paramName.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(paramName);
            
            paramSex = new SqlParameter();
            paramSex.ParameterName = "@Sex";
            // Bit maps to the bool Sex property; Size 1 is the single bit the type stores.
            paramSex.SqlDbType = System.Data.SqlDbType.Bit;
            paramSex.Size=1;
            paramSex.Direction = System.Data.ParameterDirection.Input;
            paramSex.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(paramSex);
            
            paramPhone = new SqlParameter();
            paramPhone.ParameterName = "@Phone";
            paramPhone.SqlDbType = System.Data.SqlDbType.VarChar;
            paramPhone.Size=50;
            paramPhone.Direction = System.Data.ParameterDirection.Input;
            paramPhone.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(paramPhone);
            
            paramLandscape = new SqlParameter();
            paramLandscape.ParameterName = "@Landscape";
            paramLandscape.SqlDbType = System.Data.SqlDbType.VarChar;
            paramLandscape.Size=50;
            paramLandscape.Direction = System.Data.ParameterDirection.Input;
            paramLandscape.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(paramLandscape);
            
            paramAddress = new SqlParameter();
            paramAddress.ParameterName = "@Address";
            paramAddress.SqlDbType = System.Data.SqlDbType.VarChar;
            paramAddress.Size=50;
            paramAddress.Direction = System.Data.ParameterDirection.Input;
            paramAddress.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(paramAddress);
            
            paramDriverLicenseNO = new SqlParameter();
            paramDriverLicenseNO.ParameterName = "@DriverLicenseNO";
            paramDriverLicenseNO.SqlDbType = System.Data.SqlDbType.VarChar;
            paramDriverLicenseNO.Size=50;
            paramDriverLicenseNO.Direction = System.Data.ParameterDirection.Input;
            paramDriverLicenseNO.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(paramDriverLicenseNO);
            
            paramDriverLicenseNoVehicleType = new SqlParameter();
            paramDriverLicenseNoVehicleType.ParameterName = "@DriverLicenseNoVehicleType";
            paramDriverLicenseNoVehicleType.SqlDbType = System.Data.SqlDbType.VarChar;
            paramDriverLicenseNoVehicleType.Size=50;
            paramDriverLicenseNoVehicleType.Direction = System.Data.ParameterDirection.Input;
            paramDriverLicenseNoVehicleType.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(paramDriverLicenseNoVehicleType);
            
            paramDriverLicenseNoIssueDate = new SqlParameter();
            paramDriverLicenseNoIssueDate.ParameterName = "@DriverLicenseNoIssueDate";
            paramDriverLicenseNoIssueDate.SqlDbType = System.Data.SqlDbType.DateTime;
            // This is the first DateTime parameter. The others, BirthDay, both ServiceCardNO
            // dates, UpdateDateTime and FlagDateTime, repeat the same Size 16 and Scale 3
            // settings.
            paramDriverLicenseNoIssueDate.Size=16;
            paramDriverLicenseNoIssueDate.Scale= 3;
            paramDriverLicenseNoIssueDate.Direction = System.Data.ParameterDirection.Input;
            paramDriverLicenseNoIssueDate.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(paramDriverLicenseNoIssueDate);
            
            paramBirthDay = new SqlParameter();
            paramBirthDay.ParameterName = "@BirthDay";
            paramBirthDay.SqlDbType = System.Data.SqlDbType.DateTime;
            paramBirthDay.Size=16;
            paramBirthDay.Scale= 3;
            paramBirthDay.Direction = System.Data.ParameterDirection.Input;
            paramBirthDay.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(paramBirthDay);
            
            paramPhoto = new SqlParameter();
            paramPhoto.ParameterName = "@Photo";
            // Image is the large binary SqlDbType paired with the byte[] Photo property.
            paramPhoto.SqlDbType = System.Data.SqlDbType.Image;
            // 2147483647 equals int.MaxValue, so no byte array is truncated by the parameter size.
            paramPhoto.Size=2147483647;
            paramPhoto.Direction = System.Data.ParameterDirection.Input;
            paramPhoto.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(paramPhoto);
            
            paramServiceUnit = new SqlParameter();
            paramServiceUnit.ParameterName = "@ServiceUnit";
            paramServiceUnit.SqlDbType = System.Data.SqlDbType.VarChar;
            // ServiceUnit, Education, ServiceCardNO, CreateUser and UpdateUser all use the same
            // VarChar 50 limit, so each truncates input past 50 characters.
            paramServiceUnit.Size=50;
            paramServiceUnit.Direction = System.Data.ParameterDirection.Input;
            paramServiceUnit.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(paramServiceUnit);
            
            paramEducation = new SqlParameter();
            paramEducation.ParameterName = "@Education";
            paramEducation.SqlDbType = System.Data.SqlDbType.VarChar;
            paramEducation.Size=50;
            paramEducation.Direction = System.Data.ParameterDirection.Input;
            paramEducation.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(paramEducation);
            
            paramServiceCardNO = new SqlParameter();
            paramServiceCardNO.ParameterName = "@ServiceCardNO";
            paramServiceCardNO.SqlDbType = System.Data.SqlDbType.VarChar;
            paramServiceCardNO.Size=50;
            paramServiceCardNO.Direction = System.Data.ParameterDirection.Input;
            paramServiceCardNO.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(paramServiceCardNO);
            
            paramServiceCardNOFromDate = new SqlParameter();
            paramServiceCardNOFromDate.ParameterName = "@ServiceCardNOFromDate";
            paramServiceCardNOFromDate.SqlDbType = System.Data.SqlDbType.DateTime;
            paramServiceCardNOFromDate.Size=16;
            paramServiceCardNOFromDate.Scale= 3;
            paramServiceCardNOFromDate.Direction = System.Data.ParameterDirection.Input;
            paramServiceCardNOFromDate.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(paramServiceCardNOFromDate);
            
            paramServiceCardNOToDate = new SqlParameter();
            paramServiceCardNOToDate.ParameterName = "@ServiceCardNOToDate";
            paramServiceCardNOToDate.SqlDbType = System.Data.SqlDbType.DateTime;
            paramServiceCardNOToDate.Size=16;
            paramServiceCardNOToDate.Scale= 3;
            paramServiceCardNOToDate.Direction = System.Data.ParameterDirection.Input;
            paramServiceCardNOToDate.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(paramServiceCardNOToDate);
            
            paramCarID = new SqlParameter();
            paramCarID.ParameterName = "@CarID";
            paramCarID.SqlDbType = System.Data.SqlDbType.Int;
            // CarID uses Precision 10, the ten digits of the largest Int, and Scale 0, matching
            // the @ID setup.
            paramCarID.Precision= 10;
            paramCarID.Scale= 0;
            paramCarID.Direction = System.Data.ParameterDirection.Input;
            paramCarID.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(paramCarID);
            
            paramCreateUser = new SqlParameter();
            paramCreateUser.ParameterName = "@CreateUser";
            paramCreateUser.SqlDbType = System.Data.SqlDbType.VarChar;
            paramCreateUser.Size=50;
            paramCreateUser.Direction = System.Data.ParameterDirection.Input;
            paramCreateUser.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(paramCreateUser);
            
            paramUpdateUser = new SqlParameter();
            paramUpdateUser.ParameterName = "@UpdateUser";
            paramUpdateUser.SqlDbType = System.Data.SqlDbType.VarChar;
            paramUpdateUser.Size=50;
            paramUpdateUser.Direction = System.Data.ParameterDirection.Input;
            paramUpdateUser.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(paramUpdateUser);
            
            paramUpdateDateTime = new SqlParameter();
            paramUpdateDateTime.ParameterName = "@UpdateDateTime";
            paramUpdateDateTime.SqlDbType = System.Data.SqlDbType.DateTime;
            paramUpdateDateTime.Size=16;
            paramUpdateDateTime.Scale= 3;
            // UpdateDateTime is an ordinary input. Nothing here fills it with the current time, so
            // it stays NULL unless the caller sets it.
            paramUpdateDateTime.Direction = System.Data.ParameterDirection.Input;
            paramUpdateDateTime.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(paramUpdateDateTime);
            
            paramFlag = new SqlParameter();
            paramFlag.ParameterName = "@Flag";
            paramFlag.SqlDbType = System.Data.SqlDbType.SmallInt;
            // Precision 5 is the digit count of SmallInt's largest value, 32767, and Scale 0 keeps
            // it whole.
            paramFlag.Precision= 5;
            paramFlag.Scale= 0;
            paramFlag.Direction = System.Data.ParameterDirection.Input;
            paramFlag.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(paramFlag);
            
            paramFlagDateTime = new SqlParameter();
            paramFlagDateTime.ParameterName = "@FlagDateTime";
            paramFlagDateTime.SqlDbType = System.Data.SqlDbType.DateTime;
            paramFlagDateTime.Size=16;
            paramFlagDateTime.Scale= 3;
            paramFlagDateTime.Direction = System.Data.ParameterDirection.Input;
            paramFlagDateTime.Value = System.DBNull.Value;
            // FlagDateTime is the last parameter added, so it is the last entry in
            // sqlComm.Parameters, after Flag.
            this.sqlComm.Parameters.Add(paramFlagDateTime);
        }
    }
}
