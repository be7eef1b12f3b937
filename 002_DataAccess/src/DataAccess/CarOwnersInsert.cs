/*
 * Wraps one call to the CarOwnersInsert stored procedure. The constructor sets the base class's
 * encryption settings, reads the connection string from the kygl2 app setting, names the procedure
 * through InitCommand and then calls ConfigParameter. ConfigParameter creates nineteen
 * SqlParameter objects, each starting as DBNull, and adds them to the inherited sqlComm command.
 * Each public property reads or writes the Value of one of those objects, so callers set
 * properties between construction and running the command. They read ID back afterwards, because
 * @ID is the only parameter marked InputOutput.
 */
using System;
using System.Data;
using System.Configuration;
using ESpace.DALibrary.SqlServer;
using System.Data.SqlClient;


namespace VELNOLIA.DataAccess
{
    /// <summary>
    /// The only state here is the parameter objects, and a set value stays until it is overwritten.
    /// Nothing in this class resets values to DBNull, so a reused instance sends the previous
    /// call's values for any property the caller did not set again.
    /// </summary>
    public class CarOwnersInsert : DataAccessBase
    {
        #region Data access method and property
 
        //declare parameter.
		private SqlParameter paramID;//| Int | InputOutput | 
		/// <summary>
		/// Each VarChar field is limited to 50 characters by the Size set in ConfigParameter; the
		/// trailing note on each field repeats its SQL type and size.
		/// </summary>
		private SqlParameter paramOwnersName;//| VarChar | Size(50) | 
		private SqlParameter paramOwnersAdress;//| VarChar | Size(50) | 
		private SqlParameter paramOwnersLicenseNo;//| VarChar | Size(50) | 
		/// <summary>
		/// DateTime fields map to SQL Server datetime, which only accepts dates from 1753-01-01
		/// onward. An unassigned DateTime struct (0001-01-01) cannot be sent, so leave the property
		/// unset to send NULL instead.
		/// </summary>
		private SqlParameter paramLicenseNoApprovalDate;//| DateTime | Size(16) | 
		private SqlParameter paramLicenseNoFromDate;//| DateTime | Size(16) | 
		private SqlParameter paramLicenseNoToDate;//| DateTime | Size(16) | 
		private SqlParameter paramBusinessNo;//| VarChar | Size(50) | 
		private SqlParameter paramBusinessNoApprovalDate;//| DateTime | Size(16) | 
		private SqlParameter paramBusinessNoFromDate;//| DateTime | Size(16) | 
		private SqlParameter paramBusinessNoToDate;//| DateTime | Size(16) | 
		private SqlParameter paramBusinessNature;//| VarChar | Size(50) | 
		private SqlParameter paramCorporate;//| VarChar | Size(50) | 
		private SqlParameter paramPhone;//| VarChar | Size(50) | 
		private SqlParameter paramCreateUser;//| VarChar | Size(50) | 
		private SqlParameter paramUpdateUser;//| VarChar | Size(50) | 
		private SqlParameter paramUpdateDateTime;//| DateTime | Size(16) | 
		/// <summary>
		/// Flag is the only SmallInt field; its property uses short so the boxed value matches the
		/// cast in the getter.
		/// </summary>
		private SqlParameter paramFlag;//| SmallInt | 
		private SqlParameter paramFlagDateTime;//| DateTime | Size(16) | 
		//declare parameter property
		public int ID
		{
			// Every getter casts Value directly, so reading a property whose parameter still holds
			// DBNull throws InvalidCastException. For ID this includes the case where the
			// procedure leaves @ID NULL.
			get { return (int)paramID.Value; }
			set { paramID.Value=value; }
		}
		/// <summary>
		/// A string longer than the parameter's Size of 50 is cut to 50 characters when sent,
		/// because Size is set explicitly on the parameter.
		/// </summary>
		public string OwnersName
		{
			get { return (string)paramOwnersName.Value; }
			set { paramOwnersName.Value=value; }
		}
		public string OwnersAdress
		{
			get { return (string)paramOwnersAdress.Value; }
			set { paramOwnersAdress.Value=value; }
		}
		public string OwnersLicenseNo
		{
			get { return (string)paramOwnersLicenseNo.Value; }
			set { paramOwnersLicenseNo.Value=value; }
		}
		public DateTime LicenseNoApprovalDate
		{
			get { return (DateTime)paramLicenseNoApprovalDate.Value; }
			set { paramLicenseNoApprovalDate.Value=value; }
		}
		public DateTime LicenseNoFromDate
		{
			get { return (DateTime)paramLicenseNoFromDate.Value; }
			set { paramLicenseNoFromDate.Value=value; }
		}
		public DateTime LicenseNoToDate
		{
			get { return (DateTime)paramLicenseNoToDate.Value; }
			set { paramLicenseNoToDate.Value=value; }
		}
		public string BusinessNo
		{
			get { return (string)paramBusinessNo.Value; }
			set { paramBusinessNo.Value=value; }
		}
		public DateTime BusinessNoApprovalDate
		{
			get { return (DateTime)paramBusinessNoApprovalDate.Value; }
			set { paramBusinessNoApprovalDate.Value=value; }
		}
		public DateTime BusinessNoFromDate
		{
			get { return (DateTime)paramBusinessNoFromDate.Value; }
			set { paramBusinessNoFromDate.Value=value; }
		}
		public DateTime BusinessNoToDate
		{
			get { return (DateTime)paramBusinessNoToDate.Value; }
			set { paramBusinessNoToDate.Value=value; }
		}
		public string BusinessNature
		{
			get { return (string)paramBusinessNature.Value; }
			set { paramBusinessNature.Value=value; }
		}
		public string Corporate
		{
			get { return (string)paramCorporate.Value; }
			set { paramCorporate.Value=value; }
		}
		public string Phone
		{
			get { return (string)paramPhone.Value; }
			set { paramPhone.Value=value; }
		}
		public string CreateUser
		{
			get { return (string)paramCreateUser.Value; }
			set { paramCreateUser.Value=value; }
		}
		public string UpdateUser
		{
			get { return (string)paramUpdateUser.Value; }
			set { paramUpdateUser.Value=value; }
		}
		public DateTime UpdateDateTime
		{
			get { return (DateTime)paramUpdateDateTime.Value; }
			set { paramUpdateDateTime.Value=value; }
		}
		/// <summary>
		/// Setting Flag boxes a short, so the getter's (short) cast succeeds; only DBNull or a
		/// value of another type stored in paramFlag would make it throw.
		/// </summary>
		public short Flag
		{
			get { return (short)paramFlag.Value; }
			set { paramFlag.Value=value; }
		}
		public DateTime FlagDateTime
		{
			get { return (DateTime)paramFlagDateTime.Value; }
			set { paramFlagDateTime.Value=value; }
		}

        /// <summary>
        /// constructor
        /// </summary>
        public CarOwnersInsert()
        {
			// data encrypt key
            EncryptMethod=ESpace.DALibrary.Alogrim.SymmProvEnum.MD5;
            // Key and IV are stored in base-class properties next to EncryptMethod; nothing in
            // this class reads them.
            Key="<ENCRYPTION_KEY>";
            IV="<ENCRYPTION_IV>";       
            // connection string name
            ConnectionString = ConfigurationManager.AppSettings["kygl2"];

            // init define store procudure name
            InitCommand("[dbo].[CarOwnersInsert]");

			// configure parameter
			ConfigParameter();
        }
                

        /// <summary>
		/// 'config the parameter
		/// </summary>
        public void ConfigParameter()
        {
			// ConfigParameter is public, but calling it a second time creates new objects and adds
			// another set of parameters with the same names to sqlComm, while the fields then
			// point only at the new set.
			paramID=new SqlParameter();
			paramID.ParameterName="@ID";				
			paramID.SqlDbType=SqlDbType.Int;
			
			paramID.Precision=10;
			paramID.Scale=0;
						
			// ID is InputOutput, so its Value is sent to @ID, and after the command runs it holds
			// whatever the procedure assigned to @ID. Starting at DBNull means a caller need not
			// set ID before an insert.
			paramID.Direction=ParameterDirection.InputOutput;
			paramID.Value=DBNull.Value;
			this.sqlComm.Parameters.Add(paramID);

			// The blocks below follow the same steps: create, name with the @ prefix matching the
			// procedure's parameter, set type and size, set direction, default to DBNull, add to
			// sqlComm. The field and the collection entry are the same object, so property setters
			// change what the command sends.
			paramOwnersName=new SqlParameter();
			paramOwnersName.ParameterName="@OwnersName";				
			paramOwnersName.SqlDbType=SqlDbType.VarChar;
			// Size 50 is what causes a longer OwnersName to be cut to its first 50 characters
			// instead of being sent whole.
			paramOwnersName.Size=50;				
			paramOwnersName.Direction=ParameterDirection.Input;
			paramOwnersName.Value=DBNull.Value;
			this.sqlComm.Parameters.Add(paramOwnersName);

			paramOwnersAdress=new SqlParameter();
			paramOwnersAdress.ParameterName="@OwnersAdress";				
			paramOwnersAdress.SqlDbType=SqlDbType.VarChar;
			paramOwnersAdress.Size=50;				
			paramOwnersAdress.Direction=ParameterDirection.Input;
			paramOwnersAdress.Value=DBNull.Value;
			this.sqlComm.Parameters.Add(paramOwnersAdress);

			paramOwnersLicenseNo=new SqlParameter();
			paramOwnersLicenseNo.ParameterName="@OwnersLicenseNo";				
			paramOwnersLicenseNo.SqlDbType=SqlDbType.VarChar;
			paramOwnersLicenseNo.Size=50;				
			paramOwnersLicenseNo.Direction=ParameterDirection.Input;
			paramOwnersLicenseNo.Value=DBNull.Value;
			this.sqlComm.Parameters.Add(paramOwnersLicenseNo);

			paramLicenseNoApprovalDate=new SqlParameter();
			paramLicenseNoApprovalDate.ParameterName="@LicenseNoApprovalDate";				
			paramLicenseNoApprovalDate.SqlDbType=SqlDbType.DateTime;			
			// Size 16 and Scale 3 are set on each DateTime parameter, but datetime is fixed-width,
			// so Size does not limit the value. SQL Server datetime keeps time in steps of about
			// 3.33 ms, so 12:00:00.001 is stored as 12:00:00.000.
			paramLicenseNoApprovalDate.Size=16;
			paramLicenseNoApprovalDate.Scale=3;							
			paramLicenseNoApprovalDate.Direction=ParameterDirection.Input;
			paramLicenseNoApprovalDate.Value=DBNull.Value;
			this.sqlComm.Parameters.Add(paramLicenseNoApprovalDate);

			paramLicenseNoFromDate=new SqlParameter();
			paramLicenseNoFromDate.ParameterName="@LicenseNoFromDate";				
			paramLicenseNoFromDate.SqlDbType=SqlDbType.DateTime;			
			paramLicenseNoFromDate.Size=16;
			paramLicenseNoFromDate.Scale=3;							
			paramLicenseNoFromDate.Direction=ParameterDirection.Input;
			paramLicenseNoFromDate.Value=DBNull.Value;
			this.sqlComm.Parameters.Add(paramLicenseNoFromDate);

			paramLicenseNoToDate=new SqlParameter();
			paramLicenseNoToDate.ParameterName="@LicenseNoToDate";				
			paramLicenseNoToDate.SqlDbType=SqlDbType.DateTime;			
			paramLicenseNoToDate.Size=16;
			paramLicenseNoToDate.Scale=3;							
			paramLicenseNoToDate.Direction=ParameterDirection.Input;
			paramLicenseNoToDate.Value=DBNull.Value;
			this.sqlComm.Parameters.Add(paramLicenseNoToDate);

			paramBusinessNo=new SqlParameter();
			paramBusinessNo.ParameterName="@BusinessNo";				
			paramBusinessNo.SqlDbType=SqlDbType.VarChar;
			paramBusinessNo.Size=50;				
			paramBusinessNo.Direction=ParameterDirection.Input;
			paramBusinessNo.Value=DBNull.Value;
			this.sqlComm.Parameters.Add(paramBusinessNo);

			paramBusinessNoApprovalDate=new SqlParameter();
			paramBusinessNoApprovalDate.ParameterName="@BusinessNoApprovalDate";				
			paramBusinessNoApprovalDate.SqlDbType=SqlDbType.DateTime;			
			paramBusinessNoApprovalDate.Size=16;
			paramBusinessNoApprovalDate.Scale=3;							
			paramBusinessNoApprovalDate.Direction=ParameterDirection.Input;
			paramBusinessNoApprovalDate.Value=DBNull.Value;
			this.sqlComm.Parameters.Add(paramBusinessNoApprovalDate);

			paramBusinessNoFromDate=new SqlParameter();
			paramBusinessNoFromDate.ParameterName="@BusinessNoFromDate";				
			paramBusinessNoFromDate.SqlDbType=SqlDbType.DateTime;			
			paramBusinessNoFromDate.Size=16;
			paramBusinessNoFromDate.Scale=3;							
			paramBusinessNoFromDate.Direction=ParameterDirection.Input;
			paramBusinessNoFromDate.Value=DBNull.Value;
			this.sqlComm.Parameters.Add(paramBusinessNoFromDate);

			paramBusinessNoToDate=new SqlParameter();
			paramBusinessNoToDate.ParameterName="@BusinessNoToDate";				
			paramBusinessNoToDate.SqlDbType=SqlDbType.DateTime;			
			paramBusinessNoToDate.Size=16;
			paramBusinessNoToDate.Scale=3;							
			paramBusinessNoToDate.Direction=ParameterDirection.Input;
			paramBusinessNoToDate.Value=DBNull.Value;
			this.sqlComm.Parameters.Add(paramBusinessNoToDate);

			paramBusinessNature=new SqlParameter();
			paramBusinessNature.ParameterName="@BusinessNature";				
			paramBusinessNature.SqlDbType=SqlDbType.VarChar;
			paramBusinessNature.Size=50;				
			paramBusinessNature.Direction=ParameterDirection.Input;
			paramBusinessNature.Value=DBNull.Value;
			this.sqlComm.Parameters.Add(paramBusinessNature);

			paramCorporate=new SqlParameter();
			paramCorporate.ParameterName="@Corporate";				
			paramCorporate.SqlDbType=SqlDbType.VarChar;
			paramCorporate.Size=50;				
			paramCorporate.Direction=ParameterDirection.Input;
			paramCorporate.Value=DBNull.Value;
			this.sqlComm.Parameters.Add(paramCorporate);

			paramPhone=new SqlParameter();
			paramPhone.ParameterName="@Phone";				
			paramPhone.SqlDbType=SqlDbType.VarChar;
			paramPhone.Size=50;				
			paramPhone.Direction=ParameterDirection.Input;
			paramPhone.Value=DBNull.Value;
			this.sqlComm.Parameters.Add(paramPhone);

			paramCreateUser=new SqlParameter();
			paramCreateUser.ParameterName="@CreateUser";				
			paramCreateUser.SqlDbType=SqlDbType.VarChar;
			paramCreateUser.Size=50;				
			paramCreateUser.Direction=ParameterDirection.Input;
			paramCreateUser.Value=DBNull.Value;
			this.sqlComm.Parameters.Add(paramCreateUser);

			paramUpdateUser=new SqlParameter();
			paramUpdateUser.ParameterName="@UpdateUser";				
			paramUpdateUser.SqlDbType=SqlDbType.VarChar;
			paramUpdateUser.Size=50;				
			paramUpdateUser.Direction=ParameterDirection.Input;
			paramUpdateUser.Value=DBNull.Value;
			this.sqlComm.Parameters.Add(paramUpdateUser);

			paramUpdateDateTime=new SqlParameter();
			paramUpdateDateTime.ParameterName="@UpdateDateTime";				
			paramUpdateDateTime.SqlDbType=SqlDbType.DateTime;			
			paramUpdateDateTime.Size=16;
			paramUpdateDateTime.Scale=3;							
			paramUpdateDateTime.Direction=ParameterDirection.Input;
			paramUpdateDateTime.Value=DBNull.Value;
			this.sqlComm.Parameters.Add(paramUpdateDateTime);

			// Precision 5 matches the digit count of the SmallInt range −32,768 to 32,767, and
			// Scale 0 reflects that the type has no fraction.
			paramFlag=new SqlParameter();
			paramFlag.ParameterName="@Flag";				
			paramFlag.SqlDbType=SqlDbType.SmallInt;
			
			paramFlag.Precision=5;
			paramFlag.Scale=0;
			
			paramFlag.Direction=ParameterDirection.Input;
			paramFlag.Value=DBNull.Value;
			this.sqlComm.Parameters.Add(paramFlag);

			paramFlagDateTime=new SqlParameter();
			paramFlagDateTime.ParameterName="@FlagDateTime";				
			paramFlagDateTime.SqlDbType=SqlDbType.DateTime;			
			paramFlagDateTime.Size=16;
			paramFlagDateTime.Scale=3;							
			paramFlagDateTime.Direction=ParameterDirection.Input;
			paramFlagDateTime.Value=DBNull.Value;
			// After this line sqlComm holds all nineteen parameters in declaration order, from @ID
			// to @FlagDateTime.
			this.sqlComm.Parameters.Add(paramFlagDateTime);

        }
        #endregion

    }
}
