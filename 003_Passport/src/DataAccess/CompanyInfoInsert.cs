/*
 * Wraps the CompanyInfoInsert stored procedure as a command object. The constructor fixes the
 * connection and the procedure name, and ConfigParameter builds twenty SqlParameters and adds each
 * to sqlComm. Each public property reads or writes the Value of its parameter directly. Callers
 * set the properties, run the command through the base class and can then read CompanyID back,
 * because it is the only parameter declared InputOutput. Every parameter starts as DBNull, so any
 * column the caller leaves unset is sent as SQL NULL.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess
{
	/// <summary>
	/// The class holds no values of its own; every property is a view onto a parameter already
	/// attached to the command, so setting a property changes what the next execution sends.
	/// </summary>
	public class CompanyInfoInsert:DataAccessBase
	{
		#region Private Properties
		/// <summary>
		/// Each field is created once in ConfigParameter and kept so the properties reach the same
		/// object that sqlComm holds; assigning a new SqlParameter to a field later would leave the
		/// old one in the command and detach the property from what is sent.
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
		/// <summary>
		/// CreateTime through UpdateUser are plain inputs that nothing in this class fills in, so
		/// the caller supplies these audit values or they go to the procedure as NULL.
		/// </summary>
		private SqlParameter paramCreateTime; 
		private SqlParameter paramCreateUser; 
		private SqlParameter paramUpdateTime; 
		private SqlParameter paramUpdateUser; 

		#endregion

		#region Constructor
		/// <summary>
		/// The order matters: the connection settings come first, then InitCommand with the
		/// procedure name, then ConfigParameter, which adds to sqlComm and so runs last.
		/// </summary>
		public CompanyInfoInsert()
		{
			// The encryption method, key and IV are set on the base class ahead of the connection
			// string; the other data-access classes here assign the same three values.
			this.EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.Des;
			this.Key = "1234";
			this.IV = "1234";
			// The connection string comes from the Passport entry in appSettings; if that key is
			// absent, the indexer returns null and null is what gets assigned.
			this.ConnectionString =ConfigurationManager.AppSettings["Passport"];
			// The bracketed, schema-qualified name identifies the procedure this command calls.
			this.InitCommand("[dbo].[CompanyInfoInsert]");
			this.ConfigParameter();
		}
		#endregion

		#region Method

		#endregion

		#region Private Property
		/// <summary>
		/// The getter unboxes the parameter Value. Until a value is assigned, or the procedure
		/// writes one back, that Value is DBNull and the int cast throws InvalidCastException.
		/// </summary>
		public int CompanyID 
		{
			get 
			{ 
				return (int)this.paramCompanyID.Value; 
			}
			set 
			{ 	
				this.paramCompanyID.Value = value; 
			}
		}
		/// <summary>
		/// String getters cast with (string), which also throws while the Value is still DBNull; a
		/// null passed to the setter is stored as null, not as DBNull.
		/// </summary>
		public string CompanyName 
		{
			get 
			{ 
				return (string)this.paramCompanyName.Value; 
			}
			set 
			{ 	
				this.paramCompanyName.Value = value; 
			}
		}
		public string EMail 
		{
			get 
			{ 
				return (string)this.paramEMail.Value; 
			}
			set 
			{ 	
				this.paramEMail.Value = value; 
			}
		}
		public string Address 
		{
			get 
			{ 
				return (string)this.paramAddress.Value; 
			}
			set 
			{ 	
				this.paramAddress.Value = value; 
			}
		}
		public string Telephone 
		{
			get 
			{ 
				return (string)this.paramTelephone.Value; 
			}
			set 
			{ 	
				this.paramTelephone.Value = value; 
			}
		}
		public string Fax 
		{
			get 
			{ 
				return (string)this.paramFax.Value; 
			}
			set 
			{ 	
				this.paramFax.Value = value; 
			}
		}
		public string Mobile 
		{
			get 
			{ 
				return (string)this.paramMobile.Value; 
			}
			set 
			{ 	
				this.paramMobile.Value = value; 
			}
		}
		public int RegionID 
		{
			get 
			{ 
				return (int)this.paramRegionID.Value; 
			}
			set 
			{ 	
				this.paramRegionID.Value = value; 
			}
		}
		public string RegionIDPath 
		{
			get 
			{ 
				return (string)this.paramRegionIDPath.Value; 
			}
			set 
			{ 	
				this.paramRegionIDPath.Value = value; 
			}
		}
		public string RegionNamePath 
		{
			get 
			{ 
				return (string)this.paramRegionNamePath.Value; 
			}
			set 
			{ 	
				this.paramRegionNamePath.Value = value; 
			}
		}
		public string CASN 
		{
			get 
			{ 
				return (string)this.paramCASN.Value; 
			}
			set 
			{ 	
				this.paramCASN.Value = value; 
			}
		}
		public string EACertification 
		{
			get 
			{ 
				return (string)this.paramEACertification.Value; 
			}
			set 
			{ 	
				this.paramEACertification.Value = value; 
			}
		}
		/// <summary>
		/// Typed short to match the SmallInt parameter, so the setter boxes a short and the
		/// getter's (short) unboxing matches it.
		/// </summary>
		public short Status 
		{
			get 
			{ 
				return (short)this.paramStatus.Value; 
			}
			set 
			{ 	
				this.paramStatus.Value = value; 
			}
		}
		public short AuthStatus 
		{
			get 
			{ 
				return (short)this.paramAuthStatus.Value; 
			}
			set 
			{ 	
				this.paramAuthStatus.Value = value; 
			}
		}
		/// <summary>
		/// CurrentUserCount and MaxUserCount are independent inputs; nothing here compares one with
		/// the other before they are sent.
		/// </summary>
		public int CurrentUserCount 
		{
			get 
			{ 
				return (int)this.paramCurrentUserCount.Value; 
			}
			set 
			{ 	
				this.paramCurrentUserCount.Value = value; 
			}
		}
		public int MaxUserCount 
		{
			get 
			{ 
				return (int)this.paramMaxUserCount.Value; 
			}
			set 
			{ 	
				this.paramMaxUserCount.Value = value; 
			}
		}
		/// <summary>
		/// The getter returns the Value last set, not anything read from the database, because this
		/// parameter is input-only.
		/// </summary>
		public DateTime CreateTime 
		{
			get 
			{ 
				return (DateTime)this.paramCreateTime.Value; 
			}
			set 
			{ 	
				this.paramCreateTime.Value = value; 
			}
		}
		public int CreateUser 
		{
			get 
			{ 
				return (int)this.paramCreateUser.Value; 
			}
			set 
			{ 	
				this.paramCreateUser.Value = value; 
			}
		}
		public DateTime UpdateTime 
		{
			get 
			{ 
				return (DateTime)this.paramUpdateTime.Value; 
			}
			set 
			{ 	
				this.paramUpdateTime.Value = value; 
			}
		}
		public int UpdateUser 
		{
			get 
			{ 
				return (int)this.paramUpdateUser.Value; 
			}
			set 
			{ 	
				this.paramUpdateUser.Value = value; 
			}
		}

		#endregion

		#region Method
		/// <summary>
		/// Runs once from the constructor. For each parameter it sets the name, SQL type, length or
		/// precision, and direction, seeds it with DBNull, adds it to sqlComm and keeps it in its
		/// field for the properties to use.
		/// </summary>
		public void ConfigParameter()
		{
			this.paramCompanyID = new SqlParameter();
			this.paramCompanyID.ParameterName = "@CompanyID";
			this.paramCompanyID.SqlDbType = System.Data.SqlDbType.Int;
			// Precision and Scale matter only for decimal types; for an Int parameter, the
			// SqlDbType alone decides how the value is sent.
			this.paramCompanyID.Precision = 10;
			this.paramCompanyID.Scale = 0;
			// InputOutput lets CompanyID both go in and come back: after the command runs, this
			// same parameter object holds the value the procedure wrote, and the CompanyID
			// property returns it.
			this.paramCompanyID.Direction = System.Data.ParameterDirection.InputOutput;

			// DBNull.Value rather than null, so any column the caller never sets is sent as an
			// explicit SQL NULL.
			this.paramCompanyID.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(this.paramCompanyID);

			this.paramCompanyName = new SqlParameter();
			this.paramCompanyName.ParameterName = "@CompanyName";
			// NVarChar holds Unicode text and its Size of 400 counts characters; the VarChar
			// parameters below are non-Unicode, and their Size counts bytes.
			this.paramCompanyName.SqlDbType = System.Data.SqlDbType.NVarChar;
			this.paramCompanyName.Size = 400;
			this.paramCompanyName.Direction = System.Data.ParameterDirection.Input;

			this.paramCompanyName.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(this.paramCompanyName);

			this.paramEMail = new SqlParameter();
			this.paramEMail.ParameterName = "@EMail";
			this.paramEMail.SqlDbType = System.Data.SqlDbType.VarChar;
			// Strings longer than Size are truncated when sent, so a 120-character address in
			// @EMail reaches the procedure as its first 100 characters.
			this.paramEMail.Size = 100;
			this.paramEMail.Direction = System.Data.ParameterDirection.Input;

			this.paramEMail.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(this.paramEMail);

			this.paramAddress = new SqlParameter();
			this.paramAddress.ParameterName = "@Address";
			this.paramAddress.SqlDbType = System.Data.SqlDbType.NVarChar;
			this.paramAddress.Size = 400;
			this.paramAddress.Direction = System.Data.ParameterDirection.Input;

			this.paramAddress.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(this.paramAddress);

			this.paramTelephone = new SqlParameter();
			this.paramTelephone.ParameterName = "@Telephone";
			this.paramTelephone.SqlDbType = System.Data.SqlDbType.VarChar;
			// Telephone and Fax share a 60-byte limit, and Mobile below has 30, so a longer number
			// is cut the same way as EMail.
			this.paramTelephone.Size = 60;
			this.paramTelephone.Direction = System.Data.ParameterDirection.Input;

			this.paramTelephone.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(this.paramTelephone);

			this.paramFax = new SqlParameter();
			this.paramFax.ParameterName = "@Fax";
			this.paramFax.SqlDbType = System.Data.SqlDbType.VarChar;
			this.paramFax.Size = 60;
			this.paramFax.Direction = System.Data.ParameterDirection.Input;

			this.paramFax.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(this.paramFax);

			this.paramMobile = new SqlParameter();
			this.paramMobile.ParameterName = "@Mobile";
			this.paramMobile.SqlDbType = System.Data.SqlDbType.VarChar;
			this.paramMobile.Size = 30;
			this.paramMobile.Direction = System.Data.ParameterDirection.Input;

			this.paramMobile.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(this.paramMobile);

			this.paramRegionID = new SqlParameter();
			this.paramRegionID.ParameterName = "@RegionID";
			this.paramRegionID.SqlDbType = System.Data.SqlDbType.Int;
			this.paramRegionID.Precision = 10;
			this.paramRegionID.Scale = 0;
			this.paramRegionID.Direction = System.Data.ParameterDirection.Input;

			this.paramRegionID.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(this.paramRegionID);

			this.paramRegionIDPath = new SqlParameter();
			this.paramRegionIDPath.ParameterName = "@RegionIDPath";
			this.paramRegionIDPath.SqlDbType = System.Data.SqlDbType.VarChar;
			// RegionIDPath allows 50 bytes and RegionNamePath 500; both are input-only, so neither
			// value comes back through these parameters.
			this.paramRegionIDPath.Size = 50;
			this.paramRegionIDPath.Direction = System.Data.ParameterDirection.Input;

			this.paramRegionIDPath.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(this.paramRegionIDPath);

			this.paramRegionNamePath = new SqlParameter();
			this.paramRegionNamePath.ParameterName = "@RegionNamePath";
			this.paramRegionNamePath.SqlDbType = System.Data.SqlDbType.VarChar;
			this.paramRegionNamePath.Size = 500;
			this.paramRegionNamePath.Direction = System.Data.ParameterDirection.Input;

			this.paramRegionNamePath.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(this.paramRegionNamePath);

			this.paramCASN = new SqlParameter();
			this.paramCASN.ParameterName = "@CASN";
			this.paramCASN.SqlDbType = System.Data.SqlDbType.VarChar;
			// CASN and EACertification are capped at 20 bytes each; a 25-character CASN would
			// reach the procedure as its first 20.
			this.paramCASN.Size = 20;
			this.paramCASN.Direction = System.Data.ParameterDirection.Input;

			this.paramCASN.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(this.paramCASN);

			this.paramEACertification = new SqlParameter();
			this.paramEACertification.ParameterName = "@EACertification";
			this.paramEACertification.SqlDbType = System.Data.SqlDbType.VarChar;
			this.paramEACertification.Size = 20;
			this.paramEACertification.Direction = System.Data.ParameterDirection.Input;

			this.paramEACertification.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(this.paramEACertification);

			this.paramStatus = new SqlParameter();
			this.paramStatus.ParameterName = "@Status";
			// SmallInt covers -32768 to 32767, the same range as the short properties, so no value
			// set through Status or AuthStatus can overflow it.
			this.paramStatus.SqlDbType = System.Data.SqlDbType.SmallInt;
			this.paramStatus.Precision = 5;
			this.paramStatus.Scale = 0;
			this.paramStatus.Direction = System.Data.ParameterDirection.Input;

			this.paramStatus.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(this.paramStatus);

			this.paramAuthStatus = new SqlParameter();
			this.paramAuthStatus.ParameterName = "@AuthStatus";
			this.paramAuthStatus.SqlDbType = System.Data.SqlDbType.SmallInt;
			this.paramAuthStatus.Precision = 5;
			this.paramAuthStatus.Scale = 0;
			this.paramAuthStatus.Direction = System.Data.ParameterDirection.Input;

			this.paramAuthStatus.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(this.paramAuthStatus);

			this.paramCurrentUserCount = new SqlParameter();
			this.paramCurrentUserCount.ParameterName = "@CurrentUserCount";
			this.paramCurrentUserCount.SqlDbType = System.Data.SqlDbType.Int;
			this.paramCurrentUserCount.Precision = 10;
			this.paramCurrentUserCount.Scale = 0;
			this.paramCurrentUserCount.Direction = System.Data.ParameterDirection.Input;

			this.paramCurrentUserCount.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(this.paramCurrentUserCount);

			this.paramMaxUserCount = new SqlParameter();
			this.paramMaxUserCount.ParameterName = "@MaxUserCount";
			this.paramMaxUserCount.SqlDbType = System.Data.SqlDbType.Int;
			this.paramMaxUserCount.Precision = 10;
			this.paramMaxUserCount.Scale = 0;
			this.paramMaxUserCount.Direction = System.Data.ParameterDirection.Input;

			this.paramMaxUserCount.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(this.paramMaxUserCount);

			this.paramCreateTime = new SqlParameter();
			this.paramCreateTime.ParameterName = "@CreateTime";
			// SQL DateTime accepts only dates from 1753 through 9999 and rounds to steps of about
			// 3 milliseconds, so DateTime.MinValue fails on execution and stored milliseconds may
			// shift.
			this.paramCreateTime.SqlDbType = System.Data.SqlDbType.DateTime;
			this.paramCreateTime.Size = 16;
			this.paramCreateTime.Scale = 3;
			this.paramCreateTime.Direction = System.Data.ParameterDirection.Input;

			this.paramCreateTime.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(this.paramCreateTime);

			this.paramCreateUser = new SqlParameter();
			this.paramCreateUser.ParameterName = "@CreateUser";
			this.paramCreateUser.SqlDbType = System.Data.SqlDbType.Int;
			this.paramCreateUser.Precision = 10;
			this.paramCreateUser.Scale = 0;
			this.paramCreateUser.Direction = System.Data.ParameterDirection.Input;

			this.paramCreateUser.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(this.paramCreateUser);

			this.paramUpdateTime = new SqlParameter();
			this.paramUpdateTime.ParameterName = "@UpdateTime";
			this.paramUpdateTime.SqlDbType = System.Data.SqlDbType.DateTime;
			this.paramUpdateTime.Size = 16;
			this.paramUpdateTime.Scale = 3;
			this.paramUpdateTime.Direction = System.Data.ParameterDirection.Input;

			this.paramUpdateTime.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(this.paramUpdateTime);

			this.paramUpdateUser = new SqlParameter();
			this.paramUpdateUser.ParameterName = "@UpdateUser";
			this.paramUpdateUser.SqlDbType = System.Data.SqlDbType.Int;
			this.paramUpdateUser.Precision = 10;
			this.paramUpdateUser.Scale = 0;
			this.paramUpdateUser.Direction = System.Data.ParameterDirection.Input;

			this.paramUpdateUser.Value = System.DBNull.Value;
			// The last of the twenty parameters; once it is added, every property has a live
			// parameter behind it.
			this.sqlComm.Parameters.Add(this.paramUpdateUser);

		}
		#endregion
	}
}
