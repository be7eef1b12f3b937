/*
 * Wraps a call to the [dbo].[CarUpdate] command with twenty-seven typed parameters, one per field
 * of a vehicle record. ConfigParameter creates each one with DBNull.Value as its start value. The
 * constructor sets base-class cipher settings and the connection string and names the command, and
 * only then builds the parameters, since every property reads and writes the Value of its own
 * parameter object in sqlComm. Every parameter is input only, so the command returns nothing
 * through them, and a property never set reaches the command as SQL NULL.
 */
namespace VELNOLIA.DataAccess
{
	using System;
	using System.Configuration;
	using System.Data;
	using System.Data.SqlClient;
	using ESpace.DALibrary.SqlServer;
	using ESpace.DALibrary.Alogrim;
	public class CarUpdate : DataAccessBase
	{
		#region ParametersMember

		/// <summary>
		/// Each field holds the parameter object that ConfigParameter adds to sqlComm.Parameters,
		/// so a property write sets the argument itself. The fields are null until that method
		/// runs.
		/// </summary>
		private SqlParameter paramID; 
		private SqlParameter paramOwnersID; 
		private SqlParameter paramCarLicense; 
		private SqlParameter paramTransportCard; 
		private SqlParameter paramTransportCardIssueDate; 
		private SqlParameter paramTransportCardFromDate; 
		private SqlParameter paramTransportCardToDate; 
		private SqlParameter paramCarColor; 
		private SqlParameter paramSeatNumber; 
		private SqlParameter paramEngine; 
		private SqlParameter paramChassis; 
		private SqlParameter paramCarModel; 
		private SqlParameter paramFuel; 
		private SqlParameter paramAnnualDate; 
		private SqlParameter paramCarinessRightCard; 
		private SqlParameter paramCarinessRightCardIssueDate; 
		private SqlParameter paramCarinessRightCardFromDate; 
		private SqlParameter paramCarinessRightCardToDate; 
		private SqlParameter paramOperateCard; 
		private SqlParameter paramOperateCardFromDate; 
		private SqlParameter paramOperateCardToDate; 
		private SqlParameter paramOperateIssueDate; 
		private SqlParameter paramCreateUser; 
		private SqlParameter paramUpdateUser; 
		private SqlParameter paramUpdateDateTime; 
		private SqlParameter paramFlag; 
		private SqlParameter paramFlagDateTime; 
		#endregion

		#region ConstructionMethod

		public CarUpdate() : base()
		{
			// DES with the key and IV below is stored on the base class first, the same settings
			// BusLineInsert uses.
			this.EncryptMethod = SymmProvEnum.DES;
			this.Key = "<encryption-key>";
			this.IV = "<encryption-iv>";
			// Comes from the kygl2 appSettings entry, and is null if that entry is absent.
			this.ConnectionString = ConfigurationManager.AppSettings["kygl2"];
			// InitCommand must come before ConfigParameter, which adds every parameter to
			// this.sqlComm and creates the fields the properties use.
			this.InitCommand("[dbo].[CarUpdate]");
			this.ConfigParameter();
		}
		#endregion ConstructionMethod

		#region PropertiesMember

		public int ID
		{
			set
			{
				this.paramID.Value = value;
			}
			get
			{
				return (int)this.paramID.Value;
			}
		}

		/// <summary>
		/// ID, OwnersID and SeatNumber are the only int properties here. Each unboxes its
		/// parameter's Value, so reading one that was never set throws rather than returning 0.
		/// </summary>
		public int OwnersID
		{
			set
			{
				this.paramOwnersID.Value = value;
			}
			get
			{
				return (int)this.paramOwnersID.Value;
			}
		}

		/// <summary>
		/// String getters also throw InvalidCastException while the Value is DBNull.Value.
		/// Assigning null stores null, which is not the same as DBNull.Value in the parameter.
		/// </summary>
		public string CarLicense
		{
			set
			{
				this.paramCarLicense.Value = value;
			}
			get
			{
				return (string)this.paramCarLicense.Value;
			}
		}

		public string TransportCard
		{
			set
			{
				this.paramTransportCard.Value = value;
			}
			get
			{
				return (string)this.paramTransportCard.Value;
			}
		}

		/// <summary>
		/// SQL Server datetime cannot hold years before 1753, so a date left at default(DateTime),
		/// year 1, makes the command fail. Leaving the property unset sends NULL instead.
		/// </summary>
		public DateTime TransportCardIssueDate
		{
			set
			{
				this.paramTransportCardIssueDate.Value = value;
			}
			get
			{
				return (DateTime)this.paramTransportCardIssueDate.Value;
			}
		}

		/// <summary>
		/// From and To dates are set separately, and nothing in this class checks that the From
		/// date is earlier than the To date.
		/// </summary>
		public DateTime TransportCardFromDate
		{
			set
			{
				this.paramTransportCardFromDate.Value = value;
			}
			get
			{
				return (DateTime)this.paramTransportCardFromDate.Value;
			}
		}

		public DateTime TransportCardToDate
		{
			set
			{
				this.paramTransportCardToDate.Value = value;
			}
			get
			{
				return (DateTime)this.paramTransportCardToDate.Value;
			}
		}

		public string CarColor
		{
			set
			{
				this.paramCarColor.Value = value;
			}
			get
			{
				return (string)this.paramCarColor.Value;
			}
		}

		/// <summary>
		/// Any int is passed through to the Int parameter; no bounds are checked here.
		/// </summary>
		public int SeatNumber
		{
			set
			{
				this.paramSeatNumber.Value = value;
			}
			get
			{
				return (int)this.paramSeatNumber.Value;
			}
		}

		public string Engine
		{
			set
			{
				this.paramEngine.Value = value;
			}
			get
			{
				return (string)this.paramEngine.Value;
			}
		}

		public string Chassis
		{
			set
			{
				this.paramChassis.Value = value;
			}
			get
			{
				return (string)this.paramChassis.Value;
			}
		}

		public string CarModel
		{
			set
			{
				this.paramCarModel.Value = value;
			}
			get
			{
				return (string)this.paramCarModel.Value;
			}
		}

		public string Fuel
		{
			set
			{
				this.paramFuel.Value = value;
			}
			get
			{
				return (string)this.paramFuel.Value;
			}
		}

		/// <summary>
		/// Unlike the other date fields this is a string, so its format is whatever the caller
		/// supplies.
		/// </summary>
		public string AnnualDate
		{
			set
			{
				this.paramAnnualDate.Value = value;
			}
			get
			{
				return (string)this.paramAnnualDate.Value;
			}
		}

		public string CarinessRightCard
		{
			set
			{
				this.paramCarinessRightCard.Value = value;
			}
			get
			{
				return (string)this.paramCarinessRightCard.Value;
			}
		}

		public DateTime CarinessRightCardIssueDate
		{
			set
			{
				this.paramCarinessRightCardIssueDate.Value = value;
			}
			get
			{
				return (DateTime)this.paramCarinessRightCardIssueDate.Value;
			}
		}

		public DateTime CarinessRightCardFromDate
		{
			set
			{
				this.paramCarinessRightCardFromDate.Value = value;
			}
			get
			{
				return (DateTime)this.paramCarinessRightCardFromDate.Value;
			}
		}

		public DateTime CarinessRightCardToDate
		{
			set
			{
				this.paramCarinessRightCardToDate.Value = value;
			}
			get
			{
				return (DateTime)this.paramCarinessRightCardToDate.Value;
			}
		}

		public string OperateCard
		{
			set
			{
				this.paramOperateCard.Value = value;
			}
			get
			{
				return (string)this.paramOperateCard.Value;
			}
		}

		public DateTime OperateCardFromDate
		{
			set
			{
				this.paramOperateCardFromDate.Value = value;
			}
			get
			{
				return (DateTime)this.paramOperateCardFromDate.Value;
			}
		}

		public DateTime OperateCardToDate
		{
			set
			{
				this.paramOperateCardToDate.Value = value;
			}
			get
			{
				return (DateTime)this.paramOperateCardToDate.Value;
			}
		}

		public DateTime OperateIssueDate
		{
			set
			{
				this.paramOperateIssueDate.Value = value;
			}
			get
			{
				return (DateTime)this.paramOperateIssueDate.Value;
			}
		}

		/// <summary>
		/// CreateUser is also sent to this update command; it is an ordinary input like the rest
		/// and is NULL when unset.
		/// </summary>
		public string CreateUser
		{
			set
			{
				this.paramCreateUser.Value = value;
			}
			get
			{
				return (string)this.paramCreateUser.Value;
			}
		}

		public string UpdateUser
		{
			set
			{
				this.paramUpdateUser.Value = value;
			}
			get
			{
				return (string)this.paramUpdateUser.Value;
			}
		}

		/// <summary>
		/// Taken as given: this class fills in no current time, so an unset UpdateDateTime is sent
		/// as NULL.
		/// </summary>
		public DateTime UpdateDateTime
		{
			set
			{
				this.paramUpdateDateTime.Value = value;
			}
			get
			{
				return (DateTime)this.paramUpdateDateTime.Value;
			}
		}

		public short Flag
		{
			set
			{
				this.paramFlag.Value = value;
			}
			get
			{
				return (short)this.paramFlag.Value;
			}
		}

		/// <summary>
		/// The last property. Like the other DateTime ones, a value before 1753 fails when the
		/// command runs.
		/// </summary>
		public DateTime FlagDateTime
		{
			set
			{
				this.paramFlagDateTime.Value = value;
			}
			get
			{
				return (DateTime)this.paramFlagDateTime.Value;
			}
		}
		#endregion PropertiesMember

		#region ConfigParameter

		public void ConfigParameter()
		{
			// @ID
			paramID = new SqlParameter();
			paramID.ParameterName = "@ID";
			paramID.SqlDbType = SqlDbType.Int;
			// Precision 10 is the digit count of 2147483647, the largest int; Scale 0 allows no
			// fraction.
			paramID.Precision = 10;
			paramID.Scale = 0 ;
			// Input only, whereas BusLineInsert's @Id is InputOutput, so nothing the command
			// returns lands in paramID.Value.
			paramID.Direction = ParameterDirection.Input;
			// Every parameter starts at DBNull.Value, so a field the caller never sets goes to the
			// command as SQL NULL, not as 0 or an empty string.
			paramID.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramID);
			// @OwnersID
			paramOwnersID = new SqlParameter();
			paramOwnersID.ParameterName = "@OwnersID";
			paramOwnersID.SqlDbType = SqlDbType.Int;
			paramOwnersID.Precision = 10;
			paramOwnersID.Scale = 0 ;
			paramOwnersID.Direction = ParameterDirection.Input;
			paramOwnersID.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramOwnersID);
			// @CarLicense
			paramCarLicense = new SqlParameter();
			paramCarLicense.ParameterName = "@CarLicense";
			paramCarLicense.SqlDbType = SqlDbType.VarChar;
			// SqlClient cuts longer input strings to Size, so a 55-character licence is sent as
			// its first 50. Every VarChar parameter in this method uses 50.
			paramCarLicense.Size = 50;
			paramCarLicense.Direction = ParameterDirection.Input;
			paramCarLicense.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramCarLicense);
			// @TransportCard
			paramTransportCard = new SqlParameter();
			paramTransportCard.ParameterName = "@TransportCard";
			paramTransportCard.SqlDbType = SqlDbType.VarChar;
			paramTransportCard.Size = 50;
			paramTransportCard.Direction = ParameterDirection.Input;
			paramTransportCard.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramTransportCard);
			// @TransportCardIssueDate
			paramTransportCardIssueDate = new SqlParameter();
			paramTransportCardIssueDate.ParameterName = "@TransportCardIssueDate";
			// Size 16 and Scale 3 are repeated on every DateTime parameter in this method; the
			// value itself is the DateTime boxed by the property setter.
			paramTransportCardIssueDate.SqlDbType = SqlDbType.DateTime;
			paramTransportCardIssueDate.Size = 16;
			paramTransportCardIssueDate.Scale = 3;
			paramTransportCardIssueDate.Direction = ParameterDirection.Input;
			paramTransportCardIssueDate.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramTransportCardIssueDate);
			// @TransportCardFromDate
			paramTransportCardFromDate = new SqlParameter();
			paramTransportCardFromDate.ParameterName = "@TransportCardFromDate";
			paramTransportCardFromDate.SqlDbType = SqlDbType.DateTime;
			paramTransportCardFromDate.Size = 16;
			paramTransportCardFromDate.Scale = 3;
			paramTransportCardFromDate.Direction = ParameterDirection.Input;
			paramTransportCardFromDate.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramTransportCardFromDate);
			// @TransportCardToDate
			paramTransportCardToDate = new SqlParameter();
			paramTransportCardToDate.ParameterName = "@TransportCardToDate";
			paramTransportCardToDate.SqlDbType = SqlDbType.DateTime;
			paramTransportCardToDate.Size = 16;
			paramTransportCardToDate.Scale = 3;
			paramTransportCardToDate.Direction = ParameterDirection.Input;
			paramTransportCardToDate.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramTransportCardToDate);
			// @CarColor
			paramCarColor = new SqlParameter();
			paramCarColor.ParameterName = "@CarColor";
			paramCarColor.SqlDbType = SqlDbType.VarChar;
			paramCarColor.Size = 50;
			paramCarColor.Direction = ParameterDirection.Input;
			paramCarColor.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramCarColor);
			// @SeatNumber
			paramSeatNumber = new SqlParameter();
			paramSeatNumber.ParameterName = "@SeatNumber";
			paramSeatNumber.SqlDbType = SqlDbType.Int;
			// Uses the same Int precision and scale as @ID: up to 10 digits with no fraction.
			paramSeatNumber.Precision = 10;
			paramSeatNumber.Scale = 0 ;
			paramSeatNumber.Direction = ParameterDirection.Input;
			paramSeatNumber.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramSeatNumber);
			// @Engine
			paramEngine = new SqlParameter();
			paramEngine.ParameterName = "@Engine";
			paramEngine.SqlDbType = SqlDbType.VarChar;
			paramEngine.Size = 50;
			paramEngine.Direction = ParameterDirection.Input;
			paramEngine.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramEngine);
			// @Chassis
			paramChassis = new SqlParameter();
			paramChassis.ParameterName = "@Chassis";
			paramChassis.SqlDbType = SqlDbType.VarChar;
			paramChassis.Size = 50;
			paramChassis.Direction = ParameterDirection.Input;
			paramChassis.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramChassis);
			// @CarModel
			paramCarModel = new SqlParameter();
			paramCarModel.ParameterName = "@CarModel";
			paramCarModel.SqlDbType = SqlDbType.VarChar;
			paramCarModel.Size = 50;
			paramCarModel.Direction = ParameterDirection.Input;
			paramCarModel.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramCarModel);
			// @Fuel
			paramFuel = new SqlParameter();
			paramFuel.ParameterName = "@Fuel";
			paramFuel.SqlDbType = SqlDbType.VarChar;
			paramFuel.Size = 50;
			paramFuel.Direction = ParameterDirection.Input;
			paramFuel.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramFuel);
			// @AnnualDate
			paramAnnualDate = new SqlParameter();
			paramAnnualDate.ParameterName = "@AnnualDate";
			// Typed VarChar rather than DateTime, so any text up to 50 characters is accepted and
			// passed through unparsed.
			paramAnnualDate.SqlDbType = SqlDbType.VarChar;
			paramAnnualDate.Size = 50;
			paramAnnualDate.Direction = ParameterDirection.Input;
			paramAnnualDate.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramAnnualDate);
			// @CarinessRightCard
			paramCarinessRightCard = new SqlParameter();
			paramCarinessRightCard.ParameterName = "@CarinessRightCard";
			paramCarinessRightCard.SqlDbType = SqlDbType.VarChar;
			paramCarinessRightCard.Size = 50;
			paramCarinessRightCard.Direction = ParameterDirection.Input;
			paramCarinessRightCard.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramCarinessRightCard);
			// @CarinessRightCardIssueDate
			paramCarinessRightCardIssueDate = new SqlParameter();
			paramCarinessRightCardIssueDate.ParameterName = "@CarinessRightCardIssueDate";
			paramCarinessRightCardIssueDate.SqlDbType = SqlDbType.DateTime;
			paramCarinessRightCardIssueDate.Size = 16;
			paramCarinessRightCardIssueDate.Scale = 3;
			paramCarinessRightCardIssueDate.Direction = ParameterDirection.Input;
			paramCarinessRightCardIssueDate.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramCarinessRightCardIssueDate);
			// @CarinessRightCardFromDate
			paramCarinessRightCardFromDate = new SqlParameter();
			paramCarinessRightCardFromDate.ParameterName = "@CarinessRightCardFromDate";
			paramCarinessRightCardFromDate.SqlDbType = SqlDbType.DateTime;
			paramCarinessRightCardFromDate.Size = 16;
			paramCarinessRightCardFromDate.Scale = 3;
			paramCarinessRightCardFromDate.Direction = ParameterDirection.Input;
			paramCarinessRightCardFromDate.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramCarinessRightCardFromDate);
			// @CarinessRightCardToDate
			paramCarinessRightCardToDate = new SqlParameter();
			paramCarinessRightCardToDate.ParameterName = "@CarinessRightCardToDate";
			paramCarinessRightCardToDate.SqlDbType = SqlDbType.DateTime;
			paramCarinessRightCardToDate.Size = 16;
			paramCarinessRightCardToDate.Scale = 3;
			paramCarinessRightCardToDate.Direction = ParameterDirection.Input;
			paramCarinessRightCardToDate.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramCarinessRightCardToDate);
			// @OperateCard
			paramOperateCard = new SqlParameter();
			paramOperateCard.ParameterName = "@OperateCard";
			paramOperateCard.SqlDbType = SqlDbType.VarChar;
			paramOperateCard.Size = 50;
			paramOperateCard.Direction = ParameterDirection.Input;
			paramOperateCard.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramOperateCard);
			// @OperateCardFromDate
			paramOperateCardFromDate = new SqlParameter();
			paramOperateCardFromDate.ParameterName = "@OperateCardFromDate";
			paramOperateCardFromDate.SqlDbType = SqlDbType.DateTime;
			paramOperateCardFromDate.Size = 16;
			paramOperateCardFromDate.Scale = 3;
			paramOperateCardFromDate.Direction = ParameterDirection.Input;
			paramOperateCardFromDate.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramOperateCardFromDate);
			// @OperateCardToDate
			paramOperateCardToDate = new SqlParameter();
			paramOperateCardToDate.ParameterName = "@OperateCardToDate";
			paramOperateCardToDate.SqlDbType = SqlDbType.DateTime;
			paramOperateCardToDate.Size = 16;
			paramOperateCardToDate.Scale = 3;
			paramOperateCardToDate.Direction = ParameterDirection.Input;
			paramOperateCardToDate.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramOperateCardToDate);
			// @OperateIssueDate
			paramOperateIssueDate = new SqlParameter();
			// Added after the two OperateCard date parameters, so it follows them in the
			// collection even though it holds an issue date.
			paramOperateIssueDate.ParameterName = "@OperateIssueDate";
			paramOperateIssueDate.SqlDbType = SqlDbType.DateTime;
			paramOperateIssueDate.Size = 16;
			paramOperateIssueDate.Scale = 3;
			paramOperateIssueDate.Direction = ParameterDirection.Input;
			paramOperateIssueDate.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramOperateIssueDate);
			// @CreateUser
			paramCreateUser = new SqlParameter();
			paramCreateUser.ParameterName = "@CreateUser";
			paramCreateUser.SqlDbType = SqlDbType.VarChar;
			paramCreateUser.Size = 50;
			paramCreateUser.Direction = ParameterDirection.Input;
			paramCreateUser.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramCreateUser);
			// @UpdateUser
			paramUpdateUser = new SqlParameter();
			paramUpdateUser.ParameterName = "@UpdateUser";
			paramUpdateUser.SqlDbType = SqlDbType.VarChar;
			paramUpdateUser.Size = 50;
			paramUpdateUser.Direction = ParameterDirection.Input;
			paramUpdateUser.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramUpdateUser);
			// @UpdateDateTime
			paramUpdateDateTime = new SqlParameter();
			paramUpdateDateTime.ParameterName = "@UpdateDateTime";
			paramUpdateDateTime.SqlDbType = SqlDbType.DateTime;
			paramUpdateDateTime.Size = 16;
			paramUpdateDateTime.Scale = 3;
			paramUpdateDateTime.Direction = ParameterDirection.Input;
			paramUpdateDateTime.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramUpdateDateTime);
			// @Flag
			paramFlag = new SqlParameter();
			paramFlag.ParameterName = "@Flag";
			paramFlag.SqlDbType = SqlDbType.SmallInt;
			// Precision 5 covers the five digits of 32767, the largest SmallInt value.
			paramFlag.Precision = 5;
			paramFlag.Scale = 0 ;
			paramFlag.Direction = ParameterDirection.Input;
			paramFlag.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramFlag);
			// @FlagDateTime
			paramFlagDateTime = new SqlParameter();
			paramFlagDateTime.ParameterName = "@FlagDateTime";
			paramFlagDateTime.SqlDbType = SqlDbType.DateTime;
			paramFlagDateTime.Size = 16;
			paramFlagDateTime.Scale = 3;
			paramFlagDateTime.Direction = ParameterDirection.Input;
			paramFlagDateTime.Value = System.DBNull.Value;
			// Last Add, so @FlagDateTime closes the collection; the order of Add calls here sets
			// each parameter's index.
			this.sqlComm.Parameters.Add(paramFlagDateTime);
		}
		#endregion ConfigParameter
	}
}
