/*
 * Binds the nine arguments of [dbo].[OptionalValueUpdate] to typed properties, one SqlParameter
 * per argument. The constructor sets the inherited encryption and connection settings, names the
 * procedure with InitCommand and then calls ConfigParameter. ConfigParameter creates every
 * parameter as an input holding DBNull.Value and adds it to sqlComm. Setters overwrite a
 * parameter's Value directly and getters cast it back, so a property read before its first
 * assignment fails the cast.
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
    /// Parameter values persist between uses, so reusing an instance for another row sends any
    /// property that was not reassigned with its earlier value.
    /// </summary>
    public class OptionalValueUpdate : DataAccessBase
    {
        private SqlParameter paramID;
        private SqlParameter paramText;
        private SqlParameter paramValue;
        private SqlParameter paramDescription;
        private SqlParameter paramCreateUser;
        private SqlParameter paramUpdateUser;
        private SqlParameter paramUpdateDateTime;
        private SqlParameter paramFlag;
        private SqlParameter paramFlagDateTime;

        /// <total> 
        /// Initialize a instance of Class OptionalValueUpdate, 
        /// and assign the value to all of the fields.
        /// </total>
        public OptionalValueUpdate()
        {
            EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
			Key = "123";
			IV = "abc";
			// A missing kygl2 entry makes AppSettings return null, and that null is assigned to
			// ConnectionString.
			ConnectionString = ConfigurationManager.AppSettings["kygl2"];
            InitCommand("[dbo].[OptionalValueUpdate]");
            // Called after InitCommand. Until it runs, the param fields are null and every
            // property throws NullReferenceException.
            ConfigParameter();
        }

        public int ID
        {
            get
            {
                return (int)paramID.Value;
            }
            set
            {
                paramID.Value = value;
            }
        }

        public string Text
        {
            get
            {
                return (string)paramText.Value;
            }
            set
            {
                paramText.Value = value;
            }
        }

        /// <summary>
        /// This is an ordinary string property that shares a name with SqlParameter.Value; it reads
        /// and sets paramValue.Value.
        /// </summary>
        public string Value
        {
            get
            {
                return (string)paramValue.Value;
            }
            set
            {
                paramValue.Value = value;
            }
        }

        public string Description
        {
            get
            {
                return (string)paramDescription.Value;
            }
            set
            {
                paramDescription.Value = value;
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
                // While unassigned, this parameter holds DBNull.Value and the DateTime cast throws
                // InvalidCastException.
                return (DateTime)paramUpdateDateTime.Value;
            }
            set
            {
                // SQL datetime starts at 1753-01-01, so an earlier DateTime such as
                // DateTime.MinValue is rejected only when the command executes.
                paramUpdateDateTime.Value = value;
            }
        }

        public short Flag
        {
            get
            {
                return (short)paramFlag.Value;
            }
            set
            {
                // Sent as SmallInt, whose range of -32768 to 32767 equals that of short, so no
                // value overflows on the way.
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
        /// Every parameter goes through the same steps: name, SQL type, size or precision, Input
        /// direction, DBNull value, then Add to sqlComm.Parameters. A second call would add another
        /// nine parameters without removing the first ones.
        /// </summary>
        public void ConfigParameter()
        {
            paramID = new SqlParameter();
            paramID.ParameterName = "@ID";
            paramID.SqlDbType =  SqlDbType.Int;
            // Precision 10 covers the ten digits of int's largest value, 2147483647.
            paramID.Precision = 10;
            paramID.Scale = 0;
            paramID.Direction =  ParameterDirection.Input;
            // Starting at DBNull.Value means an argument that is never set is passed as SQL NULL.
            paramID.Value =  DBNull.Value;
            sqlComm.Parameters.Add(paramID); 
            paramText = new SqlParameter();
            paramText.ParameterName = "@Text";
            paramText.SqlDbType =  SqlDbType.VarChar;
            // Text, Value, Description and both user fields are VarChar(50), so longer strings are
            // truncated to 50 characters when sent rather than rejected here.
            paramText.Size = 50;
            paramText.Direction =  ParameterDirection.Input;
            paramText.Value =  DBNull.Value;
            sqlComm.Parameters.Add(paramText); 
            paramValue = new SqlParameter();
            paramValue.ParameterName = "@Value";
            paramValue.SqlDbType =  SqlDbType.VarChar;
            paramValue.Size = 50;
            paramValue.Direction =  ParameterDirection.Input;
            paramValue.Value =  DBNull.Value;
            sqlComm.Parameters.Add(paramValue); 
            paramDescription = new SqlParameter();
            paramDescription.ParameterName = "@Description";
            paramDescription.SqlDbType =  SqlDbType.VarChar;
            paramDescription.Size = 50;
            paramDescription.Direction =  ParameterDirection.Input;
            paramDescription.Value =  DBNull.Value;
            sqlComm.Parameters.Add(paramDescription); 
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
            // Input only, so executing the procedure never changes what the getters return.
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
            // Once this runs there are nine parameters in all, matching the nine properties one to
            // one.
            sqlComm.Parameters.Add(paramFlagDateTime); 
        }
    }
}
