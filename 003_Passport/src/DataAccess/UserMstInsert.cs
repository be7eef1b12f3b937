/*
 * Builds a call to [dbo].[UserMstInsert] that carries a whole user record: identity and company,
 * login name and password, contact details, a visit counter, flags, four question-and-answer
 * pairs, and creation and update stamps. The constructor sets the inherited connection and
 * encryption settings, names the procedure, and runs ConfigParameter, which creates twenty-seven
 * parameters and adds them to sqlComm in a fixed order. Each property reads or writes the Value of
 * one of those parameters, so assigning properties is how a caller fills the record before the
 * base class executes the command. Only @UserID is InputOutput; every other parameter is input
 * only.
 */
namespace VELNOLIA.Passport.DataAccess
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
    using System.Configuration;
	using ESpace.DALibrary;
	using ESpace.DALibrary.SqlServer;

	/// <summary>
	/// UserMstInsert
	/// </summary>
	public class UserMstInsert : DataAccessBase
	{
		private SqlParameter paramUserID;
		private SqlParameter paramSubSystemID;
		private SqlParameter paramCompanyID;
		private SqlParameter paramUserName;
		private SqlParameter paramPassword;
		private SqlParameter paramEMail;
		private SqlParameter paramTele;
		private SqlParameter paramTrueName;
		private SqlParameter paramMemo;
		private SqlParameter paramVisitation;
		private SqlParameter paramLastLoginTime;
		/// <summary>
		/// SystemFlag is a 64-bit value, unlike the 16-bit AdminFlag and Status below it.
		/// </summary>
		private SqlParameter paramSystemFlag;
		private SqlParameter paramAdminFlag;
		private SqlParameter paramStatus;
		private SqlParameter paramQuestion1;
		private SqlParameter paramAnswer;
		private SqlParameter paramQuestion2;
		private SqlParameter paramAnswer2;
		private SqlParameter paramQuestion3;
		private SqlParameter paramAnswer3;
		private SqlParameter paramQuestion4;
		private SqlParameter paramAnswer4;
		private SqlParameter paramCreateTime;
		private SqlParameter paramCreateUser;
		private SqlParameter paramUpdateTime;
		private SqlParameter paramUpdateUser;
		private SqlParameter paramUserGrade;
		
        public UserMstInsert()
		{
            // The encryption method, key and IV are inherited settings and are assigned before the
            // connection string, in the same sequence used by every command class here.
            this.EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
            this.Key = "1234";
            this.IV = "1234";
            // If the Passport key is absent, AppSettings yields null, and the failure appears only
            // when the base class opens the connection.
            this.ConnectionString = ConfigurationManager.AppSettings["Passport"];
            this.InitCommand("[dbo].[UserMstInsert]");
			// ConfigParameter is called after InitCommand and adds its parameters to the inherited
			// sqlComm.
			ConfigParameter();
		}
		
		public Int32 UserID
		{
			get
			{								
				// Before execution this returns the value last assigned; after execution it
				// returns the value the procedure wrote back. If neither exists, the cast from
				// DBNull throws InvalidCastException.
				return (Int32)this.paramUserID.Value;
			}

			set
			{
				this.paramUserID.Value = value;				
			}
		}
		
		public String SubSystemID
		{
			get
			{								
				// The string properties behave the same way: on the initial DBNull this cast
				// throws, so reading SubSystemID before assigning it fails instead of returning
				// null.
				return (String)this.paramSubSystemID.Value;
			}

			set
			{
				this.paramSubSystemID.Value = value;				
			}
		}
		
		public Int32 CompanyID
		{
			get
			{								
				return (Int32)this.paramCompanyID.Value;
			}

			set
			{
				this.paramCompanyID.Value = value;				
			}
		}
		
		public String UserName
		{
			get
			{								
				return (String)this.paramUserName.Value;
			}

			set
			{
				this.paramUserName.Value = value;				
			}
		}
		
		public String Password
		{
			get
			{								
				return (String)this.paramPassword.Value;
			}

			set
			{
				this.paramPassword.Value = value;				
			}
		}
		
		public String EMail
		{
			get
			{								
				return (String)this.paramEMail.Value;
			}

			set
			{
				this.paramEMail.Value = value;				
			}
		}
		
		public String Tele
		{
			get
			{								
				return (String)this.paramTele.Value;
			}

			set
			{
				this.paramTele.Value = value;				
			}
		}
		
		public String TrueName
		{
			get
			{								
				return (String)this.paramTrueName.Value;
			}

			set
			{
				this.paramTrueName.Value = value;				
			}
		}
		
		public String Memo
		{
			get
			{								
				return (String)this.paramMemo.Value;
			}

			set
			{
				this.paramMemo.Value = value;				
			}
		}
		
		public Int32 Visitation
		{
			get
			{								
				return (Int32)this.paramVisitation.Value;
			}

			set
			{
				this.paramVisitation.Value = value;				
			}
		}
		
		public DateTime LastLoginTime
		{
			get
			{								
				// Unboxing to DateTime fails with InvalidCastException while the parameter still
				// holds its DBNull default.
				return (DateTime)this.paramLastLoginTime.Value;
			}

			set
			{
				// SQL Server datetime covers a narrower range than DateTime, so assigning
				// default(DateTime) is accepted here but causes an overflow error when the command
				// runs.
				this.paramLastLoginTime.Value = value;				
			}
		}
		
		public Int64 SystemFlag
		{
			get
			{								
				// Unboxing needs the exact boxed type. This works because the setter always stores
				// an Int64, while a boxed Int32 placed in Value some other way would make this
				// cast throw.
				return (Int64)this.paramSystemFlag.Value;
			}

			set
			{
				this.paramSystemFlag.Value = value;				
			}
		}
		
		public Int16 AdminFlag
		{
			get
			{								
				// As an Int16, AdminFlag is limited to -32768 through 32767, which matches the
				// SmallInt parameter; Status and UserGrade share this limit.
				return (Int16)this.paramAdminFlag.Value;
			}

			set
			{
				this.paramAdminFlag.Value = value;				
			}
		}
		
		public Int16 Status
		{
			get
			{								
				return (Int16)this.paramStatus.Value;
			}

			set
			{
				this.paramStatus.Value = value;				
			}
		}
		
		public String Question1
		{
			get
			{								
				return (String)this.paramQuestion1.Value;
			}

			set
			{
				this.paramQuestion1.Value = value;				
			}
		}
		
		public String Answer
		{
			get
			{								
				return (String)this.paramAnswer.Value;
			}

			set
			{
				this.paramAnswer.Value = value;				
			}
		}
		
		public String Question2
		{
			get
			{								
				return (String)this.paramQuestion2.Value;
			}

			set
			{
				this.paramQuestion2.Value = value;				
			}
		}
		
		public String Answer2
		{
			get
			{								
				return (String)this.paramAnswer2.Value;
			}

			set
			{
				this.paramAnswer2.Value = value;				
			}
		}
		
		public String Question3
		{
			get
			{								
				return (String)this.paramQuestion3.Value;
			}

			set
			{
				this.paramQuestion3.Value = value;				
			}
		}
		
		public String Answer3
		{
			get
			{								
				return (String)this.paramAnswer3.Value;
			}

			set
			{
				this.paramAnswer3.Value = value;				
			}
		}
		
		public String Question4
		{
			get
			{								
				return (String)this.paramQuestion4.Value;
			}

			set
			{
				this.paramQuestion4.Value = value;				
			}
		}
		
		public String Answer4
		{
			get
			{								
				return (String)this.paramAnswer4.Value;
			}

			set
			{
				this.paramAnswer4.Value = value;				
			}
		}
		
		public DateTime CreateTime
		{
			get
			{								
				return (DateTime)this.paramCreateTime.Value;
			}

			set
			{
				// CreateTime is not filled in automatically; unless the caller assigns it, the
				// procedure receives NULL for @CreateTime.
				this.paramCreateTime.Value = value;				
			}
		}
		
		public Int32 CreateUser
		{
			get
			{								
				return (Int32)this.paramCreateUser.Value;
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
		
		public Int32 UpdateUser
		{
			get
			{								
				return (Int32)this.paramUpdateUser.Value;
			}

			set
			{
				this.paramUpdateUser.Value = value;				
			}
		}
		
		public Int16 UserGrade
		{
			get
			{								
				return (Int16)this.paramUserGrade.Value;
			}

			set
			{
				this.paramUserGrade.Value = value;				
			}
		}
				
		/// <summary>
		/// This runs once from the constructor. A second call would add another full set of
		/// parameters to sqlComm, and the fields, and therefore the properties, would point only at
		/// the new set.
		/// </summary>
		public void ConfigParameter()
		{
			// Every block follows the same sequence: create, name, type, size or precision,
			// direction, DBNull start value, then add. The ParameterName is what ties each block
			// to an argument of the procedure.
			this.paramUserID = new SqlParameter();
			this.paramUserID.ParameterName = "@UserID";
            this.paramUserID.SqlDbType = SqlDbType.Int;
			this.paramUserID.Precision = (System.Byte)10;
			this.paramUserID.Scale = (System.Byte)0;
			// With InputOutput, a value set through UserID is sent in, and the procedure's final
			// @UserID value replaces it once execution completes.
			this.paramUserID.Direction = ParameterDirection.InputOutput;
			// Every parameter starts as DBNull, so any property left unassigned reaches the
			// procedure as SQL NULL.
			this.paramUserID.Value = Convert.DBNull;
			this.sqlComm.Parameters.Add(this.paramUserID);
			
			this.paramSubSystemID = new SqlParameter();
			this.paramSubSystemID.ParameterName = "@SubSystemID";
            this.paramSubSystemID.SqlDbType = SqlDbType.VarChar;
			// The six-character limit means a longer subsystem code is truncated when sent, just
			// as in the group command classes.
			this.paramSubSystemID.Size = 6;
			this.paramSubSystemID.Direction = ParameterDirection.Input;
			this.paramSubSystemID.Value = Convert.DBNull;
			this.sqlComm.Parameters.Add(this.paramSubSystemID);
			
			this.paramCompanyID = new SqlParameter();
			this.paramCompanyID.ParameterName = "@CompanyID";
            this.paramCompanyID.SqlDbType = SqlDbType.Int;
			this.paramCompanyID.Precision = (System.Byte)10;
			this.paramCompanyID.Scale = (System.Byte)0;
			this.paramCompanyID.Direction = ParameterDirection.Input;
			this.paramCompanyID.Value = Convert.DBNull;
			this.sqlComm.Parameters.Add(this.paramCompanyID);
			
			this.paramUserName = new SqlParameter();
			this.paramUserName.ParameterName = "@UserName";
            this.paramUserName.SqlDbType = SqlDbType.VarChar;
			// UserName, Password, Tele, TrueName and all question and answer parameters share a
			// 50-character limit; a 60-character user name arrives as its first 50 characters.
			this.paramUserName.Size = 50;
			this.paramUserName.Direction = ParameterDirection.Input;
			this.paramUserName.Value = Convert.DBNull;
			this.sqlComm.Parameters.Add(this.paramUserName);
			
			this.paramPassword = new SqlParameter();
			this.paramPassword.ParameterName = "@Password";
            this.paramPassword.SqlDbType = SqlDbType.VarChar;
			this.paramPassword.Size = 50;
			this.paramPassword.Direction = ParameterDirection.Input;
			this.paramPassword.Value = Convert.DBNull;
			this.sqlComm.Parameters.Add(this.paramPassword);
			
			this.paramEMail = new SqlParameter();
			this.paramEMail.ParameterName = "@EMail";
            this.paramEMail.SqlDbType = SqlDbType.VarChar;
			// EMail allows up to 100 characters, twice the limit of the other contact fields.
			this.paramEMail.Size = 100;
			this.paramEMail.Direction = ParameterDirection.Input;
			this.paramEMail.Value = Convert.DBNull;
			this.sqlComm.Parameters.Add(this.paramEMail);
			
			this.paramTele = new SqlParameter();
			this.paramTele.ParameterName = "@Tele";
            this.paramTele.SqlDbType = SqlDbType.VarChar;
			this.paramTele.Size = 50;
			this.paramTele.Direction = ParameterDirection.Input;
			this.paramTele.Value = Convert.DBNull;
			this.sqlComm.Parameters.Add(this.paramTele);
			
			this.paramTrueName = new SqlParameter();
			this.paramTrueName.ParameterName = "@TrueName";
            this.paramTrueName.SqlDbType = SqlDbType.VarChar;
			this.paramTrueName.Size = 50;
			this.paramTrueName.Direction = ParameterDirection.Input;
			this.paramTrueName.Value = Convert.DBNull;
			this.sqlComm.Parameters.Add(this.paramTrueName);
			
			this.paramMemo = new SqlParameter();
			this.paramMemo.ParameterName = "@Memo";
            this.paramMemo.SqlDbType = SqlDbType.VarChar;
			// Memo accepts up to 1000 characters, the largest size in this record.
			this.paramMemo.Size = 1000;
			this.paramMemo.Direction = ParameterDirection.Input;
			this.paramMemo.Value = Convert.DBNull;
			this.sqlComm.Parameters.Add(this.paramMemo);
			
			this.paramVisitation = new SqlParameter();
			this.paramVisitation.ParameterName = "@Visitation";
            this.paramVisitation.SqlDbType = SqlDbType.Int;
			this.paramVisitation.Precision = (System.Byte)10;
			this.paramVisitation.Scale = (System.Byte)0;
			this.paramVisitation.Direction = ParameterDirection.Input;
			this.paramVisitation.Value = Convert.DBNull;
			this.sqlComm.Parameters.Add(this.paramVisitation);
			
			this.paramLastLoginTime = new SqlParameter();
			this.paramLastLoginTime.ParameterName = "@LastLoginTime";
            this.paramLastLoginTime.SqlDbType = SqlDbType.DateTime;
			// SQL datetime stores fractional seconds in steps of about 3 ms, so a LastLoginTime
			// ending in .005 seconds is stored as .007, and a value read back from the database
			// may differ slightly from the one assigned. CreateTime and UpdateTime behave the same
			// way.
			this.paramLastLoginTime.Size = 16;
			this.paramLastLoginTime.Scale = (System.Byte)3;
			this.paramLastLoginTime.Direction = ParameterDirection.Input;
			this.paramLastLoginTime.Value = Convert.DBNull;
			this.sqlComm.Parameters.Add(this.paramLastLoginTime);
			
			this.paramSystemFlag = new SqlParameter();
			this.paramSystemFlag.ParameterName = "@SystemFlag";
            this.paramSystemFlag.SqlDbType = SqlDbType.BigInt;
			// Size 8 is the byte width of bigint, which holds the full Int64 range of the
			// SystemFlag property.
			this.paramSystemFlag.Size = 8;
			this.paramSystemFlag.Scale = (System.Byte)0;
			this.paramSystemFlag.Direction = ParameterDirection.Input;
			this.paramSystemFlag.Value = Convert.DBNull;
			this.sqlComm.Parameters.Add(this.paramSystemFlag);
			
			this.paramAdminFlag = new SqlParameter();
			this.paramAdminFlag.ParameterName = "@AdminFlag";
            this.paramAdminFlag.SqlDbType = SqlDbType.SmallInt;
			// Precision 5 gives five digits, enough for the 16-bit maximum of 32767, which matches
			// the Int16 properties.
			this.paramAdminFlag.Precision = (System.Byte)5;
			this.paramAdminFlag.Scale = (System.Byte)0;
			this.paramAdminFlag.Direction = ParameterDirection.Input;
			this.paramAdminFlag.Value = Convert.DBNull;
			this.sqlComm.Parameters.Add(this.paramAdminFlag);
			
			this.paramStatus = new SqlParameter();
			this.paramStatus.ParameterName = "@Status";
            this.paramStatus.SqlDbType = SqlDbType.SmallInt;
			this.paramStatus.Precision = (System.Byte)5;
			this.paramStatus.Scale = (System.Byte)0;
			this.paramStatus.Direction = ParameterDirection.Input;
			this.paramStatus.Value = Convert.DBNull;
			this.sqlComm.Parameters.Add(this.paramStatus);
			
			this.paramQuestion1 = new SqlParameter();
			this.paramQuestion1.ParameterName = "@Question1";
            this.paramQuestion1.SqlDbType = SqlDbType.VarChar;
			this.paramQuestion1.Size = 50;
			this.paramQuestion1.Direction = ParameterDirection.Input;
			this.paramQuestion1.Value = Convert.DBNull;
			this.sqlComm.Parameters.Add(this.paramQuestion1);
			
			// The answer parameters hold at most 50 characters each, like their questions, so a
			// longer answer is stored cut off.
			this.paramAnswer = new SqlParameter();
			this.paramAnswer.ParameterName = "@Answer";
            this.paramAnswer.SqlDbType = SqlDbType.VarChar;
			this.paramAnswer.Size = 50;
			this.paramAnswer.Direction = ParameterDirection.Input;
			this.paramAnswer.Value = Convert.DBNull;
			this.sqlComm.Parameters.Add(this.paramAnswer);
			
			this.paramQuestion2 = new SqlParameter();
			this.paramQuestion2.ParameterName = "@Question2";
            this.paramQuestion2.SqlDbType = SqlDbType.VarChar;
			this.paramQuestion2.Size = 50;
			this.paramQuestion2.Direction = ParameterDirection.Input;
			this.paramQuestion2.Value = Convert.DBNull;
			this.sqlComm.Parameters.Add(this.paramQuestion2);
			
			this.paramAnswer2 = new SqlParameter();
			this.paramAnswer2.ParameterName = "@Answer2";
            this.paramAnswer2.SqlDbType = SqlDbType.VarChar;
			this.paramAnswer2.Size = 50;
			this.paramAnswer2.Direction = ParameterDirection.Input;
			this.paramAnswer2.Value = Convert.DBNull;
			this.sqlComm.Parameters.Add(this.paramAnswer2);
			
			this.paramQuestion3 = new SqlParameter();
			this.paramQuestion3.ParameterName = "@Question3";
            this.paramQuestion3.SqlDbType = SqlDbType.VarChar;
			this.paramQuestion3.Size = 50;
			this.paramQuestion3.Direction = ParameterDirection.Input;
			this.paramQuestion3.Value = Convert.DBNull;
			this.sqlComm.Parameters.Add(this.paramQuestion3);
			
			this.paramAnswer3 = new SqlParameter();
			this.paramAnswer3.ParameterName = "@Answer3";
            this.paramAnswer3.SqlDbType = SqlDbType.VarChar;
			this.paramAnswer3.Size = 50;
			this.paramAnswer3.Direction = ParameterDirection.Input;
			this.paramAnswer3.Value = Convert.DBNull;
			this.sqlComm.Parameters.Add(this.paramAnswer3);
			
			this.paramQuestion4 = new SqlParameter();
			this.paramQuestion4.ParameterName = "@Question4";
            this.paramQuestion4.SqlDbType = SqlDbType.VarChar;
			this.paramQuestion4.Size = 50;
			this.paramQuestion4.Direction = ParameterDirection.Input;
			this.paramQuestion4.Value = Convert.DBNull;
			this.sqlComm.Parameters.Add(this.paramQuestion4);
			
			this.paramAnswer4 = new SqlParameter();
			this.paramAnswer4.ParameterName = "@Answer4";
            this.paramAnswer4.SqlDbType = SqlDbType.VarChar;
			this.paramAnswer4.Size = 50;
			this.paramAnswer4.Direction = ParameterDirection.Input;
			this.paramAnswer4.Value = Convert.DBNull;
			this.sqlComm.Parameters.Add(this.paramAnswer4);
			
			this.paramCreateTime = new SqlParameter();
			this.paramCreateTime.ParameterName = "@CreateTime";
            this.paramCreateTime.SqlDbType = SqlDbType.DateTime;
			this.paramCreateTime.Size = 16;
			this.paramCreateTime.Scale = (System.Byte)3;
			this.paramCreateTime.Direction = ParameterDirection.Input;
			this.paramCreateTime.Value = Convert.DBNull;
			this.sqlComm.Parameters.Add(this.paramCreateTime);
			
			this.paramCreateUser = new SqlParameter();
			this.paramCreateUser.ParameterName = "@CreateUser";
            this.paramCreateUser.SqlDbType = SqlDbType.Int;
			this.paramCreateUser.Precision = (System.Byte)10;
			this.paramCreateUser.Scale = (System.Byte)0;
			this.paramCreateUser.Direction = ParameterDirection.Input;
			this.paramCreateUser.Value = Convert.DBNull;
			this.sqlComm.Parameters.Add(this.paramCreateUser);
			
			// UpdateTime and UpdateUser are plain inputs set together with the creation stamps on
			// this insert; nothing here copies CreateTime into UpdateTime.
			this.paramUpdateTime = new SqlParameter();
			this.paramUpdateTime.ParameterName = "@UpdateTime";
            this.paramUpdateTime.SqlDbType = SqlDbType.DateTime;
			this.paramUpdateTime.Size = 16;
			this.paramUpdateTime.Scale = (System.Byte)3;
			this.paramUpdateTime.Direction = ParameterDirection.Input;
			this.paramUpdateTime.Value = Convert.DBNull;
			this.sqlComm.Parameters.Add(this.paramUpdateTime);
			
			this.paramUpdateUser = new SqlParameter();
			this.paramUpdateUser.ParameterName = "@UpdateUser";
            this.paramUpdateUser.SqlDbType = SqlDbType.Int;
			this.paramUpdateUser.Precision = (System.Byte)10;
			this.paramUpdateUser.Scale = (System.Byte)0;
			this.paramUpdateUser.Direction = ParameterDirection.Input;
			this.paramUpdateUser.Value = Convert.DBNull;
			this.sqlComm.Parameters.Add(this.paramUpdateUser);
			
			// @UserGrade is added last, so it is the final entry in the collection, which keeps
			// the order in which this method adds parameters.
			this.paramUserGrade = new SqlParameter();
			this.paramUserGrade.ParameterName = "@UserGrade";
            this.paramUserGrade.SqlDbType = SqlDbType.SmallInt;
			this.paramUserGrade.Precision = (System.Byte)5;
			this.paramUserGrade.Scale = (System.Byte)0;
			this.paramUserGrade.Direction = ParameterDirection.Input;
			this.paramUserGrade.Value = Convert.DBNull;
			this.sqlComm.Parameters.Add(this.paramUserGrade);
					}
	}
}
