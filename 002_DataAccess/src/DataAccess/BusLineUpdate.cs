/*
 * Prepares a call to the [dbo].[BusLineUpdate] stored procedure, with one typed property for each
 * of its fifteen arguments. The constructor sets the inherited encryption and connection settings
 * from the kygl2 app setting and names the procedure with InitCommand. It then calls
 * ConfigParameter, which creates every argument as an input SqlParameter holding DBNull.Value and
 * adds it to the inherited sqlComm. Each setter writes straight into its parameter's Value, and
 * each getter casts that Value back. No member of this class executes the command.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlObject;
using ESpace.DALibrary.SqlServer;
namespace VELNOLIA.DataAccess
{
    /// <summary>
    /// An instance keeps its parameter values between uses, so reusing it for a second row sends
    /// every property that was not reassigned with its earlier value.
    /// </summary>
    public class BusLineUpdate : DataAccessBase
    {
        /// <summary>
        /// These fields stay null until ConfigParameter assigns them, and every property below
        /// reads and writes the Value of exactly one of them.
        /// </summary>
        private SqlParameter paramId;
        private SqlParameter paramLineName;
        private SqlParameter paramWaySites;
        private SqlParameter paramStartSite;
        private SqlParameter paramEndSite;
        private SqlParameter paramSummerTime;
        private SqlParameter paramWinterTime;
        private SqlParameter paramMainSites;
        private SqlParameter paramTimeInterval;
        private SqlParameter paramMileage;
        private SqlParameter paramCreateUser;
        private SqlParameter paramUpdateUser;
        private SqlParameter paramUpdateDateTime;
        private SqlParameter paramFlag;
        private SqlParameter paramFlagDateTime;

        /// <total> 
        /// Initialize a instance of Class BusLineUpdate, 
        /// and assign the value to all of the fields.
        /// </total>
        public BusLineUpdate()
        {
            // Hands the base class the DES member of SymmProvEnum, plus the Key and IV strings
            // below, before the connection string is set; how they are used is up to
            // DataAccessBase.
            EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
			Key = "123";
			IV = "abc";
			// If the appSettings entry kygl2 is missing, AppSettings returns null and that null
			// becomes the connection string.
			ConnectionString = ConfigurationManager.AppSettings["kygl2"];
            // The bracketed, schema-qualified procedure name is passed exactly as written.
            InitCommand("[dbo].[BusLineUpdate]");
            // Runs after InitCommand. Until it has run, every param field is null and any property
            // access throws NullReferenceException.
            ConfigParameter();
        }

        public int Id
        {
            get
            {
                // The parameter starts as DBNull.Value, so reading Id before assigning it throws
                // InvalidCastException; after a set, this unboxes the int the setter stored.
                return (int)paramId.Value;
            }
            set
            {
                paramId.Value = value;
            }
        }

        public string LineName
        {
            get
            {
                // While the value is still DBNull this cast throws InvalidCastException; if null
                // was assigned, the getter returns null.
                return (string)paramLineName.Value;
            }
            set
            {
                // Assigning null stores a C# null, not DBNull.Value, so the parameter no longer
                // holds the SQL NULL it started with.
                paramLineName.Value = value;
            }
        }

        public string WaySites
        {
            get
            {
                return (string)paramWaySites.Value;
            }
            set
            {
                paramWaySites.Value = value;
            }
        }

        public string StartSite
        {
            get
            {
                return (string)paramStartSite.Value;
            }
            set
            {
                paramStartSite.Value = value;
            }
        }

        public string EndSite
        {
            get
            {
                return (string)paramEndSite.Value;
            }
            set
            {
                paramEndSite.Value = value;
            }
        }

        public string SummerTime
        {
            get
            {
                return (string)paramSummerTime.Value;
            }
            set
            {
                paramSummerTime.Value = value;
            }
        }

        public string WinterTime
        {
            get
            {
                return (string)paramWinterTime.Value;
            }
            set
            {
                paramWinterTime.Value = value;
            }
        }

        public string MainSites
        {
            get
            {
                return (string)paramMainSites.Value;
            }
            set
            {
                paramMainSites.Value = value;
            }
        }

        public string TimeInterval
        {
            get
            {
                return (string)paramTimeInterval.Value;
            }
            set
            {
                paramTimeInterval.Value = value;
            }
        }

        public string Mileage
        {
            get
            {
                // Mileage is carried as text, not as a number, and is passed on exactly as given,
                // within the 50-character VarChar limit.
                return (string)paramMileage.Value;
            }
            set
            {
                paramMileage.Value = value;
            }
        }

        public string CreateUser
        {
            get
            {
                return (string)paramCreateUser.Value;
            }
            set
            {
                paramCreateUser.Value = value;
            }
        }

        public string UpdateUser
        {
            get
            {
                return (string)paramUpdateUser.Value;
            }
            set
            {
                paramUpdateUser.Value = value;
            }
        }

        public DateTime UpdateDateTime
        {
            get
            {
                return (DateTime)paramUpdateDateTime.Value;
            }
            set
            {
                // SQL datetime starts at 1753-01-01, so default(DateTime) or any earlier date is
                // rejected only when the command executes, not here.
                paramUpdateDateTime.Value = value;
            }
        }

        public short Flag
        {
            get
            {
                // Unboxing works because the setter stores a short; before any set, the DBNull
                // value makes this throw InvalidCastException.
                return (short)paramFlag.Value;
            }
            set
            {
                // SmallInt holds -32768 to 32767, the same range as short, so every short value
                // fits.
                paramFlag.Value = value;
            }
        }

        public DateTime FlagDateTime
        {
            get
            {
                return (DateTime)paramFlagDateTime.Value;
            }
            set
            {
                paramFlagDateTime.Value = value;
            }
        }

        /// <summary>
        /// Builds each parameter the same way: name, SQL type, size or precision, Input direction,
        /// DBNull value, then Add to sqlComm.Parameters. The constructor already calls it, and
        /// another call would add fifteen more parameters without removing the first ones.
        /// </summary>
        public void ConfigParameter()
        {
            paramId = new SqlParameter();
            paramId.ParameterName = "@Id";
            paramId.SqlDbType =  SqlDbType.Int;
            // Precision 10 with Scale 0 matches the ten digits of int's largest value, 2147483647.
            paramId.Precision = 10;
            paramId.Scale = 0;
            // Input only, so the procedure cannot write back into these parameters and the getters
            // return only what the caller set.
            paramId.Direction =  ParameterDirection.Input;
            // Because every parameter starts at DBNull.Value, any argument that is never assigned
            // is passed to the procedure as SQL NULL.
            paramId.Value =  DBNull.Value;
            sqlComm.Parameters.Add(paramId); 
            paramLineName = new SqlParameter();
            paramLineName.ParameterName = "@LineName";
            paramLineName.SqlDbType =  SqlDbType.VarChar;
            // For VarChar with Size 50, a longer string is truncated to 50 characters when sent,
            // with no error raised here.
            paramLineName.Size = 50;
            paramLineName.Direction =  ParameterDirection.Input;
            paramLineName.Value =  DBNull.Value;
            sqlComm.Parameters.Add(paramLineName); 
            paramWaySites = new SqlParameter();
            paramWaySites.ParameterName = "@WaySites";
            paramWaySites.SqlDbType =  SqlDbType.Text;
            // Int32.MaxValue puts no practical length cap on this Text parameter, so WaySites is
            // not cut at 50 characters like the VarChar fields.
            paramWaySites.Size = Int32.MaxValue;
            paramWaySites.Direction =  ParameterDirection.Input;
            paramWaySites.Value =  DBNull.Value;
            sqlComm.Parameters.Add(paramWaySites); 
            paramStartSite = new SqlParameter();
            paramStartSite.ParameterName = "@StartSite";
            paramStartSite.SqlDbType =  SqlDbType.VarChar;
            paramStartSite.Size = 50;
            paramStartSite.Direction =  ParameterDirection.Input;
            paramStartSite.Value =  DBNull.Value;
            sqlComm.Parameters.Add(paramStartSite); 
            paramEndSite = new SqlParameter();
            paramEndSite.ParameterName = "@EndSite";
            paramEndSite.SqlDbType =  SqlDbType.VarChar;
            paramEndSite.Size = 50;
            paramEndSite.Direction =  ParameterDirection.Input;
            paramEndSite.Value =  DBNull.Value;
            sqlComm.Parameters.Add(paramEndSite); 
            paramSummerTime = new SqlParameter();
            paramSummerTime.ParameterName = "@SummerTime";
            paramSummerTime.SqlDbType =  SqlDbType.VarChar;
            paramSummerTime.Size = 50;
            paramSummerTime.Direction =  ParameterDirection.Input;
            paramSummerTime.Value =  DBNull.Value;
            sqlComm.Parameters.Add(paramSummerTime); 
            paramWinterTime = new SqlParameter();
            paramWinterTime.ParameterName = "@WinterTime";
            paramWinterTime.SqlDbType =  SqlDbType.VarChar;
            paramWinterTime.Size = 50;
            paramWinterTime.Direction =  ParameterDirection.Input;
            paramWinterTime.Value =  DBNull.Value;
            sqlComm.Parameters.Add(paramWinterTime); 
            paramMainSites = new SqlParameter();
            paramMainSites.ParameterName = "@MainSites";
            paramMainSites.SqlDbType =  SqlDbType.VarChar;
            // MainSites alone among the VarChar parameters allows 53 characters.
            paramMainSites.Size = 53;
            paramMainSites.Direction =  ParameterDirection.Input;
            paramMainSites.Value =  DBNull.Value;
            sqlComm.Parameters.Add(paramMainSites); 
            paramTimeInterval = new SqlParameter();
            paramTimeInterval.ParameterName = "@TimeInterval";
            paramTimeInterval.SqlDbType =  SqlDbType.VarChar;
            paramTimeInterval.Size = 50;
            paramTimeInterval.Direction =  ParameterDirection.Input;
            paramTimeInterval.Value =  DBNull.Value;
            sqlComm.Parameters.Add(paramTimeInterval); 
            paramMileage = new SqlParameter();
            paramMileage.ParameterName = "@Mileage";
            paramMileage.SqlDbType =  SqlDbType.VarChar;
            paramMileage.Size = 50;
            paramMileage.Direction =  ParameterDirection.Input;
            paramMileage.Value =  DBNull.Value;
            sqlComm.Parameters.Add(paramMileage); 
            paramCreateUser = new SqlParameter();
            paramCreateUser.ParameterName = "@CreateUser";
            paramCreateUser.SqlDbType =  SqlDbType.VarChar;
            paramCreateUser.Size = 50;
            paramCreateUser.Direction =  ParameterDirection.Input;
            paramCreateUser.Value =  DBNull.Value;
            sqlComm.Parameters.Add(paramCreateUser); 
            paramUpdateUser = new SqlParameter();
            paramUpdateUser.ParameterName = "@UpdateUser";
            paramUpdateUser.SqlDbType =  SqlDbType.VarChar;
            paramUpdateUser.Size = 50;
            paramUpdateUser.Direction =  ParameterDirection.Input;
            paramUpdateUser.Value =  DBNull.Value;
            sqlComm.Parameters.Add(paramUpdateUser); 
            paramUpdateDateTime = new SqlParameter();
            paramUpdateDateTime.ParameterName = "@UpdateDateTime";
            paramUpdateDateTime.SqlDbType =  SqlDbType.DateTime;
            paramUpdateDateTime.Size = 16;
            paramUpdateDateTime.Scale = 3;
            paramUpdateDateTime.Direction =  ParameterDirection.Input;
            paramUpdateDateTime.Value =  DBNull.Value;
            sqlComm.Parameters.Add(paramUpdateDateTime); 
            paramFlag = new SqlParameter();
            paramFlag.ParameterName = "@Flag";
            paramFlag.SqlDbType =  SqlDbType.SmallInt;
            paramFlag.Precision = 5;
            paramFlag.Scale = 0;
            paramFlag.Direction =  ParameterDirection.Input;
            paramFlag.Value =  DBNull.Value;
            sqlComm.Parameters.Add(paramFlag); 
            paramFlagDateTime = new SqlParameter();
            paramFlagDateTime.ParameterName = "@FlagDateTime";
            paramFlagDateTime.SqlDbType =  SqlDbType.DateTime;
            paramFlagDateTime.Size = 16;
            paramFlagDateTime.Scale = 3;
            paramFlagDateTime.Direction =  ParameterDirection.Input;
            paramFlagDateTime.Value =  DBNull.Value;
            // Added last, which leaves sqlComm.Parameters with fifteen entries, one for each
            // property.
            sqlComm.Parameters.Add(paramFlagDateTime); 
        }
    }
}
