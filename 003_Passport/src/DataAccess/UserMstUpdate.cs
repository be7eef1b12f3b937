/*
 * Wraps [dbo].[UserMstUpdate], which takes 27 input parameters describing one user record. These
 * cover identity, name and password, contact details, flags, four question/answer pairs and
 * create/update stamps. The constructor sets the DES settings and the "Passport" connection string
 * and names the procedure with InitCommand. It then calls ConfigParameter, which creates every
 * parameter with DBNull.Value and adds them to sqlComm in declaration order. Each property is a
 * thin typed view over one parameter's Value, so a caller sets the properties it needs before the
 * command runs, and any left unset go to the procedure as NULL.
 */
using System;
using System.Data;
using System.Configuration;
using System.Data.SqlClient;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess
{
	/// <summary>
	/// UserMstUpdate
	///		[dbo].[UserMstUpdate]
	/// </summary>
	public class UserMstUpdate : DataAccessBase
	{
		#region Private Members
	
		/// <summary>
		/// One field per procedure parameter; each is created in ConfigParameter and is reached by
		/// callers only through the property of the same name.
		/// </summary>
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
		/// <summary>
		/// The DateTime fields map to SQL Server datetime, while the other value-type fields map
		/// int to Int, short to SmallInt and long to BigInt, matching their properties' C# types.
		/// </summary>
		private SqlParameter paramLastLoginTime;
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
		#endregion

		#region Constructors
		
		// Default constructor
		public  UserMstUpdate()
		{
			EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
			Key = "YOUR_ENCRYPTION_KEY";
			IV = "YOUR_ENCRYPTION_IV";
			// If the "Passport" key is absent, AppSettings yields null and that null is what
			// ConnectionString receives.
			ConnectionString = ConfigurationManager.AppSettings["Passport"];

			// Configure the SqlCommand object and parameters.
			InitCommand("[dbo].[UserMstUpdate]");

			// Runs last in the constructor: until it assigns the parameter fields they are null,
			// and every property setter would throw NullReferenceException.
			ConfigParameter();
		}
		#endregion

		#region Public Properties
		
		public int UserID
		{ 
			set{paramUserID.Value = value;}
			// The getter unboxes the same type the setter boxed, so it works after any assignment;
			// before one, Value is DBNull.Value and the cast throws InvalidCastException.
			get{return (int)(paramUserID.Value);}
		}
		
		public string SubSystemID
		{ 
			set{paramSubSystemID.Value = value;}
			get{return (string)(paramSubSystemID.Value);}
		}
		
		public int CompanyID
		{ 
			set{paramCompanyID.Value = value;}
			get{return (int)(paramCompanyID.Value);}
		}
		
		/// <summary>
		/// For this and the other string properties, assigning null stores a plain null rather than
		/// DBNull.Value, and SqlClient treats a null Value as an omitted parameter rather than as
		/// SQL NULL.
		/// </summary>
		public string UserName
		{ 
			set{paramUserName.Value = value;}
			get{return (string)(paramUserName.Value);}
		}
		
		public string Password
		{ 
			set{paramPassword.Value = value;}
			get{return (string)(paramPassword.Value);}
		}
		
		public string EMail
		{ 
			set{paramEMail.Value = value;}
			get{return (string)(paramEMail.Value);}
		}
		
		public string Tele
		{ 
			set{paramTele.Value = value;}
			get{return (string)(paramTele.Value);}
		}
		
		public string TrueName
		{ 
			set{paramTrueName.Value = value;}
			get{return (string)(paramTrueName.Value);}
		}
		
		public string Memo
		{ 
			set{paramMemo.Value = value;}
			get{return (string)(paramMemo.Value);}
		}
		
		public int Visitation
		{ 
			set{paramVisitation.Value = value;}
			get{return (int)(paramVisitation.Value);}
		}
		
		/// <summary>
		/// LastLoginTime, CreateTime and UpdateTime are non-nullable here, so the only way to send
		/// NULL for them is to leave them unassigned.
		/// </summary>
		public DateTime LastLoginTime
		{ 
			set{paramLastLoginTime.Value = value;}
			get{return (DateTime)(paramLastLoginTime.Value);}
		}
		
		public long SystemFlag
		{ 
			set{paramSystemFlag.Value = value;}
			// The property type is long, so even an int argument is converted to long before
			// boxing, and the long unboxing in the getter matches it.
			get{return (long)(paramSystemFlag.Value);}
		}
		
		public short AdminFlag
		{ 
			set{paramAdminFlag.Value = value;}
			// AdminFlag, Status and UserGrade are short, so values outside -32,768 to 32,767
			// cannot be assigned without an explicit cast by the caller.
			get{return (short)(paramAdminFlag.Value);}
		}
		
		public short Status
		{ 
			set{paramStatus.Value = value;}
			get{return (short)(paramStatus.Value);}
		}
		
		public string Question1
		{ 
			set{paramQuestion1.Value = value;}
			get{return (string)(paramQuestion1.Value);}
		}
		
		public string Answer
		{ 
			set{paramAnswer.Value = value;}
			get{return (string)(paramAnswer.Value);}
		}
		
		public string Question2
		{ 
			set{paramQuestion2.Value = value;}
			get{return (string)(paramQuestion2.Value);}
		}
		
		public string Answer2
		{ 
			set{paramAnswer2.Value = value;}
			get{return (string)(paramAnswer2.Value);}
		}
		
		public string Question3
		{ 
			set{paramQuestion3.Value = value;}
			get{return (string)(paramQuestion3.Value);}
		}
		
		public string Answer3
		{ 
			set{paramAnswer3.Value = value;}
			get{return (string)(paramAnswer3.Value);}
		}
		
		public string Question4
		{ 
			set{paramQuestion4.Value = value;}
			get{return (string)(paramQuestion4.Value);}
		}
		
		public string Answer4
		{ 
			set{paramAnswer4.Value = value;}
			get{return (string)(paramAnswer4.Value);}
		}
		
		/// <summary>
		/// default(DateTime) lies below the earliest value SQL Server datetime accepts, so
		/// SqlClient rejects it when the command runs.
		/// </summary>
		public DateTime CreateTime
		{ 
			set{paramCreateTime.Value = value;}
			get{return (DateTime)(paramCreateTime.Value);}
		}
		
		public int CreateUser
		{ 
			set{paramCreateUser.Value = value;}
			get{return (int)(paramCreateUser.Value);}
		}
		
		public DateTime UpdateTime
		{ 
			set{paramUpdateTime.Value = value;}
			get{return (DateTime)(paramUpdateTime.Value);}
		}
		
		public int UpdateUser
		{ 
			set{paramUpdateUser.Value = value;}
			get{return (int)(paramUpdateUser.Value);}
		}
		
		public short UserGrade
		{ 
			set{paramUserGrade.Value = value;}
			get{return (short)(paramUserGrade.Value);}
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Configures the Parameters for the Stored Procedure
		/// </summary>
		public void ConfigParameter()
		{
			// @UserID - type:Int  ,size:10, scale:0
			paramUserID = new SqlParameter();
			// Each block follows one pattern: name, SQL type, size or precision, Input direction,
			// DBNull.Value as the starting value, then Add to sqlComm; a new parameter needs the
			// same steps plus a matching field and property.
			paramUserID.ParameterName = "@UserID";
			paramUserID.SqlDbType = SqlDbType.Int;
			// Precision 10 is the digit count of the int maximum, 2,147,483,647.
			paramUserID.Precision = 10;
			paramUserID.Scale = 0;
			paramUserID.Direction = ParameterDirection.Input;
			// DBNull.Value makes an unset input reach the procedure as SQL NULL, whereas a CLR
			// null would make SqlClient omit the parameter.
			paramUserID.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramUserID);
			
			// @SubSystemID - type:VarChar  ,size:6, scale:0
			paramSubSystemID = new SqlParameter();
			paramSubSystemID.ParameterName = "@SubSystemID";
			paramSubSystemID.SqlDbType = SqlDbType.VarChar;
			// Six characters at most: a longer SubSystemID is cut to its first 6 before sending.
			paramSubSystemID.Size = ((System.Int32)(6));
			paramSubSystemID.Direction = ParameterDirection.Input;
			paramSubSystemID.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramSubSystemID);
			
			// @CompanyID - type:Int  ,size:10, scale:0
			paramCompanyID = new SqlParameter();
			paramCompanyID.ParameterName = "@CompanyID";
			paramCompanyID.SqlDbType = SqlDbType.Int;
			paramCompanyID.Precision = 10;
			paramCompanyID.Scale = 0;
			paramCompanyID.Direction = ParameterDirection.Input;
			paramCompanyID.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramCompanyID);
			
			// @UserName - type:VarChar  ,size:50, scale:0
			paramUserName = new SqlParameter();
			paramUserName.ParameterName = "@UserName";
			paramUserName.SqlDbType = SqlDbType.VarChar;
			// UserName, Password, Tele, TrueName and the question/answer parameters are capped at
			// 50 characters, EMail at 100 and Memo at 1000; longer strings are truncated to those
			// lengths when sent.
			paramUserName.Size = ((System.Int32)(50));
			paramUserName.Direction = ParameterDirection.Input;
			paramUserName.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramUserName);
			
			// @Password - type:VarChar  ,size:50, scale:0
			paramPassword = new SqlParameter();
			paramPassword.ParameterName = "@Password";
			paramPassword.SqlDbType = SqlDbType.VarChar;
			paramPassword.Size = ((System.Int32)(50));
			paramPassword.Direction = ParameterDirection.Input;
			paramPassword.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramPassword);
			
			// @EMail - type:VarChar  ,size:100, scale:0
			paramEMail = new SqlParameter();
			paramEMail.ParameterName = "@EMail";
			paramEMail.SqlDbType = SqlDbType.VarChar;
			paramEMail.Size = ((System.Int32)(100));
			paramEMail.Direction = ParameterDirection.Input;
			paramEMail.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramEMail);
			
			// @Tele - type:VarChar  ,size:50, scale:0
			paramTele = new SqlParameter();
			paramTele.ParameterName = "@Tele";
			paramTele.SqlDbType = SqlDbType.VarChar;
			paramTele.Size = ((System.Int32)(50));
			paramTele.Direction = ParameterDirection.Input;
			paramTele.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramTele);
			
			// @TrueName - type:VarChar  ,size:50, scale:0
			paramTrueName = new SqlParameter();
			paramTrueName.ParameterName = "@TrueName";
			paramTrueName.SqlDbType = SqlDbType.VarChar;
			paramTrueName.Size = ((System.Int32)(50));
			paramTrueName.Direction = ParameterDirection.Input;
			paramTrueName.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramTrueName);
			
			// @Memo - type:VarChar  ,size:1000, scale:0
			paramMemo = new SqlParameter();
			paramMemo.ParameterName = "@Memo";
			paramMemo.SqlDbType = SqlDbType.VarChar;
			// For example, a 1,200-character memo is sent as its first 1,000 characters.
			paramMemo.Size = ((System.Int32)(1000));
			paramMemo.Direction = ParameterDirection.Input;
			paramMemo.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramMemo);
			
			// @Visitation - type:Int  ,size:10, scale:0
			paramVisitation = new SqlParameter();
			paramVisitation.ParameterName = "@Visitation";
			paramVisitation.SqlDbType = SqlDbType.Int;
			paramVisitation.Precision = 10;
			paramVisitation.Scale = 0;
			paramVisitation.Direction = ParameterDirection.Input;
			// Every parameter here is Input only, so nothing is read back after the procedure runs
			// and the getters return only what the caller set.
			paramVisitation.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramVisitation);
			
			// @LastLoginTime - type:DateTime  ,size:16, scale:3
			paramLastLoginTime = new SqlParameter();
			paramLastLoginTime.ParameterName = "@LastLoginTime";
			// SQL Server datetime keeps three fractional-second digits, rounded to increments of
			// about 1/300 of a second, so finer detail in the assigned DateTime is lost on the
			// server.
			paramLastLoginTime.SqlDbType = SqlDbType.DateTime;
			paramLastLoginTime.Size = ((System.Int32)(16));
			paramLastLoginTime.Scale = 3;
			paramLastLoginTime.Direction = ParameterDirection.Input;
			paramLastLoginTime.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramLastLoginTime);
			
			// @SystemFlag - type:BigInt  ,size:8, scale:0
			paramSystemFlag = new SqlParameter();
			paramSystemFlag.ParameterName = "@SystemFlag";
			paramSystemFlag.SqlDbType = SqlDbType.BigInt;
			// Size 8 is the byte width of a BigInt, the same 64 bits as the long property.
			paramSystemFlag.Size = ((System.Int32)(8));
			paramSystemFlag.Scale = 0;
			paramSystemFlag.Direction = ParameterDirection.Input;
			paramSystemFlag.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramSystemFlag);
			
			// @AdminFlag - type:SmallInt  ,size:5, scale:0
			paramAdminFlag = new SqlParameter();
			paramAdminFlag.ParameterName = "@AdminFlag";
			paramAdminFlag.SqlDbType = SqlDbType.SmallInt;
			// Precision 5 matches the five digits of the SmallInt maximum, 32,767.
			paramAdminFlag.Precision = 5;
			paramAdminFlag.Scale = 0;
			paramAdminFlag.Direction = ParameterDirection.Input;
			paramAdminFlag.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramAdminFlag);
			
			// @Status - type:SmallInt  ,size:5, scale:0
			paramStatus = new SqlParameter();
			paramStatus.ParameterName = "@Status";
			paramStatus.SqlDbType = SqlDbType.SmallInt;
			paramStatus.Precision = 5;
			paramStatus.Scale = 0;
			paramStatus.Direction = ParameterDirection.Input;
			paramStatus.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramStatus);
			
			// @Question1 - type:VarChar  ,size:50, scale:0
			paramQuestion1 = new SqlParameter();
			// The first answer parameter is named @Answer without a number, unlike @Answer2 to
			// @Answer4, and its property follows that name.
			paramQuestion1.ParameterName = "@Question1";
			paramQuestion1.SqlDbType = SqlDbType.VarChar;
			paramQuestion1.Size = ((System.Int32)(50));
			paramQuestion1.Direction = ParameterDirection.Input;
			paramQuestion1.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramQuestion1);
			
			// @Answer - type:VarChar  ,size:50, scale:0
			paramAnswer = new SqlParameter();
			paramAnswer.ParameterName = "@Answer";
			paramAnswer.SqlDbType = SqlDbType.VarChar;
			paramAnswer.Size = ((System.Int32)(50));
			paramAnswer.Direction = ParameterDirection.Input;
			paramAnswer.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramAnswer);
			
			// @Question2 - type:VarChar  ,size:50, scale:0
			paramQuestion2 = new SqlParameter();
			paramQuestion2.ParameterName = "@Question2";
			paramQuestion2.SqlDbType = SqlDbType.VarChar;
			paramQuestion2.Size = ((System.Int32)(50));
			paramQuestion2.Direction = ParameterDirection.Input;
			paramQuestion2.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramQuestion2);
			
			// @Answer2 - type:VarChar  ,size:50, scale:0
			paramAnswer2 = new SqlParameter();
			paramAnswer2.ParameterName = "@Answer2";
			paramAnswer2.SqlDbType = SqlDbType.VarChar;
			paramAnswer2.Size = ((System.Int32)(50));
			paramAnswer2.Direction = ParameterDirection.Input;
			paramAnswer2.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramAnswer2);
			
			// @Question3 - type:VarChar  ,size:50, scale:0
			paramQuestion3 = new SqlParameter();
			paramQuestion3.ParameterName = "@Question3";
			paramQuestion3.SqlDbType = SqlDbType.VarChar;
			paramQuestion3.Size = ((System.Int32)(50));
			paramQuestion3.Direction = ParameterDirection.Input;
			paramQuestion3.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramQuestion3);
			
			// @Answer3 - type:VarChar  ,size:50, scale:0
			paramAnswer3 = new SqlParameter();
			paramAnswer3.ParameterName = "@Answer3";
			paramAnswer3.SqlDbType = SqlDbType.VarChar;
			paramAnswer3.Size = ((System.Int32)(50));
			paramAnswer3.Direction = ParameterDirection.Input;
			paramAnswer3.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramAnswer3);
			
			// @Question4 - type:VarChar  ,size:50, scale:0
			paramQuestion4 = new SqlParameter();
			paramQuestion4.ParameterName = "@Question4";
			paramQuestion4.SqlDbType = SqlDbType.VarChar;
			paramQuestion4.Size = ((System.Int32)(50));
			paramQuestion4.Direction = ParameterDirection.Input;
			paramQuestion4.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramQuestion4);
			
			// @Answer4 - type:VarChar  ,size:50, scale:0
			paramAnswer4 = new SqlParameter();
			paramAnswer4.ParameterName = "@Answer4";
			paramAnswer4.SqlDbType = SqlDbType.VarChar;
			paramAnswer4.Size = ((System.Int32)(50));
			paramAnswer4.Direction = ParameterDirection.Input;
			paramAnswer4.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramAnswer4);
			
			// @CreateTime - type:DateTime  ,size:16, scale:3
			paramCreateTime = new SqlParameter();
			paramCreateTime.ParameterName = "@CreateTime";
			paramCreateTime.SqlDbType = SqlDbType.DateTime;
			paramCreateTime.Size = ((System.Int32)(16));
			paramCreateTime.Scale = 3;
			paramCreateTime.Direction = ParameterDirection.Input;
			paramCreateTime.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramCreateTime);
			
			// @CreateUser - type:Int  ,size:10, scale:0
			paramCreateUser = new SqlParameter();
			paramCreateUser.ParameterName = "@CreateUser";
			paramCreateUser.SqlDbType = SqlDbType.Int;
			paramCreateUser.Precision = 10;
			paramCreateUser.Scale = 0;
			paramCreateUser.Direction = ParameterDirection.Input;
			paramCreateUser.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramCreateUser);
			
			// @UpdateTime - type:DateTime  ,size:16, scale:3
			paramUpdateTime = new SqlParameter();
			paramUpdateTime.ParameterName = "@UpdateTime";
			paramUpdateTime.SqlDbType = SqlDbType.DateTime;
			paramUpdateTime.Size = ((System.Int32)(16));
			paramUpdateTime.Scale = 3;
			paramUpdateTime.Direction = ParameterDirection.Input;
			paramUpdateTime.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramUpdateTime);
			
			// @UpdateUser - type:Int  ,size:10, scale:0
			paramUpdateUser = new SqlParameter();
			paramUpdateUser.ParameterName = "@UpdateUser";
			paramUpdateUser.SqlDbType = SqlDbType.Int;
			paramUpdateUser.Precision = 10;
			paramUpdateUser.Scale = 0;
			paramUpdateUser.Direction = ParameterDirection.Input;
			paramUpdateUser.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramUpdateUser);
			
			// @UserGrade - type:SmallInt  ,size:5, scale:0
			paramUserGrade = new SqlParameter();
			// UserGrade is the last parameter added, bringing the list to 27.
			paramUserGrade.ParameterName = "@UserGrade";
			paramUserGrade.SqlDbType = SqlDbType.SmallInt;
			paramUserGrade.Precision = 5;
			paramUserGrade.Scale = 0;
			paramUserGrade.Direction = ParameterDirection.Input;
			paramUserGrade.Value = DBNull.Value;
			// After Add, the same parameter object is held by both sqlComm.Parameters and its
			// field, so a later property write is seen by the command without further copying.
			sqlComm.Parameters.Add(paramUserGrade);
			
		}		

		#endregion
	}
}//end of namespace
