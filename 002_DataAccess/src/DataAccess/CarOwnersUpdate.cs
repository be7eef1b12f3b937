/*
 * Wraps the SQL Server stored procedure [dbo].[CarOwnersUpdate] as a reusable command object. The
 * constructor gives the base class its encryption settings and connection string, names the
 * procedure, and then builds nineteen input parameters on sqlComm. Callers fill the typed
 * properties, and each property reads or writes the Value of one parameter directly. No member
 * here runs the command.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlServer;
namespace VELNOLIA.DataAccess
{
    /// <summary>
    /// The parameter objects live as long as the instance, so a value set for one call stays on the
    /// command for later calls until it is overwritten.
    /// </summary>
    public class CarOwnersUpdate:DataAccessBase
    {
	/// <summary>
	/// Each field holds one parameter of sqlComm. Each stays null until ConfigParameter runs, so a
	/// property used before that would throw NullReferenceException.
	/// </summary>
	SqlParameter paramID;
	SqlParameter paramOwnersName;
	SqlParameter paramOwnersAdress;
	SqlParameter paramOwnersLicenseNo;
	SqlParameter paramLicenseNoApprovalDate;
	SqlParameter paramLicenseNoFromDate;
	SqlParameter paramLicenseNoToDate;
	SqlParameter paramBusinessNo;
	SqlParameter paramBusinessNoApprovalDate;
	SqlParameter paramBusinessNoFromDate;
	SqlParameter paramBusinessNoToDate;
	SqlParameter paramBusinessNature;
	SqlParameter paramCorporate;
	SqlParameter paramPhone;
	SqlParameter paramCreateUser;
	SqlParameter paramUpdateUser;
	SqlParameter paramUpdateDateTime;
	SqlParameter paramFlag;
	SqlParameter paramFlagDateTime;


	public CarOwnersUpdate()
	{
		// The encryption method, Key and IV go to the base class before the connection string is
		// read. ConfigurationManager.AppSettings returns null when the kygl2 key is missing, and
		// that null is passed on as is.
		this.EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.Rijndael;
		this.Key = "123";
		this.IV = "abc";
		this.ConnectionString = ConfigurationManager.AppSettings["kygl2"];
        	// ConfigParameter adds its parameters to sqlComm, so it has to run after the command
        	// has been set up here with the procedure name.
        	this.InitCommand("[dbo].[CarOwnersUpdate]");
	        ConfigParameter();
	 }
	#region SqlPatameter Property
	/// <summary>
	/// Every parameter starts as DBNull.Value, so reading this or any other property before its
	/// setter has run throws InvalidCastException. For example, (int)DBNull.Value cannot be
	/// unboxed.
	/// </summary>
	public int ID
	{
	get 
	{
		return (int)this.paramID.Value;
	}
	set
	{
		this.paramID.Value = value;
	}
	}


	/// <summary>
	/// Setting a string property to null stores null in Value, which is not the same as the initial
	/// DBNull.Value. With null, SqlClient sends no value for the parameter, while DBNull.Value
	/// sends SQL NULL.
	/// </summary>
	public string OwnersName
	{
	get 
	{
		return (string)this.paramOwnersName.Value;
	}
	set
	{
		this.paramOwnersName.Value = value;
	}
	}


	public string OwnersAdress
	{
	get 
	{
		return (string)this.paramOwnersAdress.Value;
	}
	set
	{
		this.paramOwnersAdress.Value = value;
	}
	}


	public string OwnersLicenseNo
	{
	get 
	{
		return (string)this.paramOwnersLicenseNo.Value;
	}
	set
	{
		this.paramOwnersLicenseNo.Value = value;
	}
	}


	/// <summary>
	/// A DateTime left at DateTime.MinValue is earlier than the SQL Server datetime type can hold,
	/// so passing it makes the command fail when it runs, not when the property is set.
	/// </summary>
	public DateTime LicenseNoApprovalDate
	{
	get 
	{
		return (DateTime)this.paramLicenseNoApprovalDate.Value;
	}
	set
	{
		this.paramLicenseNoApprovalDate.Value = value;
	}
	}


	public DateTime LicenseNoFromDate
	{
	get 
	{
		return (DateTime)this.paramLicenseNoFromDate.Value;
	}
	set
	{
		this.paramLicenseNoFromDate.Value = value;
	}
	}


	public DateTime LicenseNoToDate
	{
	get 
	{
		return (DateTime)this.paramLicenseNoToDate.Value;
	}
	set
	{
		this.paramLicenseNoToDate.Value = value;
	}
	}


	public string BusinessNo
	{
	get 
	{
		return (string)this.paramBusinessNo.Value;
	}
	set
	{
		this.paramBusinessNo.Value = value;
	}
	}


	public DateTime BusinessNoApprovalDate
	{
	get 
	{
		return (DateTime)this.paramBusinessNoApprovalDate.Value;
	}
	set
	{
		this.paramBusinessNoApprovalDate.Value = value;
	}
	}


	public DateTime BusinessNoFromDate
	{
	get 
	{
		return (DateTime)this.paramBusinessNoFromDate.Value;
	}
	set
	{
		this.paramBusinessNoFromDate.Value = value;
	}
	}


	public DateTime BusinessNoToDate
	{
	get 
	{
		return (DateTime)this.paramBusinessNoToDate.Value;
	}
	set
	{
		this.paramBusinessNoToDate.Value = value;
	}
	}


	public string BusinessNature
	{
	get 
	{
		return (string)this.paramBusinessNature.Value;
	}
	set
	{
		this.paramBusinessNature.Value = value;
	}
	}


	public string Corporate
	{
	get 
	{
		return (string)this.paramCorporate.Value;
	}
	set
	{
		this.paramCorporate.Value = value;
	}
	}


	public string Phone
	{
	get 
	{
		return (string)this.paramPhone.Value;
	}
	set
	{
		this.paramPhone.Value = value;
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


	/// <summary>
	/// This is a plain input like the others. The value is whatever the caller assigns and is never
	/// filled in automatically.
	/// </summary>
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


	/// <summary>
	/// Int16 has the same range as the SmallInt parameter type, −32768 to 32767, so any value this
	/// setter accepts fits the column type.
	/// </summary>
	public Int16 Flag
	{
	get 
	{
		return (Int16)this.paramFlag.Value;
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

	#endregion
	
	/// <summary>
	/// The constructor calls this once. Calling it again would add a second set of parameters with
	/// the same names to sqlComm and point the fields at the new ones, leaving the old ones
	/// attached to the command.
	/// </summary>
	public void ConfigParameter()
		{
			// Every parameter built below follows the same pattern: name, SQL type, size or
			// precision, Input direction, a DBNull.Value start value, and then Add. Any parameter
			// the caller never sets therefore goes to the procedure as SQL NULL.
			paramID = new SqlParameter();
			paramID.ParameterName = "@ID";
			paramID.SqlDbType = System.Data.SqlDbType.Int;
			// Precision 10 and Scale 0 describe a whole number of up to ten digits, which covers
			// the full int range.
			paramID.Precision = 10;
			paramID.Scale = 0;
			paramID.Direction = System.Data.ParameterDirection.Input;
			paramID.Value = DBNull.Value;
			sqlComm.Parameters.Add( paramID );

			paramOwnersName = new SqlParameter();
			paramOwnersName.ParameterName = "@OwnersName";
			paramOwnersName.SqlDbType = System.Data.SqlDbType.VarChar;
			// For VarChar input, Size is the most data sent. A caller's string longer than 50
			// characters is cut to 50 before it reaches the procedure, and no error is raised.
			paramOwnersName.Size = 50;
			paramOwnersName.Direction = System.Data.ParameterDirection.Input;
			paramOwnersName.Value = DBNull.Value;
			sqlComm.Parameters.Add( paramOwnersName );

			paramOwnersAdress = new SqlParameter();
			paramOwnersAdress.ParameterName = "@OwnersAdress";
			paramOwnersAdress.SqlDbType = System.Data.SqlDbType.VarChar;
			paramOwnersAdress.Size = 50;
			paramOwnersAdress.Direction = System.Data.ParameterDirection.Input;
			paramOwnersAdress.Value = DBNull.Value;
			sqlComm.Parameters.Add( paramOwnersAdress );

			paramOwnersLicenseNo = new SqlParameter();
			paramOwnersLicenseNo.ParameterName = "@OwnersLicenseNo";
			paramOwnersLicenseNo.SqlDbType = System.Data.SqlDbType.VarChar;
			paramOwnersLicenseNo.Size = 50;
			paramOwnersLicenseNo.Direction = System.Data.ParameterDirection.Input;
			paramOwnersLicenseNo.Value = DBNull.Value;
			sqlComm.Parameters.Add( paramOwnersLicenseNo );

			paramLicenseNoApprovalDate = new SqlParameter();
			paramLicenseNoApprovalDate.ParameterName = "@LicenseNoApprovalDate";
			// The DateTime parameters pair SqlDbType.DateTime with Size 16 and Scale 3. The
			// property setters pass a .NET DateTime through unchanged, so any rounding to the
			// column's precision happens on the server side.
			paramLicenseNoApprovalDate.SqlDbType = System.Data.SqlDbType.DateTime;
			paramLicenseNoApprovalDate.Size = 16;
			paramLicenseNoApprovalDate.Scale = 3;
			paramLicenseNoApprovalDate.Direction = System.Data.ParameterDirection.Input;
			paramLicenseNoApprovalDate.Value = DBNull.Value;
			sqlComm.Parameters.Add( paramLicenseNoApprovalDate );

			paramLicenseNoFromDate = new SqlParameter();
			paramLicenseNoFromDate.ParameterName = "@LicenseNoFromDate";
			paramLicenseNoFromDate.SqlDbType = System.Data.SqlDbType.DateTime;
			paramLicenseNoFromDate.Size = 16;
			paramLicenseNoFromDate.Scale = 3;
			paramLicenseNoFromDate.Direction = System.Data.ParameterDirection.Input;
			paramLicenseNoFromDate.Value = DBNull.Value;
			sqlComm.Parameters.Add( paramLicenseNoFromDate );

			paramLicenseNoToDate = new SqlParameter();
			paramLicenseNoToDate.ParameterName = "@LicenseNoToDate";
			paramLicenseNoToDate.SqlDbType = System.Data.SqlDbType.DateTime;
			paramLicenseNoToDate.Size = 16;
			paramLicenseNoToDate.Scale = 3;
			paramLicenseNoToDate.Direction = System.Data.ParameterDirection.Input;
			paramLicenseNoToDate.Value = DBNull.Value;
			sqlComm.Parameters.Add( paramLicenseNoToDate );

			paramBusinessNo = new SqlParameter();
			paramBusinessNo.ParameterName = "@BusinessNo";
			paramBusinessNo.SqlDbType = System.Data.SqlDbType.VarChar;
			paramBusinessNo.Size = 50;
			paramBusinessNo.Direction = System.Data.ParameterDirection.Input;
			paramBusinessNo.Value = DBNull.Value;
			sqlComm.Parameters.Add( paramBusinessNo );

			paramBusinessNoApprovalDate = new SqlParameter();
			paramBusinessNoApprovalDate.ParameterName = "@BusinessNoApprovalDate";
			paramBusinessNoApprovalDate.SqlDbType = System.Data.SqlDbType.DateTime;
			paramBusinessNoApprovalDate.Size = 16;
			paramBusinessNoApprovalDate.Scale = 3;
			paramBusinessNoApprovalDate.Direction = System.Data.ParameterDirection.Input;
			paramBusinessNoApprovalDate.Value = DBNull.Value;
			sqlComm.Parameters.Add( paramBusinessNoApprovalDate );

			paramBusinessNoFromDate = new SqlParameter();
			paramBusinessNoFromDate.ParameterName = "@BusinessNoFromDate";
			paramBusinessNoFromDate.SqlDbType = System.Data.SqlDbType.DateTime;
			paramBusinessNoFromDate.Size = 16;
			paramBusinessNoFromDate.Scale = 3;
			paramBusinessNoFromDate.Direction = System.Data.ParameterDirection.Input;
			paramBusinessNoFromDate.Value = DBNull.Value;
			sqlComm.Parameters.Add( paramBusinessNoFromDate );

			paramBusinessNoToDate = new SqlParameter();
			paramBusinessNoToDate.ParameterName = "@BusinessNoToDate";
			paramBusinessNoToDate.SqlDbType = System.Data.SqlDbType.DateTime;
			paramBusinessNoToDate.Size = 16;
			paramBusinessNoToDate.Scale = 3;
			paramBusinessNoToDate.Direction = System.Data.ParameterDirection.Input;
			paramBusinessNoToDate.Value = DBNull.Value;
			sqlComm.Parameters.Add( paramBusinessNoToDate );

			paramBusinessNature = new SqlParameter();
			paramBusinessNature.ParameterName = "@BusinessNature";
			paramBusinessNature.SqlDbType = System.Data.SqlDbType.VarChar;
			paramBusinessNature.Size = 50;
			paramBusinessNature.Direction = System.Data.ParameterDirection.Input;
			paramBusinessNature.Value = DBNull.Value;
			sqlComm.Parameters.Add( paramBusinessNature );

			paramCorporate = new SqlParameter();
			paramCorporate.ParameterName = "@Corporate";
			paramCorporate.SqlDbType = System.Data.SqlDbType.VarChar;
			paramCorporate.Size = 50;
			paramCorporate.Direction = System.Data.ParameterDirection.Input;
			paramCorporate.Value = DBNull.Value;
			sqlComm.Parameters.Add( paramCorporate );

			paramPhone = new SqlParameter();
			paramPhone.ParameterName = "@Phone";
			paramPhone.SqlDbType = System.Data.SqlDbType.VarChar;
			paramPhone.Size = 50;
			paramPhone.Direction = System.Data.ParameterDirection.Input;
			paramPhone.Value = DBNull.Value;
			sqlComm.Parameters.Add( paramPhone );

			paramCreateUser = new SqlParameter();
			paramCreateUser.ParameterName = "@CreateUser";
			paramCreateUser.SqlDbType = System.Data.SqlDbType.VarChar;
			paramCreateUser.Size = 50;
			paramCreateUser.Direction = System.Data.ParameterDirection.Input;
			paramCreateUser.Value = DBNull.Value;
			sqlComm.Parameters.Add( paramCreateUser );

			paramUpdateUser = new SqlParameter();
			paramUpdateUser.ParameterName = "@UpdateUser";
			paramUpdateUser.SqlDbType = System.Data.SqlDbType.VarChar;
			paramUpdateUser.Size = 50;
			paramUpdateUser.Direction = System.Data.ParameterDirection.Input;
			paramUpdateUser.Value = DBNull.Value;
			sqlComm.Parameters.Add( paramUpdateUser );

			paramUpdateDateTime = new SqlParameter();
			paramUpdateDateTime.ParameterName = "@UpdateDateTime";
			paramUpdateDateTime.SqlDbType = System.Data.SqlDbType.DateTime;
			paramUpdateDateTime.Size = 16;
			paramUpdateDateTime.Scale = 3;
			paramUpdateDateTime.Direction = System.Data.ParameterDirection.Input;
			paramUpdateDateTime.Value = DBNull.Value;
			sqlComm.Parameters.Add( paramUpdateDateTime );

			paramFlag = new SqlParameter();
			paramFlag.ParameterName = "@Flag";
			// SmallInt matches the Int16 type of the Flag property, and Precision 5 matches its
			// five-digit maximum of 32767.
			paramFlag.SqlDbType = System.Data.SqlDbType.SmallInt;
			paramFlag.Precision = 5;
			paramFlag.Scale = 0;
			paramFlag.Direction = System.Data.ParameterDirection.Input;
			paramFlag.Value = DBNull.Value;
			sqlComm.Parameters.Add( paramFlag );

			// This is the last of the nineteen parameters. The procedure receives each one by its
			// @ name, and the ParameterName of each must match a parameter the procedure declares.
			paramFlagDateTime = new SqlParameter();
			paramFlagDateTime.ParameterName = "@FlagDateTime";
			paramFlagDateTime.SqlDbType = System.Data.SqlDbType.DateTime;
			paramFlagDateTime.Size = 16;
			paramFlagDateTime.Scale = 3;
			paramFlagDateTime.Direction = System.Data.ParameterDirection.Input;
			paramFlagDateTime.Value = DBNull.Value;
			sqlComm.Parameters.Add( paramFlagDateTime );
		}
  }
}
