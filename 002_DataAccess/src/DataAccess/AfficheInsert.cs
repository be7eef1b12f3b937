/*
 * Wraps the stored procedure [dbo].[AfficheInsert] as a reusable command object. The constructor
 * points the base DataAccessBase at a connection string and the procedure name, and
 * ConfigParameter then builds one SqlParameter per procedure argument and adds it to the base's
 * sqlComm. The typed properties read and write those parameter objects directly, so the class
 * keeps no separate copy of the values. AfficheID is the only InputOutput parameter, so after
 * execution its getter returns whatever the procedure wrote back. Each parameter starts as DBNull,
 * so reading a property before setting it throws on the cast.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlServer;
using ESpace.DALibrary;
using ESpace.DALibrary.Alogrim;


    /// <summary>
    /// DataAccessor Class for [AfficheInsert]
    /// </summary>
    ///
    #region [AfficheInsert]

namespace VELNOLIA.DataAccess
{
    /// <summary>
    /// Relies on DataAccessBase for ConnectionString, InitCommand, sqlComm and the EncryptMethod,
    /// Key and IV settings; this class only adds the parameter set and typed access to it.
    /// </summary>
    public class AfficheInsert : DataAccessBase
    {

 	

        #region Member Variables

        
	    /// <summary>
	    /// Each field is the same SqlParameter instance that ConfigParameter adds to sqlComm, so a
	    /// property set here changes what the command sends on its next execution.
	    /// </summary>
	    private SqlParameter paramAfficheID;
	    private SqlParameter paramCaption;
	    private SqlParameter paramAfficheContent;
	    private SqlParameter paramIssuanceDate;
	    private SqlParameter paramCreateUser;
	    private SqlParameter paramUpdateUser;
	    private SqlParameter paramUpdateDateTime;
	    private SqlParameter paramFlag;
	    private SqlParameter paramFlagDateTime;
	    #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public AfficheInsert()
        {
            this.EncryptMethod = SymmProvEnum.TripleDES;
            this.Key = "123";
            this.IV = "abc";
            // The connection string is read from the appSettings key "kygl2"; if that key is
            // absent, AppSettings returns null and ConnectionString is set to null.
            this.ConnectionString = ConfigurationManager.AppSettings["kygl2"];
            // InitCommand receives the schema-qualified procedure name before any parameters
            // exist; ConfigParameter below then fills the sqlComm held by the base.
            this.InitCommand("[dbo].[AfficheInsert]");
            // Runs once per instance, as the constructor's last step. Because the method is
            // public, calling it again would replace every field and add a second set of
            // parameters with the same names to sqlComm.
            ConfigParameter();
        }

	public int AfficheID
	{
		get
		{
			// Unboxes the parameter value. While Value is DBNull, either before any set or when
			// the procedure returned NULL, this cast throws InvalidCastException.
			return (int)this.paramAfficheID.Value;
		}
		set
		{
			// Stores the boxed int in the InputOutput parameter, which is sent in and may be
			// replaced by the value the procedure assigns.
			this.paramAfficheID.Value = value;
		}
	}
	public string Caption
	{
		get
		{
			// A string cast on DBNull throws InvalidCastException, so Caption must be set before
			// it is read back.
			return (string)this.paramCaption.Value;
		}
		set
		{
			this.paramCaption.Value = value;
		}
	}
	public string AfficheContent
	{
		get
		{
			return (string)this.paramAfficheContent.Value;
		}
		set
		{
			this.paramAfficheContent.Value = value;
		}
	}
	public DateTime IssuanceDate
	{
		get
		{
			// Unboxing to DateTime throws InvalidCastException until a date has been assigned,
			// because the start value is DBNull.
			return (DateTime)this.paramIssuanceDate.Value;
		}
		set
		{
			this.paramIssuanceDate.Value = value;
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
			// SmallInt holds -32,768 to 32,767, the same range as short, so a value stored through
			// the setter unboxes back cleanly.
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
                                                        // Each block creates one parameter and sets its @
                                                        // name, SQL type, size or precision, direction and a
                                                        // DBNull start value before adding it to sqlComm.
                                                        this.paramAfficheID = new SqlParameter();
	    this.paramAfficheID.ParameterName = "@AfficheID";
	    this.paramAfficheID.SqlDbType = SqlDbType.Int;
	    // Precision 10 with scale 0 covers Int's full range, because 2,147,483,647 has ten digits.
	    this.paramAfficheID.Precision = 10;
	    this.paramAfficheID.Scale = 0;
	    // InputOutput sends the current AfficheID, which is DBNull unless it was set, and accepts
	    // the value the procedure writes back, which the AfficheID getter then returns.
	    this.paramAfficheID.Direction = ParameterDirection.InputOutput;
	    this.paramAfficheID.Value = DBNull.Value;
	    this.sqlComm.Parameters.Add(this.paramAfficheID);
	    this.paramCaption = new SqlParameter();
	    this.paramCaption.ParameterName = "@Caption";
	    this.paramCaption.SqlDbType = SqlDbType.VarChar;
	    // Size caps the VarChar characters sent, so a 300-character Caption reaches the procedure
	    // as its first 255 characters.
	    this.paramCaption.Size = 255;
	    this.paramCaption.Direction = ParameterDirection.Input;
	    this.paramCaption.Value = DBNull.Value;
	    this.sqlComm.Parameters.Add(this.paramCaption);
	    this.paramAfficheContent = new SqlParameter();
	    this.paramAfficheContent.ParameterName = "@AfficheContent";
	    this.paramAfficheContent.SqlDbType = SqlDbType.Text;
	    // Text with Size int.MaxValue sets no practical client-side limit on the content length.
	    this.paramAfficheContent.Size = int.MaxValue;
	    this.paramAfficheContent.Direction = ParameterDirection.Input;
	    this.paramAfficheContent.Value = DBNull.Value;
	    this.sqlComm.Parameters.Add(this.paramAfficheContent);
	    this.paramIssuanceDate = new SqlParameter();
	    this.paramIssuanceDate.ParameterName = "@IssuanceDate";
	    this.paramIssuanceDate.SqlDbType = SqlDbType.DateTime;
	    this.paramIssuanceDate.Size = 16;
	    this.paramIssuanceDate.Scale = 3;
	    this.paramIssuanceDate.Direction = ParameterDirection.Input;
	    this.paramIssuanceDate.Value = DBNull.Value;
	    this.sqlComm.Parameters.Add(this.paramIssuanceDate);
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
	    // Precision 5 matches SmallInt, because 32,767 has five digits.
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
