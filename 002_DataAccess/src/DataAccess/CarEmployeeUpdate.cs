/*
 * Wraps the database command [dbo].[CarEmployeeUpdate]. The constructor sets the inherited
 * connection and encryption settings, names the command, and then calls ConfigParameter, which
 * creates twenty-three input parameters and appends each one to the inherited sqlComm. Each public
 * property maps onto exactly one parameter: it casts that parameter's Value on read and stores the
 * value unchanged on write. All parameters start as DBNull.Value, so any property left unset is
 * sent to the database as NULL, and reading such a property before setting it throws an
 * InvalidCastException.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DBUtility;
using ESpace.DALibrary;
using ESpace.DALibrary.SqlServer;
using ESpace.DALibrary.Alogrim;
using ESpace.DALibrary.Utility;

namespace VELNOLIA.DataAccess 
{
	public  class CarEmployeeUpdate	: DataAccessBase 
	{
		#region 私有变量声明
		/// <summary>
		/// Every field is null until ConfigParameter assigns it, and from then on it is the same
		/// object held in sqlComm.Parameters, so a property setter changes the value the command
		/// will send.
		/// </summary>
		private SqlParameter paramID;
		private SqlParameter paramIDCard;
		private SqlParameter paramName;
		private SqlParameter paramSex;
		private SqlParameter paramPhone;
		private SqlParameter paramLandscape;
		private SqlParameter paramAddress;
		private SqlParameter paramDriverLicenseNO;
		private SqlParameter paramDriverLicenseNoVehicleType;
		private SqlParameter paramDriverLicenseNoIssueDate;
		private SqlParameter paramBirthDay;
		private SqlParameter paramPhoto;
		private SqlParameter paramServiceUnit;
		private SqlParameter paramEducation;
		private SqlParameter paramServiceCardNO;
		private SqlParameter paramServiceCardNOFromDate;
		private SqlParameter paramServiceCardNOToDate;
		private SqlParameter paramCarID;
		private SqlParameter paramCreateUser;
		private SqlParameter paramUpdateUser;
		private SqlParameter paramUpdateDateTime;
		private SqlParameter paramFlag;
		private SqlParameter paramFlagDateTime;
		#endregion
		#region 构造函数
		public CarEmployeeUpdate()
		{
			EncryptMethod = SymmProvEnum.DES;
			Key = "123";
			IV = "abc";
			// A missing kygl2 entry in appSettings sets ConnectionString to null.
			ConnectionString = ConfigurationManager.AppSettings["kygl2"];
			InitCommand("[dbo].[CarEmployeeUpdate]");
			// Must come after InitCommand, because it appends all twenty-three parameters to the
			// inherited sqlComm.
			ConfigParameter();
		}
		#endregion

		#region 公共属性
		public int ID 
		{
			get 
			{
				// @ID is input only, so this getter returns the caller's value and never one
				// produced by the command.
				return (int)paramID.Value;
			}
			set 
			{
				paramID.Value = value;
			}
		}
		public string IDCard 
		{
			get 
			{
				// A string getter throws InvalidCastException on the initial DBNull.Value rather
				// than returning null.
				return (string)paramIDCard.Value;
			}
			set 
			{
				paramIDCard.Value = value;
			}
		}
		public string Name 
		{
			get 
			{
				return (string)paramName.Value;
			}
			set 
			{
				paramName.Value = value;
			}
		}
		public bool Sex 
		{
			get 
			{
				// ADO.NET sends true as bit 1 and false as bit 0.
				return (bool)paramSex.Value;
			}
			set 
			{
				paramSex.Value = value;
			}
		}
		public string Phone 
		{
			get 
			{
				return (string)paramPhone.Value;
			}
			set 
			{
				paramPhone.Value = value;
			}
		}
		public string Landscape 
		{
			get 
			{
				return (string)paramLandscape.Value;
			}
			set 
			{
				paramLandscape.Value = value;
			}
		}
		public string Address 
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
		public string DriverLicenseNO 
		{
			get 
			{
				return (string)paramDriverLicenseNO.Value;
			}
			set 
			{
				// Storing null here is not the same as the initial DBNull.Value; to send SQL NULL,
				// leave the property unset.
				paramDriverLicenseNO.Value = value;
			}
		}
		public string DriverLicenseNoVehicleType 
		{
			get 
			{
				return (string)paramDriverLicenseNoVehicleType.Value;
			}
			set 
			{
				paramDriverLicenseNoVehicleType.Value = value;
			}
		}
		public DateTime DriverLicenseNoIssueDate 
		{
			get 
			{
				// SQL Server datetime accepts only years 1753 through 9999. A DateTime outside
				// that range, such as DateTime.MinValue, makes the command fail when it runs, so
				// leave the property unset when no date is known; that sends NULL.
				return (DateTime)paramDriverLicenseNoIssueDate.Value;
			}
			set 
			{
				paramDriverLicenseNoIssueDate.Value = value;
			}
		}
		public DateTime BirthDay 
		{
			get 
			{
				// BirthDay carries a full DateTime, and any time-of-day part is sent as well,
				// because nothing here strips it.
				return (DateTime)paramBirthDay.Value;
			}
			set 
			{
				paramBirthDay.Value = value;
			}
		}
		public byte[] Photo 
		{
			get 
			{
				// Unboxes to byte[]; like the other getters, it throws while the parameter still
				// holds DBNull.Value.
				return (byte[])paramPhoto.Value;
			}
			set 
			{
				paramPhoto.Value = value;
			}
		}
		public string ServiceUnit 
		{
			get 
			{
				return (string)paramServiceUnit.Value;
			}
			set 
			{
				paramServiceUnit.Value = value;
			}
		}
		public string Education 
		{
			get 
			{
				return (string)paramEducation.Value;
			}
			set 
			{
				paramEducation.Value = value;
			}
		}
		public string ServiceCardNO 
		{
			get 
			{
				return (string)paramServiceCardNO.Value;
			}
			set 
			{
				paramServiceCardNO.Value = value;
			}
		}
		/// <summary>
		/// Nothing in this class checks that ServiceCardNOFromDate falls before
		/// ServiceCardNOToDate; both are stored as given.
		/// </summary>
		public DateTime ServiceCardNOFromDate 
		{
			get 
			{
				return (DateTime)paramServiceCardNOFromDate.Value;
			}
			set 
			{
				paramServiceCardNOFromDate.Value = value;
			}
		}
		public DateTime ServiceCardNOToDate 
		{
			get 
			{
				return (DateTime)paramServiceCardNOToDate.Value;
			}
			set 
			{
				paramServiceCardNOToDate.Value = value;
			}
		}
		public int CarID 
		{
			get 
			{
				return (int)paramCarID.Value;
			}
			set 
			{
				paramCarID.Value = value;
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
				// CreateUser is sent on this update too; if it is left unset, it goes to
				// @CreateUser as NULL.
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
				// Nothing in this class fills UpdateDateTime automatically; what reaches
				// @UpdateDateTime is the caller's value, or NULL if it is unset.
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
				// The getter unboxes to short to match the smallint parameter. Because the setter
				// only takes a short, a value once set is always within -32768 to 32767, the
				// smallint range.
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
				// Like the other DateTime getters, this unboxes Value, so it works only after a
				// DateTime has been set.
				return (DateTime)paramFlagDateTime.Value;
			}
			set 
			{
				paramFlagDateTime.Value = value;
			}
		}
		#endregion
		#region 基本方法
		/// <summary>
		/// 配置参数对象
		/// </summary>
		public void ConfigParameter()
		{
			//@ID int
			paramID = new SqlParameter();
			paramID.ParameterName = "@ID";
			paramID.SqlDbType = SqlDbType.Int;
			paramID.Precision = 10;
			paramID.Scale = 0;
			paramID.Direction = ParameterDirection.Input;
			paramID.Value = System.DBNull.Value;
			// @ID, added first, is the first entry in sqlComm.Parameters, and the other twenty-two
			// follow in the same order as the field declarations.
			sqlComm.Parameters.Add(paramID);
			
			//@IDCard varchar(50)
			paramIDCard = new SqlParameter();
			paramIDCard.ParameterName = "@IDCard";
			paramIDCard.SqlDbType = SqlDbType.VarChar;
			// Size 50 caps the characters sent: a longer string is cut to 50 characters. The same
			// holds for every varchar(50) parameter below.
			paramIDCard.Size = 50;
			paramIDCard.Direction = ParameterDirection.Input;
			paramIDCard.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramIDCard);
			
			//@Name varchar(50)
			paramName = new SqlParameter();
			paramName.ParameterName = "@Name";
			paramName.SqlDbType = SqlDbType.VarChar;
			paramName.Size = 50;
			paramName.Direction = ParameterDirection.Input;
			paramName.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramName);
			
			//@Sex bit
			paramSex = new SqlParameter();
			paramSex.ParameterName = "@Sex";
			paramSex.SqlDbType = SqlDbType.Bit;
			paramSex.Size = 1;
			paramSex.Direction = ParameterDirection.Input;
			paramSex.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramSex);
			
			//@Phone varchar(50)
			paramPhone = new SqlParameter();
			paramPhone.ParameterName = "@Phone";
			paramPhone.SqlDbType = SqlDbType.VarChar;
			paramPhone.Size = 50;
			paramPhone.Direction = ParameterDirection.Input;
			paramPhone.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramPhone);
			
			//@Landscape varchar(50)
			paramLandscape = new SqlParameter();
			paramLandscape.ParameterName = "@Landscape";
			paramLandscape.SqlDbType = SqlDbType.VarChar;
			paramLandscape.Size = 50;
			paramLandscape.Direction = ParameterDirection.Input;
			paramLandscape.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramLandscape);
			
			//@Address varchar(50)
			paramAddress = new SqlParameter();
			paramAddress.ParameterName = "@Address";
			paramAddress.SqlDbType = SqlDbType.VarChar;
			paramAddress.Size = 50;
			paramAddress.Direction = ParameterDirection.Input;
			paramAddress.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramAddress);
			
			//@DriverLicenseNO varchar(50)
			paramDriverLicenseNO = new SqlParameter();
			paramDriverLicenseNO.ParameterName = "@DriverLicenseNO";
			paramDriverLicenseNO.SqlDbType = SqlDbType.VarChar;
			paramDriverLicenseNO.Size = 50;
			paramDriverLicenseNO.Direction = ParameterDirection.Input;
			paramDriverLicenseNO.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramDriverLicenseNO);
			
			//@DriverLicenseNoVehicleType varchar(50)
			paramDriverLicenseNoVehicleType = new SqlParameter();
			paramDriverLicenseNoVehicleType.ParameterName = "@DriverLicenseNoVehicleType";
			paramDriverLicenseNoVehicleType.SqlDbType = SqlDbType.VarChar;
			paramDriverLicenseNoVehicleType.Size = 50;
			paramDriverLicenseNoVehicleType.Direction = ParameterDirection.Input;
			paramDriverLicenseNoVehicleType.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramDriverLicenseNoVehicleType);
			
			//@DriverLicenseNoIssueDate datetime
			paramDriverLicenseNoIssueDate = new SqlParameter();
			paramDriverLicenseNoIssueDate.ParameterName = "@DriverLicenseNoIssueDate";
			paramDriverLicenseNoIssueDate.SqlDbType = SqlDbType.DateTime;
			// SQL Server datetime rounds times to increments of .000, .003 or .007 seconds, so a
			// value read back from the table may differ slightly from the DateTime sent.
			paramDriverLicenseNoIssueDate.Size = 16;
			paramDriverLicenseNoIssueDate.Scale = 3;
			paramDriverLicenseNoIssueDate.Direction = ParameterDirection.Input;
			paramDriverLicenseNoIssueDate.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramDriverLicenseNoIssueDate);
			
			//@BirthDay datetime
			paramBirthDay = new SqlParameter();
			paramBirthDay.ParameterName = "@BirthDay";
			paramBirthDay.SqlDbType = SqlDbType.DateTime;
			paramBirthDay.Size = 16;
			paramBirthDay.Scale = 3;
			paramBirthDay.Direction = ParameterDirection.Input;
			paramBirthDay.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramBirthDay);
			
			//@Photo image
			paramPhoto = new SqlParameter();
			paramPhoto.ParameterName = "@Photo";
			paramPhoto.SqlDbType = SqlDbType.Image;
			// Size int.MaxValue stops the client from cutting the Photo byte array short, whatever
			// its length.
			paramPhoto.Size = int.MaxValue;
			paramPhoto.Direction = ParameterDirection.Input;
			paramPhoto.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramPhoto);
			
			//@ServiceUnit varchar(50)
			paramServiceUnit = new SqlParameter();
			paramServiceUnit.ParameterName = "@ServiceUnit";
			paramServiceUnit.SqlDbType = SqlDbType.VarChar;
			paramServiceUnit.Size = 50;
			paramServiceUnit.Direction = ParameterDirection.Input;
			paramServiceUnit.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramServiceUnit);
			
			//@Education varchar(50)
			paramEducation = new SqlParameter();
			paramEducation.ParameterName = "@Education";
			paramEducation.SqlDbType = SqlDbType.VarChar;
			paramEducation.Size = 50;
			paramEducation.Direction = ParameterDirection.Input;
			paramEducation.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramEducation);
			
			//@ServiceCardNO varchar(50)
			paramServiceCardNO = new SqlParameter();
			paramServiceCardNO.ParameterName = "@ServiceCardNO";
			paramServiceCardNO.SqlDbType = SqlDbType.VarChar;
			paramServiceCardNO.Size = 50;
			paramServiceCardNO.Direction = ParameterDirection.Input;
			paramServiceCardNO.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramServiceCardNO);
			
			//@ServiceCardNOFromDate datetime
			paramServiceCardNOFromDate = new SqlParameter();
			paramServiceCardNOFromDate.ParameterName = "@ServiceCardNOFromDate";
			paramServiceCardNOFromDate.SqlDbType = SqlDbType.DateTime;
			paramServiceCardNOFromDate.Size = 16;
			paramServiceCardNOFromDate.Scale = 3;
			paramServiceCardNOFromDate.Direction = ParameterDirection.Input;
			paramServiceCardNOFromDate.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramServiceCardNOFromDate);
			
			//@ServiceCardNOToDate datetime
			paramServiceCardNOToDate = new SqlParameter();
			paramServiceCardNOToDate.ParameterName = "@ServiceCardNOToDate";
			paramServiceCardNOToDate.SqlDbType = SqlDbType.DateTime;
			paramServiceCardNOToDate.Size = 16;
			paramServiceCardNOToDate.Scale = 3;
			paramServiceCardNOToDate.Direction = ParameterDirection.Input;
			paramServiceCardNOToDate.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramServiceCardNOToDate);
			
			//@CarID int
			paramCarID = new SqlParameter();
			paramCarID.ParameterName = "@CarID";
			paramCarID.SqlDbType = SqlDbType.Int;
			// Precision 10 and Scale 0 match the ten decimal digits of an int.
			paramCarID.Precision = 10;
			paramCarID.Scale = 0;
			paramCarID.Direction = ParameterDirection.Input;
			paramCarID.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramCarID);
			
			//@CreateUser varchar(50)
			paramCreateUser = new SqlParameter();
			paramCreateUser.ParameterName = "@CreateUser";
			paramCreateUser.SqlDbType = SqlDbType.VarChar;
			paramCreateUser.Size = 50;
			paramCreateUser.Direction = ParameterDirection.Input;
			paramCreateUser.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramCreateUser);
			
			//@UpdateUser varchar(50)
			paramUpdateUser = new SqlParameter();
			paramUpdateUser.ParameterName = "@UpdateUser";
			paramUpdateUser.SqlDbType = SqlDbType.VarChar;
			paramUpdateUser.Size = 50;
			paramUpdateUser.Direction = ParameterDirection.Input;
			paramUpdateUser.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramUpdateUser);
			
			//@UpdateDateTime datetime
			paramUpdateDateTime = new SqlParameter();
			paramUpdateDateTime.ParameterName = "@UpdateDateTime";
			paramUpdateDateTime.SqlDbType = SqlDbType.DateTime;
			paramUpdateDateTime.Size = 16;
			paramUpdateDateTime.Scale = 3;
			paramUpdateDateTime.Direction = ParameterDirection.Input;
			paramUpdateDateTime.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramUpdateDateTime);
			
			//@Flag smallint
			paramFlag = new SqlParameter();
			paramFlag.ParameterName = "@Flag";
			paramFlag.SqlDbType = SqlDbType.SmallInt;
			// Precision 5 matches the five decimal digits of a smallint.
			paramFlag.Precision = 5;
			paramFlag.Scale = 0;
			paramFlag.Direction = ParameterDirection.Input;
			paramFlag.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramFlag);
			
			//@FlagDateTime datetime
			paramFlagDateTime = new SqlParameter();
			paramFlagDateTime.ParameterName = "@FlagDateTime";
			paramFlagDateTime.SqlDbType = SqlDbType.DateTime;
			paramFlagDateTime.Size = 16;
			paramFlagDateTime.Scale = 3;
			paramFlagDateTime.Direction = ParameterDirection.Input;
			paramFlagDateTime.Value = System.DBNull.Value;
			// After this last Add, the collection holds twenty-three parameters; calling
			// ConfigParameter again would append another twenty-three with the same names and
			// repoint the fields at the new ones.
			sqlComm.Parameters.Add(paramFlagDateTime);
		}
		
		#endregion
   }
}
