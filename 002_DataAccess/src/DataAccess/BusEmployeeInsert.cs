/*
 * Wraps the stored procedure [dbo].[BusEmployeeInsert] as a DataAccessBase command with
 * twenty-three parameters, each reached through a typed property that reads and writes the
 * SqlParameter's Value. The constructor sets the inherited encryption fields and the kygl2
 * connection string, passes the procedure name to InitCommand, and then calls ConfigParameter.
 * ConfigParameter builds every parameter with DBNull as its value and adds it to sqlComm, so
 * properties left unset go to the procedure as SQL NULL. Only @ID is InputOutput, so after the
 * command runs the ID property can return a value the procedure writes back.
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
	public class BusEmployeeInsert : ESpace.DALibrary.SqlServer.DataAccessBase
	{
		//define parameter maps
		private SqlParameter paramID;
		/// <summary>
		/// Every field but paramID is a pure input whose value changes only through its property
		/// setter.
		/// </summary>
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
		/// <summary>
		/// paramPhoto is the only binary parameter in the class; it carries a byte array as Image
		/// data.
		/// </summary>
		private SqlParameter paramPhoto;
		private SqlParameter paramServiceUnit;
		private SqlParameter paramEducation;
		private SqlParameter paramServiceCardNO;
		private SqlParameter paramServiceCardNOFromDate;
		private SqlParameter paramServiceCardNOToDate;
		private SqlParameter paramBusID;
		private SqlParameter paramCreateUser;
		private SqlParameter paramUpdateUser;
		private SqlParameter paramUpdateDateTime;
		private SqlParameter paramFlag;
		private SqlParameter paramFlagDateTime;

		public BusEmployeeInsert()
		{
			// EncryptMethod, Key and IV are set on the base class first, in the same order and
			// with the same values as in AfficheSelectByPk and AfficheUpdate.
			EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
			Key = "KEY_PLACEHOLDER";
			IV = "abc";

			//initialize connection
			ConnectionString=ConfigurationManager.AppSettings["kygl2"];
            
			// Keep this call ahead of ConfigParameter, which adds all its parameters to sqlComm.
			InitCommand("[dbo].[BusEmployeeInsert]");
			ConfigParameter();
		}

		
		//Property for procedure parameters
		
		public int ID
		{
			get
			{
				// Before execution this returns what the caller set, and after execution it
				// returns what came back through @ID. If neither supplied a value, the DBNull
				// still in place makes the cast throw InvalidCastException.
				return (int)paramID.Value;
			}
			set
			{
				// Because the direction is InputOutput rather than Output, a value set here is
				// also sent in to the procedure.
				paramID.Value = value;
			}
		}
		public string IDCard
		{
			get
			{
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
		/// <summary>
		/// Sex maps to a Bit parameter, so true is sent as 1 and false as 0.
		/// </summary>
		public bool Sex
		{
			get
			{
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
		/// <summary>
		/// Like the other DateTime getters, this throws while the parameter still holds DBNull.
		/// Callers needing an optional date can check before reading.
		/// </summary>
		public DateTime DriverLicenseNoIssueDate
		{
			get
			{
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
				// A null array set by the caller reads back as null. Only the initial DBNull fails
				// this cast.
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
		public DateTime ServiceCardNOFromDate
		{
			get
			{
				return (DateTime)paramServiceCardNOFromDate.Value;
			}
			set
			{
				// ServiceCardNOFromDate and ServiceCardNOToDate are set independently. Nothing
				// here checks that the start date is earlier than the end date.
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
		public int BusID
		{
			get
			{
				// BusID is a plain Input parameter, unlike ID, so the procedure's changes to
				// @BusID never flow back into this property.
				return (int)paramBusID.Value;
			}
			set
			{
				paramBusID.Value = value;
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
			//configure Parameter [@ID]

			paramID = new SqlParameter();
			// @ID is created first, so it is the first item in sqlComm.Parameters.
			paramID.ParameterName = "@ID";			
			paramID.SqlDbType = System.Data.SqlDbType.Int;;
			paramID.Precision = 10;
			paramID.Scale = 0;
			// InputOutput lets the caller pass an @ID in and also receive what the procedure
			// leaves in @ID, read through the ID property once the command has run. With Output
			// alone, a value set on ID would not be sent.
			paramID.Direction = ParameterDirection.InputOutput;
			// If the caller sets no ID before the insert, @ID goes in as SQL NULL.
			paramID.Value = System.DBNull.Value;
            
			
			sqlComm.Parameters.Add(paramID);
			

			
			//configure Parameter [@IDCard]

			paramIDCard = new SqlParameter();
			paramIDCard.ParameterName = "@IDCard";			
			paramIDCard.SqlDbType = System.Data.SqlDbType.VarChar;;
			// The VarChar sizes cap what is sent: an 18-character card number fits under 50, while
			// a 60-character value is cut to its first 50.
			paramIDCard.Size = 50;
			paramIDCard.Direction = ParameterDirection.Input;
			paramIDCard.Value = System.DBNull.Value;
            
			
			sqlComm.Parameters.Add(paramIDCard);
			

			
			//configure Parameter [@Name]

			paramName = new SqlParameter();
			paramName.ParameterName = "@Name";			
			paramName.SqlDbType = System.Data.SqlDbType.VarChar;;
			// Name has the same 50-character cap, so a longer name is stored truncated rather than
			// rejected on the client.
			paramName.Size = 50;
			paramName.Direction = ParameterDirection.Input;
			paramName.Value = System.DBNull.Value;
            
			
			sqlComm.Parameters.Add(paramName);
			

			
			//configure Parameter [@Sex]

			paramSex = new SqlParameter();
			paramSex.ParameterName = "@Sex";			
			paramSex.SqlDbType = System.Data.SqlDbType.Bit;;
			// Size 1 fits the single bit that a bool occupies.
			paramSex.Size = 1;
			paramSex.Direction = ParameterDirection.Input;
			paramSex.Value = System.DBNull.Value;
            
			
			sqlComm.Parameters.Add(paramSex);
			

			
			//configure Parameter [@Phone]

			paramPhone = new SqlParameter();
			paramPhone.ParameterName = "@Phone";			
			paramPhone.SqlDbType = System.Data.SqlDbType.VarChar;;
			paramPhone.Size = 50;
			paramPhone.Direction = ParameterDirection.Input;
			paramPhone.Value = System.DBNull.Value;
            
			
			sqlComm.Parameters.Add(paramPhone);
			

			
			//configure Parameter [@Landscape]

			paramLandscape = new SqlParameter();
			paramLandscape.ParameterName = "@Landscape";			
			paramLandscape.SqlDbType = System.Data.SqlDbType.VarChar;;
			paramLandscape.Size = 50;
			paramLandscape.Direction = ParameterDirection.Input;
			paramLandscape.Value = System.DBNull.Value;
            
			
			sqlComm.Parameters.Add(paramLandscape);
			

			
			//configure Parameter [@Address]

			paramAddress = new SqlParameter();
			paramAddress.ParameterName = "@Address";			
			paramAddress.SqlDbType = System.Data.SqlDbType.VarChar;;
			// Address shares the 50-character cap of the other text fields, so longer addresses
			// are sent truncated.
			paramAddress.Size = 50;
			paramAddress.Direction = ParameterDirection.Input;
			paramAddress.Value = System.DBNull.Value;
            
			
			sqlComm.Parameters.Add(paramAddress);
			

			
			//configure Parameter [@DriverLicenseNO]

			paramDriverLicenseNO = new SqlParameter();
			paramDriverLicenseNO.ParameterName = "@DriverLicenseNO";			
			paramDriverLicenseNO.SqlDbType = System.Data.SqlDbType.VarChar;;
			paramDriverLicenseNO.Size = 50;
			paramDriverLicenseNO.Direction = ParameterDirection.Input;
			paramDriverLicenseNO.Value = System.DBNull.Value;
            
			
			sqlComm.Parameters.Add(paramDriverLicenseNO);
			

			
			//configure Parameter [@DriverLicenseNoVehicleType]

			paramDriverLicenseNoVehicleType = new SqlParameter();
			paramDriverLicenseNoVehicleType.ParameterName = "@DriverLicenseNoVehicleType";			
			paramDriverLicenseNoVehicleType.SqlDbType = System.Data.SqlDbType.VarChar;;
			paramDriverLicenseNoVehicleType.Size = 50;
			paramDriverLicenseNoVehicleType.Direction = ParameterDirection.Input;
			paramDriverLicenseNoVehicleType.Value = System.DBNull.Value;
            
			
			sqlComm.Parameters.Add(paramDriverLicenseNoVehicleType);
			

			
			//configure Parameter [@DriverLicenseNoIssueDate]

			paramDriverLicenseNoIssueDate = new SqlParameter();
			paramDriverLicenseNoIssueDate.ParameterName = "@DriverLicenseNoIssueDate";			
			// default(DateTime) is year 1, before the 1753 start of SQL Server's datetime range,
			// so it is rejected when the command runs. The same holds for every DateTime parameter
			// in this class.
			paramDriverLicenseNoIssueDate.SqlDbType = System.Data.SqlDbType.DateTime;;
			paramDriverLicenseNoIssueDate.Size = 16;
			paramDriverLicenseNoIssueDate.Scale = 3;
			paramDriverLicenseNoIssueDate.Direction = ParameterDirection.Input;
			paramDriverLicenseNoIssueDate.Value = System.DBNull.Value;
            
			
			sqlComm.Parameters.Add(paramDriverLicenseNoIssueDate);
			

			
			//configure Parameter [@BirthDay]

			paramBirthDay = new SqlParameter();
			paramBirthDay.ParameterName = "@BirthDay";			
			paramBirthDay.SqlDbType = System.Data.SqlDbType.DateTime;;
			paramBirthDay.Size = 16;
			paramBirthDay.Scale = 3;
			paramBirthDay.Direction = ParameterDirection.Input;
			paramBirthDay.Value = System.DBNull.Value;
            
			
			sqlComm.Parameters.Add(paramBirthDay);
			

			
			//configure Parameter [@Photo]

			paramPhoto = new SqlParameter();
			paramPhoto.ParameterName = "@Photo";			
			// Image carries the photo bytes. With Size at int.MaxValue, 2147483647, no client-side
			// length cap applies to the array.
			paramPhoto.SqlDbType = System.Data.SqlDbType.Image;;
			paramPhoto.Size = 2147483647;
			paramPhoto.Direction = ParameterDirection.Input;
			paramPhoto.Value = System.DBNull.Value;
            
			
			sqlComm.Parameters.Add(paramPhoto);
			

			
			//configure Parameter [@ServiceUnit]

			paramServiceUnit = new SqlParameter();
			paramServiceUnit.ParameterName = "@ServiceUnit";			
			paramServiceUnit.SqlDbType = System.Data.SqlDbType.VarChar;;
			paramServiceUnit.Size = 50;
			paramServiceUnit.Direction = ParameterDirection.Input;
			paramServiceUnit.Value = System.DBNull.Value;
            
			
			sqlComm.Parameters.Add(paramServiceUnit);
			

			
			//configure Parameter [@Education]

			paramEducation = new SqlParameter();
			paramEducation.ParameterName = "@Education";			
			paramEducation.SqlDbType = System.Data.SqlDbType.VarChar;;
			paramEducation.Size = 50;
			paramEducation.Direction = ParameterDirection.Input;
			paramEducation.Value = System.DBNull.Value;
            
			
			sqlComm.Parameters.Add(paramEducation);
			

			
			//configure Parameter [@ServiceCardNO]

			paramServiceCardNO = new SqlParameter();
			paramServiceCardNO.ParameterName = "@ServiceCardNO";			
			paramServiceCardNO.SqlDbType = System.Data.SqlDbType.VarChar;;
			// The service card number is a 50-character VarChar like the other identifiers, so
			// leading zeros survive that a numeric type would drop.
			paramServiceCardNO.Size = 50;
			paramServiceCardNO.Direction = ParameterDirection.Input;
			paramServiceCardNO.Value = System.DBNull.Value;
            
			
			sqlComm.Parameters.Add(paramServiceCardNO);
			

			
			//configure Parameter [@ServiceCardNOFromDate]

			paramServiceCardNOFromDate = new SqlParameter();
			paramServiceCardNOFromDate.ParameterName = "@ServiceCardNOFromDate";			
			// Both service card dates use the same DateTime settings as the licence issue date and
			// birthday.
			paramServiceCardNOFromDate.SqlDbType = System.Data.SqlDbType.DateTime;;
			paramServiceCardNOFromDate.Size = 16;
			paramServiceCardNOFromDate.Scale = 3;
			paramServiceCardNOFromDate.Direction = ParameterDirection.Input;
			paramServiceCardNOFromDate.Value = System.DBNull.Value;
            
			
			sqlComm.Parameters.Add(paramServiceCardNOFromDate);
			

			
			//configure Parameter [@ServiceCardNOToDate]

			paramServiceCardNOToDate = new SqlParameter();
			paramServiceCardNOToDate.ParameterName = "@ServiceCardNOToDate";			
			paramServiceCardNOToDate.SqlDbType = System.Data.SqlDbType.DateTime;;
			paramServiceCardNOToDate.Size = 16;
			paramServiceCardNOToDate.Scale = 3;
			paramServiceCardNOToDate.Direction = ParameterDirection.Input;
			paramServiceCardNOToDate.Value = System.DBNull.Value;
            
			
			sqlComm.Parameters.Add(paramServiceCardNOToDate);
			

			
			//configure Parameter [@BusID]

			paramBusID = new SqlParameter();
			paramBusID.ParameterName = "@BusID";			
			paramBusID.SqlDbType = System.Data.SqlDbType.Int;;
			// As for @ID, Precision 10 covers the ten digits of int.MaxValue.
			paramBusID.Precision = 10;
			paramBusID.Scale = 0;
			paramBusID.Direction = ParameterDirection.Input;
			paramBusID.Value = System.DBNull.Value;
            
			
			sqlComm.Parameters.Add(paramBusID);
			

			
			//configure Parameter [@CreateUser]

			paramCreateUser = new SqlParameter();
			paramCreateUser.ParameterName = "@CreateUser";			
			paramCreateUser.SqlDbType = System.Data.SqlDbType.VarChar;;
			// CreateUser and UpdateUser use the same 50-character size as the parameters of the
			// same names in AfficheUpdate.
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
			// Precision 5 fits SmallInt's widest value, 32767. The Flag property takes a short, so
			// any value it stores is within this range.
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
            
			
			// @FlagDateTime is added last, so the collection holds the twenty-three parameters in
			// field declaration order. Each ParameterName must match the procedure's own argument
			// name.
			sqlComm.Parameters.Add(paramFlagDateTime);


		}
	}
}
