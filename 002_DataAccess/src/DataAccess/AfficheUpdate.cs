/*
 * Wraps the stored procedure [dbo].[AfficheUpdate] as a DataAccessBase command with nine input
 * parameters. Each parameter is exposed as a typed property that reads and writes the matching
 * SqlParameter's Value directly. The constructor sets the inherited encryption fields and the
 * connection string from the kygl2 app setting, passes the procedure name to InitCommand, and then
 * calls ConfigParameter. ConfigParameter creates every parameter and adds it to the inherited
 * sqlComm. Every parameter starts as DBNull, so any property a caller leaves unset reaches the
 * procedure as SQL NULL.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ESpace.DALibrary;
using ESpace.DALibrary.SqlServer;
using ESpace.DALibrary.Alogrim;
using System.Configuration;

namespace VELNOLIA.DataAccess
{
	public class AfficheUpdate : ESpace.DALibrary.SqlServer.DataAccessBase
	{
		//define parameter maps
		private SqlParameter paramAfficheID;
		/// <summary>
		/// Each field holds one SqlParameter object that both its property and sqlComm refer to, so
		/// setting a property changes what the command will send without any further step.
		/// </summary>
		private SqlParameter paramCaption;
		private SqlParameter paramAfficheContent;
		private SqlParameter paramIssuanceDate;
		private SqlParameter paramCreateUser;
		private SqlParameter paramUpdateUser;
		private SqlParameter paramUpdateDateTime;
		private SqlParameter paramFlag;
		private SqlParameter paramFlagDateTime;

		public AfficheUpdate()
		{
			EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
			Key = "KEY_PLACEHOLDER";
			IV = "abc";

			//initialize connection
			ConnectionString=ConfigurationManager.AppSettings["kygl2"];
            
			// ConfigParameter adds its parameters to sqlComm, so it is called only after
			// InitCommand has been given the procedure name.
			InitCommand("[dbo].[AfficheUpdate]");
			ConfigParameter();
		}

		
		//Property for procedure parameters
		
		public int AfficheID
		{
			get
			{
				// Unboxing the initial DBNull to int throws InvalidCastException, so this getter
				// works only after AfficheID has been set.
				return (int)paramAfficheID.Value;
			}
			set
			{
				paramAfficheID.Value = value;
			}
		}
		public string Caption
		{
			get
			{
				// The string getters throw on the initial DBNull as well; a caller-set null string
				// casts without error.
				return (string)paramCaption.Value;
			}
			set
			{
				paramCaption.Value = value;
			}
		}
		public string AfficheContent
		{
			get
			{
				return (string)paramAfficheContent.Value;
			}
			set
			{
				paramAfficheContent.Value = value;
			}
		}
		public DateTime IssuanceDate
		{
			get
			{
				// DateTime is a value type, so this cast, like the int and short ones, fails while
				// the parameter still holds DBNull.
				return (DateTime)paramIssuanceDate.Value;
			}
			set
			{
				paramIssuanceDate.Value = value;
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
				paramUpdateDateTime.Value = value;
			}
		}
		public short Flag
		{
			get
			{
				// The setter only ever stores a boxed short, which is the one boxed type this
				// unboxing cast accepts; a boxed int here would throw.
				return (short)paramFlag.Value;
			}
			set
			{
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

		public void ConfigParameter()
		{
			//configure Parameter [@AfficheID]

			paramAfficheID = new SqlParameter();
			paramAfficheID.ParameterName = "@AfficheID";			
			paramAfficheID.SqlDbType = System.Data.SqlDbType.Int;;
			// Precision 10 is the digit count of the largest int, 2147483647, and Scale 0 means no
			// fractional digits.
			paramAfficheID.Precision = 10;
			paramAfficheID.Scale = 0;
			paramAfficheID.Direction = ParameterDirection.Input;
			paramAfficheID.Value = System.DBNull.Value;
            
			
			sqlComm.Parameters.Add(paramAfficheID);
			

			
			//configure Parameter [@Caption]

			paramCaption = new SqlParameter();
			paramCaption.ParameterName = "@Caption";			
			paramCaption.SqlDbType = System.Data.SqlDbType.VarChar;;
			// Size caps variable-length input, so a 300-character caption is sent as its first 255
			// characters.
			paramCaption.Size = 255;
			paramCaption.Direction = ParameterDirection.Input;
			paramCaption.Value = System.DBNull.Value;
            
			
			sqlComm.Parameters.Add(paramCaption);
			

			
			//configure Parameter [@AfficheContent]

			paramAfficheContent = new SqlParameter();
			paramAfficheContent.ParameterName = "@AfficheContent";			
			paramAfficheContent.SqlDbType = System.Data.SqlDbType.Text;;
			// 2147483647 is int.MaxValue, the largest Size a parameter can take, so no practical
			// length cap is placed on the Text content.
			paramAfficheContent.Size = 2147483647;
			paramAfficheContent.Direction = ParameterDirection.Input;
			paramAfficheContent.Value = System.DBNull.Value;
            
			
			sqlComm.Parameters.Add(paramAfficheContent);
			

			
			//configure Parameter [@IssuanceDate]

			paramIssuanceDate = new SqlParameter();
			paramIssuanceDate.ParameterName = "@IssuanceDate";			
			// A default(DateTime), year 1, falls before the 1753 start of SQL Server's datetime
			// range, so it is rejected when the command runs. The same holds for UpdateDateTime
			// and FlagDateTime.
			paramIssuanceDate.SqlDbType = System.Data.SqlDbType.DateTime;;
			paramIssuanceDate.Size = 16;
			paramIssuanceDate.Scale = 3;
			paramIssuanceDate.Direction = ParameterDirection.Input;
			paramIssuanceDate.Value = System.DBNull.Value;
            
			
			sqlComm.Parameters.Add(paramIssuanceDate);
			

			
			//configure Parameter [@CreateUser]

			paramCreateUser = new SqlParameter();
			paramCreateUser.ParameterName = "@CreateUser";			
			paramCreateUser.SqlDbType = System.Data.SqlDbType.VarChar;;
			// CreateUser and UpdateUser both allow 50 characters, so longer user names reach the
			// procedure truncated.
			paramCreateUser.Size = 50;
			paramCreateUser.Direction = ParameterDirection.Input;
			paramCreateUser.Value = System.DBNull.Value;
            
			
			sqlComm.Parameters.Add(paramCreateUser);
			

			
			//configure Parameter [@UpdateUser]

			paramUpdateUser = new SqlParameter();
			paramUpdateUser.ParameterName = "@UpdateUser";			
			paramUpdateUser.SqlDbType = System.Data.SqlDbType.VarChar;;
			paramUpdateUser.Size = 50;
			paramUpdateUser.Direction = ParameterDirection.Input;
			paramUpdateUser.Value = System.DBNull.Value;
            
			
			sqlComm.Parameters.Add(paramUpdateUser);
			

			
			//configure Parameter [@UpdateDateTime]

			paramUpdateDateTime = new SqlParameter();
			paramUpdateDateTime.ParameterName = "@UpdateDateTime";			
			paramUpdateDateTime.SqlDbType = System.Data.SqlDbType.DateTime;;
			paramUpdateDateTime.Size = 16;
			paramUpdateDateTime.Scale = 3;
			paramUpdateDateTime.Direction = ParameterDirection.Input;
			paramUpdateDateTime.Value = System.DBNull.Value;
            
			
			sqlComm.Parameters.Add(paramUpdateDateTime);
			

			
			//configure Parameter [@Flag]

			paramFlag = new SqlParameter();
			paramFlag.ParameterName = "@Flag";			
			paramFlag.SqlDbType = System.Data.SqlDbType.SmallInt;;
			// Precision 5 matches the widest SmallInt value, 32767, which has five digits.
			paramFlag.Precision = 5;
			paramFlag.Scale = 0;
			paramFlag.Direction = ParameterDirection.Input;
			paramFlag.Value = System.DBNull.Value;
            
			
			sqlComm.Parameters.Add(paramFlag);
			

			
			//configure Parameter [@FlagDateTime]

			paramFlagDateTime = new SqlParameter();
			paramFlagDateTime.ParameterName = "@FlagDateTime";			
			paramFlagDateTime.SqlDbType = System.Data.SqlDbType.DateTime;;
			paramFlagDateTime.Size = 16;
			paramFlagDateTime.Scale = 3;
			paramFlagDateTime.Direction = ParameterDirection.Input;
			paramFlagDateTime.Value = System.DBNull.Value;
            
			
			// The parameters are added in field order, from @AfficheID to @FlagDateTime. No other
			// mapping is made here, so each ParameterName string must match the procedure's own
			// argument name.
			sqlComm.Parameters.Add(paramFlagDateTime);


		}
	}
}
