/*
 * Wraps [dbo].[BusOwnersInsert] as a DataAccessBase command with twenty parameters, one per
 * SqlParameter field. The constructor sets the base's encryption settings and connection string
 * and passes the procedure name to InitCommand. ConfigParameter then creates every parameter with
 * Value DBNull.Value and adds it to sqlComm in the order the fields are declared. Callers assign
 * the typed properties, which write straight into those Values, so any property left unset reaches
 * the procedure as NULL. @ID is the only InputOutput parameter, which lets the ID property return
 * the value the procedure writes back once the command has run.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.DataAccess
{
    /// <summary>
    /// Stored Procedure[BusOwnersInsert]
    /// </summary>
    public class BusOwnersInsert: DataAccessBase
    {
        /// <summary>
        /// Each field is created by ConfigParameter; until then it is null, and any property that
        /// touches it throws NullReferenceException.
        /// </summary>
        private SqlParameter paramID;
        private SqlParameter paramOwnersName;
        private SqlParameter paramOwnersAdress;
        private SqlParameter paramOwnersLicenseNo;
        private SqlParameter paramLicenseNoApprovalDate;
        private SqlParameter paramLicenseNoFromDate;
        /// <summary>
        /// The license and business ranges travel as separate From and To parameters; nothing in
        /// this class compares them before they are sent.
        /// </summary>
        private SqlParameter paramLicenseNoToDate;
        private SqlParameter paramBusinessNo;
        private SqlParameter paramBusinessNoApprovalDate;
        private SqlParameter paramBusinessNoFromDate;
        private SqlParameter paramBusinessNoToDate;
        private SqlParameter paramBusinessNature;
        private SqlParameter paramCorporate;
        private SqlParameter paramAnnual;
        private SqlParameter paramPhone;
        private SqlParameter paramCreateUser;
        private SqlParameter paramUpdateUser;
        private SqlParameter paramUpdateDateTime;
        private SqlParameter paramFlag;
        private SqlParameter paramFlagDateTime;

        /// <summary>
        /// The steps run in a fixed order: base settings first, then InitCommand with the procedure
        /// name, then ConfigParameter, whose Parameters.Add calls go to sqlComm.
        /// </summary>
        public BusOwnersInsert()
        {
			base.EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.TRIPLEDES;
			base.Key = "123";
			base.IV = "abc";
            // AppSettings returns null when the key "kygl2" is absent from the configuration, and
            // that null is what the base receives as its connection string.
            base.ConnectionString = ConfigurationManager.AppSettings["kygl2"];
            base.InitCommand("[dbo].[BusOwnersInsert]");
			ConfigParameter();
		}	

		public int ID
		{
			set{paramID.Value = value;}
			// Before the command runs and sets @ID, Value is DBNull.Value, and this unboxing cast
			// throws InvalidCastException.
			get{return (int)paramID.Value;}
		}	
		public string OwnersName
		{
			set{paramOwnersName.Value = value;}
			// The string getters cast Value directly, so reading one that was never set throws
			// InvalidCastException rather than returning null.
			get{return (string)paramOwnersName.Value;}
		}	
		public string OwnersAdress
		{
			set{paramOwnersAdress.Value = value;}
			get{return (string)paramOwnersAdress.Value;}
		}	
		public string OwnersLicenseNo
		{
			set{paramOwnersLicenseNo.Value = value;}
			get{return (string)paramOwnersLicenseNo.Value;}
		}	
		public DateTime LicenseNoApprovalDate
		{
			set{paramLicenseNoApprovalDate.Value = value;}
			// DateTime is a value type, so this getter and the other date getters throw
			// InvalidCastException until their date has been assigned.
			get{return (DateTime)paramLicenseNoApprovalDate.Value;}
		}	
		public DateTime LicenseNoFromDate
		{
			set{paramLicenseNoFromDate.Value = value;}
			get{return (DateTime)paramLicenseNoFromDate.Value;}
		}	
		public DateTime LicenseNoToDate
		{
			set{paramLicenseNoToDate.Value = value;}
			get{return (DateTime)paramLicenseNoToDate.Value;}
		}	
		public string BusinessNo
		{
			set{paramBusinessNo.Value = value;}
			get{return (string)paramBusinessNo.Value;}
		}	
		public DateTime BusinessNoApprovalDate
		{
			set{paramBusinessNoApprovalDate.Value = value;}
			get{return (DateTime)paramBusinessNoApprovalDate.Value;}
		}	
		public DateTime BusinessNoFromDate
		{
			set{paramBusinessNoFromDate.Value = value;}
			get{return (DateTime)paramBusinessNoFromDate.Value;}
		}	
		public DateTime BusinessNoToDate
		{
			set{paramBusinessNoToDate.Value = value;}
			get{return (DateTime)paramBusinessNoToDate.Value;}
		}	
		public string BusinessNature
		{
			set{paramBusinessNature.Value = value;}
			get{return (string)paramBusinessNature.Value;}
		}	
		public string Corporate
		{
			set{paramCorporate.Value = value;}
			get{return (string)paramCorporate.Value;}
		}	
		public string Annual
		{
			set{paramAnnual.Value = value;}
			get{return (string)paramAnnual.Value;}
		}	
		public string Phone
		{
			set{paramPhone.Value = value;}
			get{return (string)paramPhone.Value;}
		}	
		public string CreateUser
		{
			set{paramCreateUser.Value = value;}
			get{return (string)paramCreateUser.Value;}
		}	
		public string UpdateUser
		{
			set{paramUpdateUser.Value = value;}
			get{return (string)paramUpdateUser.Value;}
		}	
		public DateTime UpdateDateTime
		{
			set{paramUpdateDateTime.Value = value;}
			get{return (DateTime)paramUpdateDateTime.Value;}
		}	
		public short Flag
		{
			set{paramFlag.Value = value;}
			// The setter stores a boxed short, which is exactly the type this unboxing cast
			// accepts.
			get{return (short)paramFlag.Value;}
		}	
		public DateTime FlagDateTime
		{
			set{paramFlagDateTime.Value = value;}
			get{return (DateTime)paramFlagDateTime.Value;}
		}	

		/// <summary>
		/// Call this once per instance: a second call creates new parameters with the same names
		/// and adds them to sqlComm as well, while the properties then point only at the new ones.
		/// </summary>
		public void ConfigParameter()
		{
            paramID = new SqlParameter();
			paramID.ParameterName = "@ID";
			paramID.SqlDbType = SqlDbType.Int;
			paramID.Precision = 10;
			paramID.Scale = 0;
			// InputOutput: the DBNull.Value set next is sent as the input of @ID, and the
			// procedure's assignment is written back into Value after execution.
			paramID.Direction = ParameterDirection.InputOutput;
			paramID.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramID);
			paramOwnersName = new SqlParameter();
			paramOwnersName.ParameterName = "@OwnersName";
			paramOwnersName.SqlDbType = SqlDbType.VarChar;
			// Size 50 limits what is sent; a 60-character owner name reaches the procedure as its
			// first 50 characters, with no exception raised here.
			paramOwnersName.Size = 50;
			paramOwnersName.Direction = ParameterDirection.Input;
			paramOwnersName.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramOwnersName);
			paramOwnersAdress = new SqlParameter();
			paramOwnersAdress.ParameterName = "@OwnersAdress";
			paramOwnersAdress.SqlDbType = SqlDbType.VarChar;
			// The address and every other VarChar parameter in this method share the same Size 50
			// limit.
			paramOwnersAdress.Size = 50;
			paramOwnersAdress.Direction = ParameterDirection.Input;
			paramOwnersAdress.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramOwnersAdress);
			paramOwnersLicenseNo = new SqlParameter();
			paramOwnersLicenseNo.ParameterName = "@OwnersLicenseNo";
			paramOwnersLicenseNo.SqlDbType = SqlDbType.VarChar;
			paramOwnersLicenseNo.Size = 50;
			paramOwnersLicenseNo.Direction = ParameterDirection.Input;
			paramOwnersLicenseNo.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramOwnersLicenseNo);
			paramLicenseNoApprovalDate = new SqlParameter();
			paramLicenseNoApprovalDate.ParameterName = "@LicenseNoApprovalDate";
			paramLicenseNoApprovalDate.SqlDbType = SqlDbType.DateTime;
			// Every DateTime parameter here uses Size 16 and Scale 3, the Input direction and a
			// starting Value of DBNull.Value.
			paramLicenseNoApprovalDate.Size = 16;
			paramLicenseNoApprovalDate.Scale = 3;
			paramLicenseNoApprovalDate.Direction = ParameterDirection.Input;
			paramLicenseNoApprovalDate.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramLicenseNoApprovalDate);
			paramLicenseNoFromDate = new SqlParameter();
			paramLicenseNoFromDate.ParameterName = "@LicenseNoFromDate";
			paramLicenseNoFromDate.SqlDbType = SqlDbType.DateTime;
			paramLicenseNoFromDate.Size = 16;
			paramLicenseNoFromDate.Scale = 3;
			paramLicenseNoFromDate.Direction = ParameterDirection.Input;
			paramLicenseNoFromDate.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramLicenseNoFromDate);
			paramLicenseNoToDate = new SqlParameter();
			paramLicenseNoToDate.ParameterName = "@LicenseNoToDate";
			paramLicenseNoToDate.SqlDbType = SqlDbType.DateTime;
			paramLicenseNoToDate.Size = 16;
			paramLicenseNoToDate.Scale = 3;
			paramLicenseNoToDate.Direction = ParameterDirection.Input;
			paramLicenseNoToDate.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramLicenseNoToDate);
			paramBusinessNo = new SqlParameter();
			paramBusinessNo.ParameterName = "@BusinessNo";
			paramBusinessNo.SqlDbType = SqlDbType.VarChar;
			paramBusinessNo.Size = 50;
			paramBusinessNo.Direction = ParameterDirection.Input;
			paramBusinessNo.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramBusinessNo);
			paramBusinessNoApprovalDate = new SqlParameter();
			paramBusinessNoApprovalDate.ParameterName = "@BusinessNoApprovalDate";
			paramBusinessNoApprovalDate.SqlDbType = SqlDbType.DateTime;
			paramBusinessNoApprovalDate.Size = 16;
			paramBusinessNoApprovalDate.Scale = 3;
			paramBusinessNoApprovalDate.Direction = ParameterDirection.Input;
			paramBusinessNoApprovalDate.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramBusinessNoApprovalDate);
			paramBusinessNoFromDate = new SqlParameter();
			paramBusinessNoFromDate.ParameterName = "@BusinessNoFromDate";
			paramBusinessNoFromDate.SqlDbType = SqlDbType.DateTime;
			paramBusinessNoFromDate.Size = 16;
			paramBusinessNoFromDate.Scale = 3;
			paramBusinessNoFromDate.Direction = ParameterDirection.Input;
			paramBusinessNoFromDate.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramBusinessNoFromDate);
			paramBusinessNoToDate = new SqlParameter();
			paramBusinessNoToDate.ParameterName = "@BusinessNoToDate";
			paramBusinessNoToDate.SqlDbType = SqlDbType.DateTime;
			paramBusinessNoToDate.Size = 16;
			paramBusinessNoToDate.Scale = 3;
			paramBusinessNoToDate.Direction = ParameterDirection.Input;
			paramBusinessNoToDate.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramBusinessNoToDate);
			paramBusinessNature = new SqlParameter();
			paramBusinessNature.ParameterName = "@BusinessNature";
			paramBusinessNature.SqlDbType = SqlDbType.VarChar;
			paramBusinessNature.Size = 50;
			paramBusinessNature.Direction = ParameterDirection.Input;
			paramBusinessNature.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramBusinessNature);
			paramCorporate = new SqlParameter();
			paramCorporate.ParameterName = "@Corporate";
			paramCorporate.SqlDbType = SqlDbType.VarChar;
			paramCorporate.Size = 50;
			paramCorporate.Direction = ParameterDirection.Input;
			paramCorporate.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramCorporate);
			paramAnnual = new SqlParameter();
			paramAnnual.ParameterName = "@Annual";
			paramAnnual.SqlDbType = SqlDbType.VarChar;
			paramAnnual.Size = 50;
			paramAnnual.Direction = ParameterDirection.Input;
			paramAnnual.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramAnnual);
			paramPhone = new SqlParameter();
			paramPhone.ParameterName = "@Phone";
			paramPhone.SqlDbType = SqlDbType.VarChar;
			paramPhone.Size = 50;
			paramPhone.Direction = ParameterDirection.Input;
			paramPhone.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramPhone);
			paramCreateUser = new SqlParameter();
			paramCreateUser.ParameterName = "@CreateUser";
			// CreateUser and UpdateUser are sent as VarChar text of up to 50 characters, not as
			// numeric ids.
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
			// Nothing in this class fills in a current time, so @UpdateDateTime is NULL unless the
			// caller sets UpdateDateTime.
			paramUpdateDateTime.SqlDbType = SqlDbType.DateTime;
			paramUpdateDateTime.Size = 16;
			paramUpdateDateTime.Scale = 3;
			paramUpdateDateTime.Direction = ParameterDirection.Input;
			paramUpdateDateTime.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramUpdateDateTime);
			paramFlag = new SqlParameter();
			paramFlag.ParameterName = "@Flag";
			// SmallInt, with Precision 5 and Scale 0, pairs with the short Flag property.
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
			// With this add, sqlComm holds twenty parameters, one for each field.
			sqlComm.Parameters.Add(paramFlagDateTime);
		}
	}
}
