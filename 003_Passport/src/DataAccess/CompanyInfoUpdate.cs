/*
 * Wraps the stored procedure [dbo].[CompanyInfoUpdate] as a command with twenty typed input
 * parameters, one per company column. The constructor sets connection and encryption settings on
 * DataAccessBase, creates the command, then builds the parameters. Each public property reads or
 * writes the Value of one of those parameters, so a caller sets properties and then runs the
 * command, as RightsBiz does with its own command objects. Every parameter starts as DBNull.Value,
 * so any property left unset reaches the procedure as SQL NULL.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

using ESpace.DALibrary.SqlServer;
using ESpace.DALibrary.Alogrim;


namespace VELNOLIA.Passport.DataAccess
{
 
    public class CompanyInfoUpdate : DataAccessBase
    {
        /// <summary>
        /// Each field refers to the same SqlParameter object that ConfigParameter adds to sqlComm.
        /// Setting a property therefore changes what the next execution sends.
        /// </summary>
        private SqlParameter paramCompanyID;
        private SqlParameter paramCompanyName;
        private SqlParameter paramEMail;
        private SqlParameter paramAddress;
        private SqlParameter paramTelephone;
        private SqlParameter paramFax;
        private SqlParameter paramMobile;
        private SqlParameter paramRegionID;
        private SqlParameter paramRegionIDPath;
        private SqlParameter paramRegionNamePath;
        private SqlParameter paramCASN;
        private SqlParameter paramEACertification;
        private SqlParameter paramStatus;
        private SqlParameter paramAuthStatus;
        private SqlParameter paramCurrentUserCount;
        private SqlParameter paramMaxUserCount;
        private SqlParameter paramCreateTime;
        private SqlParameter paramCreateUser;
        private SqlParameter paramUpdateTime;
        private SqlParameter paramUpdateUser;
 
        
        /// <summary>
        /// Order matters here. InitCommand comes before ConfigParameter, which adds to sqlComm.
        /// ConfigParameter must finish before any property is touched, because until then every
        /// param field is null and a property access throws NullReferenceException.
        /// </summary>
        public CompanyInfoUpdate()
        {
            EncryptMethod =SymmProvEnum.DES;            
			Key = "YOUR_KEY";            
			IV = "YOUR_IV";            
			// ConfigurationManager.AppSettings returns null when the "Passport" key is missing
			// from the configuration file, leaving ConnectionString null.
			ConnectionString = ConfigurationManager.AppSettings["Passport"];
            // The command names the procedure with its schema. The parameter names added in
            // ConfigParameter must exist in that procedure's parameter list for the call to
            // succeed.
            InitCommand("[dbo].[CompanyInfoUpdate]");           
            ConfigParameter();            
        }

        /// <summary>
        /// The getter unboxes Value to int, so reading CompanyID before it is set throws
        /// InvalidCastException on the starting DBNull.Value.
        /// </summary>
        public int CompanyID
        {
            get
            {
                return (int)paramCompanyID.Value;
            }

            set
            {
                paramCompanyID.Value = value;
            }
        }

        /// <summary>
        /// The string cast throws InvalidCastException while Value still holds DBNull.Value.
        /// Assigning null in the setter makes SqlClient send the procedure's default for the
        /// parameter instead of NULL. Leaving it unset is what sends NULL.
        /// </summary>
        public String CompanyName
        {
            get
            {
                return (string)paramCompanyName.Value;
            }

            set
            {
                paramCompanyName.Value = value;
            }
        }

        public String EMail
        {
            get
            {
                return (string)paramEMail.Value;
            }

            set
            {
                paramEMail.Value = value;
            }
        }

        public String Address
        {
            get
            {
                return (string)paramAddress.Value;
            }

            set
            {
                paramAddress.Value = value;
            }
        }

        public String Telephone
        {
            get
            {
                return (string)paramTelephone.Value;
            }

            set
            {
                paramTelephone.Value = value;
            }
        }

        public String Fax
        {
            get
            {
                return (string)paramFax.Value;
            }

            set
            {
                paramFax.Value = value;
            }
        }

        public String Mobile
        {
            get
            {
                return (string)paramMobile.Value;
            }

            set
            {
                paramMobile.Value = value;
            }
        }

        public int RegionID
        {
            get
            {
                return (int)paramRegionID.Value;
            }

            set
            {
                paramRegionID.Value = value;
            }
        }

        public String RegionIDPath
        {
            get
            {
                return (string)paramRegionIDPath.Value;
            }

            set
            {
                paramRegionIDPath.Value = value;
            }
        }

        public String RegionNamePath
        {
            get
            {
                return (string)paramRegionNamePath.Value;
            }

            set
            {
                paramRegionNamePath.Value = value;
            }
        }

        public String CASN
        {
            get
            {
                return (string)paramCASN.Value;
            }

            set
            {
                paramCASN.Value = value;
            }
        }

        public String EACertification
        {
            get
            {
                return (string)paramEACertification.Value;
            }

            set
            {
                paramEACertification.Value = value;
            }
        }

        /// <summary>
        /// Status maps to a SmallInt parameter, so any short from -32768 to 32767 is passed through
        /// as given, with no check of allowed codes here.
        /// </summary>
        public short Status
        {
            get
            {
                return (short)paramStatus.Value;
            }

            set
            {
                paramStatus.Value = value;
            }
        }

        public short AuthStatus
        {
            get
            {
                return (short)paramAuthStatus.Value;
            }

            set
            {
                paramAuthStatus.Value = value;
            }
        }

        /// <summary>
        /// CurrentUserCount and MaxUserCount are set independently. Nothing in this class compares
        /// them, so a current count above the maximum is sent unchanged.
        /// </summary>
        public int CurrentUserCount
        {
            get
            {
                return (int)paramCurrentUserCount.Value;
            }

            set
            {
                paramCurrentUserCount.Value = value;
            }
        }

        public int MaxUserCount
        {
            get
            {
                return (int)paramMaxUserCount.Value;
            }

            set
            {
                paramMaxUserCount.Value = value;
            }
        }

        /// <summary>
        /// A DateTime outside SQL Server's datetime range, such as default(DateTime), is accepted
        /// by the setter but fails when the command runs.
        /// </summary>
        public DateTime CreateTime
        {
            get
            {
                return (DateTime)paramCreateTime.Value;
            }

            set
            {
                paramCreateTime.Value = value;
            }
        }

        public int CreateUser
        {
            get
            {
                return (int)paramCreateUser.Value;
            }

            set
            {
                paramCreateUser.Value = value;
            }
        }

        public DateTime UpdateTime
        {
            get
            {
                return (DateTime)paramUpdateTime.Value;
            }

            set
            {
                paramUpdateTime.Value = value;
            }
        }

        /// <summary>
        /// Like the other int getters, this throws InvalidCastException if read before being set.
        /// </summary>
        public int UpdateUser
        {
            get
            {
                return (int)paramUpdateUser.Value;
            }

            set
            {
                paramUpdateUser.Value = value;
            }
        }

 
        /// <summary>
        /// Creates all twenty parameters in a fixed order and adds each one to sqlComm. Each block
        /// sets the name, SQL type, size or precision, Input direction, and a DBNull.Value starting
        /// value, then appends the parameter. The constructor calls it once, after InitCommand.
        /// Calling it again would replace the fields with new parameter objects.
        /// </summary>
        public void ConfigParameter()
        {
            #region " param initialization code "

            // Int parameters carry Precision 10 and Scale 0, matching the ten digits of the
            // largest 32-bit int, 2147483647.
            paramCompanyID = new SqlParameter();
            paramCompanyID.ParameterName = "@CompanyID";
            paramCompanyID.SqlDbType = SqlDbType.Int;
            paramCompanyID.Precision = 10;
            paramCompanyID.Scale = 0;
            paramCompanyID.Direction = ParameterDirection.Input;
            paramCompanyID.Value  = System.DBNull.Value;
            sqlComm.Parameters.Add(paramCompanyID);

            paramCompanyName = new SqlParameter();
            paramCompanyName.ParameterName = "@CompanyName";
            paramCompanyName.SqlDbType = SqlDbType.NVarChar;
            // For NVarChar, Size counts characters, so a 450-character CompanyName is sent as its
            // first 400 characters.
            paramCompanyName.Size =400;
            paramCompanyName.Direction = ParameterDirection.Input;
            paramCompanyName.Value  = System.DBNull.Value;
            sqlComm.Parameters.Add(paramCompanyName);

            paramEMail = new SqlParameter();
            paramEMail.ParameterName = "@EMail";
            // For VarChar, Size counts bytes, so EMail sends at most 100 bytes and anything longer
            // is cut.
            paramEMail.SqlDbType = SqlDbType.VarChar;
            paramEMail.Size =100;
            paramEMail.Direction = ParameterDirection.Input;
            paramEMail.Value  = System.DBNull.Value;
            sqlComm.Parameters.Add(paramEMail);

            paramAddress = new SqlParameter();
            paramAddress.ParameterName = "@Address";
            paramAddress.SqlDbType = SqlDbType.NVarChar;
            paramAddress.Size =400;
            paramAddress.Direction = ParameterDirection.Input;
            paramAddress.Value  = System.DBNull.Value;
            sqlComm.Parameters.Add(paramAddress);

            paramTelephone = new SqlParameter();
            paramTelephone.ParameterName = "@Telephone";
            paramTelephone.SqlDbType = SqlDbType.VarChar;
            paramTelephone.Size =60;
            paramTelephone.Direction = ParameterDirection.Input;
            paramTelephone.Value  = System.DBNull.Value;
            sqlComm.Parameters.Add(paramTelephone);

            paramFax = new SqlParameter();
            paramFax.ParameterName = "@Fax";
            paramFax.SqlDbType = SqlDbType.VarChar;
            paramFax.Size =60;
            paramFax.Direction = ParameterDirection.Input;
            paramFax.Value  = System.DBNull.Value;
            sqlComm.Parameters.Add(paramFax);

            paramMobile = new SqlParameter();
            paramMobile.ParameterName = "@Mobile";
            paramMobile.SqlDbType = SqlDbType.VarChar;
            paramMobile.Size =30;
            paramMobile.Direction = ParameterDirection.Input;
            paramMobile.Value  = System.DBNull.Value;
            sqlComm.Parameters.Add(paramMobile);

            paramRegionID = new SqlParameter();
            paramRegionID.ParameterName = "@RegionID";
            paramRegionID.SqlDbType = SqlDbType.Int;
            paramRegionID.Precision = 10;
            paramRegionID.Scale = 0;
            paramRegionID.Direction = ParameterDirection.Input;
            paramRegionID.Value  = System.DBNull.Value;
            sqlComm.Parameters.Add(paramRegionID);

            paramRegionIDPath = new SqlParameter();
            paramRegionIDPath.ParameterName = "@RegionIDPath";
            paramRegionIDPath.SqlDbType = SqlDbType.VarChar;
            // RegionIDPath allows only 50 bytes, against 500 for RegionNamePath. A longer ID path
            // is cut to 50 bytes without an error here.
            paramRegionIDPath.Size =50;
            paramRegionIDPath.Direction = ParameterDirection.Input;
            paramRegionIDPath.Value  = System.DBNull.Value;
            sqlComm.Parameters.Add(paramRegionIDPath);

            paramRegionNamePath = new SqlParameter();
            paramRegionNamePath.ParameterName = "@RegionNamePath";
            paramRegionNamePath.SqlDbType = SqlDbType.VarChar;
            // RegionNamePath is VarChar, not NVarChar like CompanyName and Address. Its text goes
            // through a non-Unicode code page, so characters outside that page may not arrive
            // intact.
            paramRegionNamePath.Size =500;
            paramRegionNamePath.Direction = ParameterDirection.Input;
            paramRegionNamePath.Value  = System.DBNull.Value;
            sqlComm.Parameters.Add(paramRegionNamePath);

            paramCASN = new SqlParameter();
            paramCASN.ParameterName = "@CASN";
            paramCASN.SqlDbType = SqlDbType.VarChar;
            // CASN and EACertification are both capped at 20 bytes.
            paramCASN.Size =20;
            paramCASN.Direction = ParameterDirection.Input;
            paramCASN.Value  = System.DBNull.Value;
            sqlComm.Parameters.Add(paramCASN);

            paramEACertification = new SqlParameter();
            paramEACertification.ParameterName = "@EACertification";
            paramEACertification.SqlDbType = SqlDbType.VarChar;
            paramEACertification.Size =20;
            paramEACertification.Direction = ParameterDirection.Input;
            paramEACertification.Value  = System.DBNull.Value;
            sqlComm.Parameters.Add(paramEACertification);

            paramStatus = new SqlParameter();
            paramStatus.ParameterName = "@Status";
            // SmallInt with Precision 5 matches the short properties Status and AuthStatus, whose
            // values run from -32768 to 32767.
            paramStatus.SqlDbType = SqlDbType.SmallInt;
            paramStatus.Precision = 5;
            paramStatus.Scale = 0;
            paramStatus.Direction = ParameterDirection.Input;
            paramStatus.Value  = System.DBNull.Value;
            sqlComm.Parameters.Add(paramStatus);

            paramAuthStatus = new SqlParameter();
            paramAuthStatus.ParameterName = "@AuthStatus";
            paramAuthStatus.SqlDbType = SqlDbType.SmallInt;
            paramAuthStatus.Precision = 5;
            paramAuthStatus.Scale = 0;
            paramAuthStatus.Direction = ParameterDirection.Input;
            paramAuthStatus.Value  = System.DBNull.Value;
            sqlComm.Parameters.Add(paramAuthStatus);

            paramCurrentUserCount = new SqlParameter();
            paramCurrentUserCount.ParameterName = "@CurrentUserCount";
            paramCurrentUserCount.SqlDbType = SqlDbType.Int;
            paramCurrentUserCount.Precision = 10;
            paramCurrentUserCount.Scale = 0;
            paramCurrentUserCount.Direction = ParameterDirection.Input;
            paramCurrentUserCount.Value  = System.DBNull.Value;
            sqlComm.Parameters.Add(paramCurrentUserCount);

            paramMaxUserCount = new SqlParameter();
            paramMaxUserCount.ParameterName = "@MaxUserCount";
            paramMaxUserCount.SqlDbType = SqlDbType.Int;
            paramMaxUserCount.Precision = 10;
            paramMaxUserCount.Scale = 0;
            paramMaxUserCount.Direction = ParameterDirection.Input;
            paramMaxUserCount.Value  = System.DBNull.Value;
            sqlComm.Parameters.Add(paramMaxUserCount);

            // The two time parameters use SqlDbType.DateTime with fixed Size and Scale. Their
            // values come only from the CreateTime and UpdateTime properties, since nothing here
            // fills in a current time.
            paramCreateTime = new SqlParameter();
            paramCreateTime.ParameterName = "@CreateTime";
            paramCreateTime.SqlDbType = SqlDbType.DateTime;
            paramCreateTime.Size = 16;
            paramCreateTime.Scale = 3;
            paramCreateTime.Direction = ParameterDirection.Input;
            paramCreateTime.Value  = System.DBNull.Value;
            sqlComm.Parameters.Add(paramCreateTime);

            paramCreateUser = new SqlParameter();
            paramCreateUser.ParameterName = "@CreateUser";
            paramCreateUser.SqlDbType = SqlDbType.Int;
            paramCreateUser.Precision = 10;
            paramCreateUser.Scale = 0;
            paramCreateUser.Direction = ParameterDirection.Input;
            paramCreateUser.Value  = System.DBNull.Value;
            sqlComm.Parameters.Add(paramCreateUser);

            // UpdateTime and UpdateUser are plain inputs like CreateTime and CreateUser. The
            // caller must supply them, or they go to the procedure as NULL.
            paramUpdateTime = new SqlParameter();
            paramUpdateTime.ParameterName = "@UpdateTime";
            paramUpdateTime.SqlDbType = SqlDbType.DateTime;
            paramUpdateTime.Size = 16;
            paramUpdateTime.Scale = 3;
            paramUpdateTime.Direction = ParameterDirection.Input;
            paramUpdateTime.Value  = System.DBNull.Value;
            sqlComm.Parameters.Add(paramUpdateTime);

            paramUpdateUser = new SqlParameter();
            paramUpdateUser.ParameterName = "@UpdateUser";
            paramUpdateUser.SqlDbType = SqlDbType.Int;
            paramUpdateUser.Precision = 10;
            paramUpdateUser.Scale = 0;
            paramUpdateUser.Direction = ParameterDirection.Input;
            paramUpdateUser.Value  = System.DBNull.Value;
            sqlComm.Parameters.Add(paramUpdateUser);
            #endregion
        }
    }
}
