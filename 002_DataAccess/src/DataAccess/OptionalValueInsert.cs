/*
 * Wraps the stored procedure [dbo].[OptionalValueInsert]. The constructor configures the base with
 * the "kygl2" connection string and this procedure name, then ConfigParameter adds nine parameters
 * to sqlComm, each starting as DBNull. The typed properties read and write those SqlParameter
 * objects directly, so values set on one instance stay in place for any later execution of it. @ID
 * is the only InputOutput parameter, so after execution the ID getter returns what the procedure
 * assigned to it. The other eight are inputs, and their getters only return what was set.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlServer;
using ESpace.DALibrary;
using ESpace.DALibrary.Alogrim;


    /// <summary>
    /// DataAccessor Class for [OptionalValueInsert]
    /// </summary>
    ///
    #region [OptionalValueInsert]

namespace VELNOLIA.DataAccess
{
    /// <summary>
    /// Gets the connection, command and sqlComm from DataAccessBase; this class adds only the
    /// parameter definitions and typed properties for them.
    /// </summary>
    public class OptionalValueInsert : DataAccessBase
    {

 	

        #region Member Variables

        
	    /// <summary>
	    /// Each field references a parameter that lives in sqlComm, so a property write goes
	    /// straight into the command.
	    /// </summary>
	    private SqlParameter paramID;
	    private SqlParameter paramText;
	    private SqlParameter paramValue;
	    private SqlParameter paramDescription;
	    private SqlParameter paramCreateUser;
	    private SqlParameter paramUpdateUser;
	    private SqlParameter paramUpdateDateTime;
	    private SqlParameter paramFlag;
	    private SqlParameter paramFlagDateTime;
	    #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public OptionalValueInsert()
        {
            this.EncryptMethod = SymmProvEnum.TripleDES;
            this.Key = "123";
            this.IV = "abc";
            // If appSettings has no "kygl2" entry, AppSettings returns null and ConnectionString
            // is set to null.
            this.ConnectionString = ConfigurationManager.AppSettings["kygl2"];
            this.InitCommand("[dbo].[OptionalValueInsert]");
            // Runs last so that every parameter is added once, to the command InitCommand
            // prepared. A second call would add another set with the same names.
            ConfigParameter();
        }

	public int ID
	{
		get
		{
			// Returns the value the procedure wrote into @ID, or the one set earlier. A NULL or
			// unset value is DBNull, and the int cast throws InvalidCastException.
			return (int)this.paramID.Value;
		}
		set
		{
			this.paramID.Value = value;
		}
	}
	public string Text
	{
		get
		{
			// Casting DBNull to string throws InvalidCastException, so Text has to be set before
			// it is read.
			return (string)this.paramText.Value;
		}
		set
		{
			this.paramText.Value = value;
		}
	}
	public string Value
	{
		get
		{
			// Value holds a string here and maps to a 50-character VarChar, so any number must be
			// passed as text.
			return (string)this.paramValue.Value;
		}
		set
		{
			this.paramValue.Value = value;
		}
	}
	public string Description
	{
		get
		{
			return (string)this.paramDescription.Value;
		}
		set
		{
			this.paramDescription.Value = value;
		}
	}
	public string CreateUser
	{
		get
		{
			return (string)this.paramCreateUser.Value;
		}
		set
		{
			this.paramCreateUser.Value = value;
		}
	}
	public string UpdateUser
	{
		get
		{
			return (string)this.paramUpdateUser.Value;
		}
		set
		{
			this.paramUpdateUser.Value = value;
		}
	}
	public DateTime UpdateDateTime
	{
		get
		{
			// Unboxing DateTime from the DBNull start value throws InvalidCastException, so
			// UpdateDateTime must be assigned before it is read.
			return (DateTime)this.paramUpdateDateTime.Value;
		}
		set
		{
			this.paramUpdateDateTime.Value = value;
		}
	}
	public short Flag
	{
		get
		{
			// SmallInt shares short's range of -32,768 to 32,767, so a value stored through the
			// setter unboxes back as short.
			return (short)this.paramFlag.Value;
		}
		set
		{
			this.paramFlag.Value = value;
		}
	}
	public DateTime FlagDateTime
	{
		get
		{
			return (DateTime)this.paramFlagDateTime.Value;
		}
		set
		{
			this.paramFlagDateTime.Value = value;
		}
	}







        #region ConfigParameter
        public void ConfigParameter()
        {
                                                        // Each block builds one parameter with its @ name,
                                                        // SQL type, size or precision, direction and a
                                                        // DBNull start value, then adds it to sqlComm.
                                                        this.paramID = new SqlParameter();
	    this.paramID.ParameterName = "@ID";
	    this.paramID.SqlDbType = SqlDbType.Int;
	    this.paramID.Precision = 10;
	    this.paramID.Scale = 0;
	    // InputOutput sends the current ID, which is DBNull unless set, and receives whatever the
	    // procedure assigns, which the ID getter returns.
	    this.paramID.Direction = ParameterDirection.InputOutput;
	    this.paramID.Value = DBNull.Value;
	    this.sqlComm.Parameters.Add(this.paramID);
	    this.paramText = new SqlParameter();
	    this.paramText.ParameterName = "@Text";
	    this.paramText.SqlDbType = SqlDbType.VarChar;
	    // Text, Value and Description are each capped at 50 characters, so a 60-character string
	    // is sent as its first 50.
	    this.paramText.Size = 50;
	    this.paramText.Direction = ParameterDirection.Input;
	    this.paramText.Value = DBNull.Value;
	    this.sqlComm.Parameters.Add(this.paramText);
	    this.paramValue = new SqlParameter();
	    this.paramValue.ParameterName = "@Value";
	    this.paramValue.SqlDbType = SqlDbType.VarChar;
	    this.paramValue.Size = 50;
	    this.paramValue.Direction = ParameterDirection.Input;
	    this.paramValue.Value = DBNull.Value;
	    this.sqlComm.Parameters.Add(this.paramValue);
	    this.paramDescription = new SqlParameter();
	    this.paramDescription.ParameterName = "@Description";
	    this.paramDescription.SqlDbType = SqlDbType.VarChar;
	    this.paramDescription.Size = 50;
	    this.paramDescription.Direction = ParameterDirection.Input;
	    this.paramDescription.Value = DBNull.Value;
	    this.sqlComm.Parameters.Add(this.paramDescription);
	    this.paramCreateUser = new SqlParameter();
	    this.paramCreateUser.ParameterName = "@CreateUser";
	    this.paramCreateUser.SqlDbType = SqlDbType.VarChar;
	    this.paramCreateUser.Size = 50;
	    this.paramCreateUser.Direction = ParameterDirection.Input;
	    this.paramCreateUser.Value = DBNull.Value;
	    this.sqlComm.Parameters.Add(this.paramCreateUser);
	    this.paramUpdateUser = new SqlParameter();
	    this.paramUpdateUser.ParameterName = "@UpdateUser";
	    this.paramUpdateUser.SqlDbType = SqlDbType.VarChar;
	    this.paramUpdateUser.Size = 50;
	    this.paramUpdateUser.Direction = ParameterDirection.Input;
	    this.paramUpdateUser.Value = DBNull.Value;
	    this.sqlComm.Parameters.Add(this.paramUpdateUser);
	    this.paramUpdateDateTime = new SqlParameter();
	    this.paramUpdateDateTime.ParameterName = "@UpdateDateTime";
	    this.paramUpdateDateTime.SqlDbType = SqlDbType.DateTime;
	    this.paramUpdateDateTime.Size = 16;
	    this.paramUpdateDateTime.Scale = 3;
	    this.paramUpdateDateTime.Direction = ParameterDirection.Input;
	    this.paramUpdateDateTime.Value = DBNull.Value;
	    this.sqlComm.Parameters.Add(this.paramUpdateDateTime);
	    this.paramFlag = new SqlParameter();
	    this.paramFlag.ParameterName = "@Flag";
	    this.paramFlag.SqlDbType = SqlDbType.SmallInt;
	    // Precision 5 fits SmallInt, because 32,767 has five digits.
	    this.paramFlag.Precision = 5;
	    this.paramFlag.Scale = 0;
	    this.paramFlag.Direction = ParameterDirection.Input;
	    this.paramFlag.Value = DBNull.Value;
	    this.sqlComm.Parameters.Add(this.paramFlag);
	    this.paramFlagDateTime = new SqlParameter();
	    this.paramFlagDateTime.ParameterName = "@FlagDateTime";
	    this.paramFlagDateTime.SqlDbType = SqlDbType.DateTime;
	    this.paramFlagDateTime.Size = 16;
	    this.paramFlagDateTime.Scale = 3;
	    this.paramFlagDateTime.Direction = ParameterDirection.Input;
	    this.paramFlagDateTime.Value = DBNull.Value;
	    this.sqlComm.Parameters.Add(this.paramFlagDateTime);
        }
        #endregion
 	}
}
#endregion
