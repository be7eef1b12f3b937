/*
 * Prepares an update call to [dbo].[BusUpdate] with 29 input parameters for one bus record:
 * identifiers, licence and card numbers with their issue and validity dates, vehicle details,
 * line, users, and a flag with its time. The constructor configures the inherited connection and
 * command, then ConfigParameter creates every SqlParameter, keeps each in a field and appends it
 * to this.sqlComm. Each public property is a typed view over one field's Value, so setting
 * properties only changes what the command sends when it runs. Parameters start as DBNull.Value,
 * so any property the caller leaves unset reaches the procedure as NULL.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.Alogrim;
using ESpace.DALibrary.SqlServer;
using ESpace.DALibrary.Collections;

namespace VELNOLIA.DataAccess
{
	public class BusUpdate : DataAccessBase
	{
		#region parameters
		/// <summary>
		/// Each field is the same SqlParameter object that sits in sqlComm.Parameters, so a
		/// property setter changes the command directly.
		/// </summary>
		private SqlParameter paramID;
		private SqlParameter paramOwnersID;
		private SqlParameter paramBusLicense;
		private SqlParameter paramTransportCard;
		/// <summary>
		/// Each card carries separate issue, from and to dates; nothing in this class checks that a
		/// from date falls before its to date.
		/// </summary>
		private SqlParameter paramTransportCardIssueDate;
		private SqlParameter paramTransportCardFromDate;
		private SqlParameter paramTransportCardToDate;
		private SqlParameter paramBusColor;
		private SqlParameter paramSeatNumber;
		private SqlParameter paramEngine;
		private SqlParameter paramChassis;
		private SqlParameter paramBusModel;
		private SqlParameter paramFuel;
		private SqlParameter paramAnnualDate;
		private SqlParameter paramBusinessRightCard;
		private SqlParameter paramBusinessRightCardIssueDate;
		private SqlParameter paramBusinessRightCardFromDate;
		private SqlParameter paramBusinessRightCardToDate;
		private SqlParameter paramOperateCard;
		private SqlParameter paramOperateCardFromDate;
		private SqlParameter paramOperateCardToDate;
		private SqlParameter paramOperateIssueDate;
		/// <summary>
		/// LineID and LineName are sent independently; this class does not check that they describe
		/// the same line.
		/// </summary>
		private SqlParameter paramLineID;
		private SqlParameter paramLineName;
		private SqlParameter paramCreateUser;
		private SqlParameter paramUpdateUser;
		private SqlParameter paramUpdateDateTime;
		/// <summary>
		/// Flag is the only SmallInt parameter; the rest are Int, VarChar or DateTime.
		/// </summary>
		private SqlParameter paramFlag;
		private SqlParameter paramFlagDateTime;
		#endregion

		public BusUpdate()
		{
			this.EncryptMethod = SymmProvEnum.TripleDES;
			this.Key = "123";
			this.IV = "abc";
			// If kygl2 is missing from appSettings, the indexer returns null and the base receives
			// a null connection string.
			this.ConnectionString = System.Configuration.ConfigurationManager.AppSettings["kygl2"];
			// InitCommand runs before ConfigParameter, which appends to this.sqlComm and so needs
			// it in place.
			this.InitCommand("[dbo].[BusUpdate]");
			ConfigParameter();
		}

		public int ID
		{
			// Each getter casts Value directly; Value starts as DBNull.Value, so reading any
			// property before setting it throws InvalidCastException.
			get{return (int)paramID.Value;}
			set{ paramID.Value = value;}
		}
		public int OwnersID
		{
			get{return (int)paramOwnersID.Value;}
			set{ paramOwnersID.Value = value;}
		}
		public string BusLicense
		{
			// Assigning null here stores null rather than DBNull.Value; SqlClient then leaves the
			// argument out, so the procedure's default applies or the call fails if it has none.
			get{return (string)paramBusLicense.Value;}
			set{ paramBusLicense.Value = value;}
		}
		public string TransportCard
		{
			get{return (string)paramTransportCard.Value;}
			set{ paramTransportCard.Value = value;}
		}
		public DateTime TransportCardIssueDate
		{
			// A default DateTime (year 1) lies below the 1753 lower bound of SQL Server datetime,
			// so such a value makes the command fail when it runs.
			get{return (DateTime)paramTransportCardIssueDate.Value;}
			set{ paramTransportCardIssueDate.Value = value;}
		}
		public DateTime TransportCardFromDate
		{
			get{return (DateTime)paramTransportCardFromDate.Value;}
			set{ paramTransportCardFromDate.Value = value;}
		}
		public DateTime TransportCardToDate
		{
			get{return (DateTime)paramTransportCardToDate.Value;}
			set{ paramTransportCardToDate.Value = value;}
		}
		public string BusColor
		{
			get{return (string)paramBusColor.Value;}
			set{ paramBusColor.Value = value;}
		}
		public int SeatNumber
		{
			// No range check: zero or negative seat counts are passed to the procedure unchanged.
			get{return (int)paramSeatNumber.Value;}
			set{ paramSeatNumber.Value = value;}
		}
		public string Engine
		{
			get{return (string)paramEngine.Value;}
			set{ paramEngine.Value = value;}
		}
		public string Chassis
		{
			get{return (string)paramChassis.Value;}
			set{ paramChassis.Value = value;}
		}
		public string BusModel
		{
			get{return (string)paramBusModel.Value;}
			set{ paramBusModel.Value = value;}
		}
		public string Fuel
		{
			get{return (string)paramFuel.Value;}
			set{ paramFuel.Value = value;}
		}
		public string AnnualDate
		{
			// Held as text, not DateTime, so the procedure receives whatever format the caller
			// writes, cut to 50 characters.
			get{return (string)paramAnnualDate.Value;}
			set{ paramAnnualDate.Value = value;}
		}
		public string BusinessRightCard
		{
			get{return (string)paramBusinessRightCard.Value;}
			set{ paramBusinessRightCard.Value = value;}
		}
		public DateTime BusinessRightCardIssueDate
		{
			get{return (DateTime)paramBusinessRightCardIssueDate.Value;}
			set{ paramBusinessRightCardIssueDate.Value = value;}
		}
		public DateTime BusinessRightCardFromDate
		{
			get{return (DateTime)paramBusinessRightCardFromDate.Value;}
			set{ paramBusinessRightCardFromDate.Value = value;}
		}
		public DateTime BusinessRightCardToDate
		{
			get{return (DateTime)paramBusinessRightCardToDate.Value;}
			set{ paramBusinessRightCardToDate.Value = value;}
		}
		public string OperateCard
		{
			get{return (string)paramOperateCard.Value;}
			set{ paramOperateCard.Value = value;}
		}
		public DateTime OperateCardFromDate
		{
			get{return (DateTime)paramOperateCardFromDate.Value;}
			set{ paramOperateCardFromDate.Value = value;}
		}
		public DateTime OperateCardToDate
		{
			get{return (DateTime)paramOperateCardToDate.Value;}
			set{ paramOperateCardToDate.Value = value;}
		}
		public DateTime OperateIssueDate
		{
			// This property name has no Card in it, unlike its sibling dates, and its parameter
			// @OperateIssueDate is named the same way.
			get{return (DateTime)paramOperateIssueDate.Value;}
			set{ paramOperateIssueDate.Value = value;}
		}
		public int LineID
		{
			get{return (int)paramLineID.Value;}
			set{ paramLineID.Value = value;}
		}
		public string LineName
		{
			get{return (string)paramLineName.Value;}
			set{ paramLineName.Value = value;}
		}
		public string CreateUser
		{
			get{return (string)paramCreateUser.Value;}
			set{ paramCreateUser.Value = value;}
		}
		public string UpdateUser
		{
			get{return (string)paramUpdateUser.Value;}
			set{ paramUpdateUser.Value = value;}
		}
		public DateTime UpdateDateTime
		{
			get{return (DateTime)paramUpdateDateTime.Value;}
			set{ paramUpdateDateTime.Value = value;}
		}
		public short Flag
		{
			// Flag is short to match the SmallInt parameter; the setter always boxes a short,
			// which is what this cast needs.
			get{return (short)paramFlag.Value;}
			set{ paramFlag.Value = value;}
		}
		public DateTime FlagDateTime
		{
			// FlagDateTime is set independently of Flag; changing Flag does not update this time.
			get{return (DateTime)paramFlagDateTime.Value;}
			set{ paramFlagDateTime.Value = value;}
		}


		public void ConfigParameter()
		{
			// Every block repeats one sequence: create, name it after the procedure argument, set
			// the SQL type with its size or precision, mark it Input, start at DBNull.Value, add
			// it to sqlComm. Calling this method a second time would add another full set and
			// point the fields at the new objects.
			paramID = new SqlParameter();
			paramID.ParameterName = "@ID";
			paramID.SqlDbType = SqlDbType.Int;
			// Precision 10 and Scale 0 describe SQL Server int, up to ten digits with no fraction;
			// the same settings recur for OwnersID, SeatNumber and LineID.
			paramID.Precision = 10;
			paramID.Scale = 0;
			paramID.Direction = ParameterDirection.Input;
			paramID.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramID);

			paramOwnersID = new SqlParameter();
			paramOwnersID.ParameterName = "@OwnersID";
			paramOwnersID.SqlDbType = SqlDbType.Int;
			paramOwnersID.Precision = 10;
			paramOwnersID.Scale = 0;
			paramOwnersID.Direction = ParameterDirection.Input;
			paramOwnersID.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramOwnersID);

			paramBusLicense = new SqlParameter();
			paramBusLicense.ParameterName = "@BusLicense";
			paramBusLicense.SqlDbType = SqlDbType.VarChar;
			// VarChar with Size 50, as for every text field here: SqlClient truncates a longer
			// value, so a 60-character licence is sent as its first 50 characters.
			paramBusLicense.Size = 50;
			paramBusLicense.Direction = ParameterDirection.Input;
			paramBusLicense.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramBusLicense);

			// Card numbers are plain VarChar(50) text; no format is enforced before sending.
			paramTransportCard = new SqlParameter();
			paramTransportCard.ParameterName = "@TransportCard";
			paramTransportCard.SqlDbType = SqlDbType.VarChar;
			paramTransportCard.Size = 50;
			paramTransportCard.Direction = ParameterDirection.Input;
			paramTransportCard.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramTransportCard);

			paramTransportCardIssueDate = new SqlParameter();
			paramTransportCardIssueDate.ParameterName = "@TransportCardIssueDate";
			paramTransportCardIssueDate.SqlDbType = SqlDbType.DateTime;
			// Scale 3 matches the three fractional-second digits of SQL Server datetime, which
			// rounds stored values to steps of .000, .003 or .007 seconds.
			paramTransportCardIssueDate.Size = 16;
			paramTransportCardIssueDate.Scale = 3;
			paramTransportCardIssueDate.Direction = ParameterDirection.Input;
			paramTransportCardIssueDate.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramTransportCardIssueDate);

			paramTransportCardFromDate = new SqlParameter();
			paramTransportCardFromDate.ParameterName = "@TransportCardFromDate";
			paramTransportCardFromDate.SqlDbType = SqlDbType.DateTime;
			paramTransportCardFromDate.Size = 16;
			paramTransportCardFromDate.Scale = 3;
			paramTransportCardFromDate.Direction = ParameterDirection.Input;
			paramTransportCardFromDate.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramTransportCardFromDate);

			// A to date is not compared with its from date here, so an inverted range reaches the
			// procedure as given.
			paramTransportCardToDate = new SqlParameter();
			paramTransportCardToDate.ParameterName = "@TransportCardToDate";
			paramTransportCardToDate.SqlDbType = SqlDbType.DateTime;
			paramTransportCardToDate.Size = 16;
			paramTransportCardToDate.Scale = 3;
			paramTransportCardToDate.Direction = ParameterDirection.Input;
			paramTransportCardToDate.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramTransportCardToDate);

			paramBusColor = new SqlParameter();
			paramBusColor.ParameterName = "@BusColor";
			paramBusColor.SqlDbType = SqlDbType.VarChar;
			paramBusColor.Size = 50;
			paramBusColor.Direction = ParameterDirection.Input;
			paramBusColor.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramBusColor);

			paramSeatNumber = new SqlParameter();
			paramSeatNumber.ParameterName = "@SeatNumber";
			paramSeatNumber.SqlDbType = SqlDbType.Int;
			paramSeatNumber.Precision = 10;
			paramSeatNumber.Scale = 0;
			paramSeatNumber.Direction = ParameterDirection.Input;
			// DBNull.Value as the start value means an unset SeatNumber is sent as NULL rather
			// than 0.
			paramSeatNumber.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramSeatNumber);

			paramEngine = new SqlParameter();
			paramEngine.ParameterName = "@Engine";
			paramEngine.SqlDbType = SqlDbType.VarChar;
			paramEngine.Size = 50;
			paramEngine.Direction = ParameterDirection.Input;
			paramEngine.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramEngine);

			// Engine, Chassis, BusModel and Fuel follow the same VarChar(50) pattern; an empty
			// string is sent as empty text, not NULL.
			paramChassis = new SqlParameter();
			paramChassis.ParameterName = "@Chassis";
			paramChassis.SqlDbType = SqlDbType.VarChar;
			paramChassis.Size = 50;
			paramChassis.Direction = ParameterDirection.Input;
			paramChassis.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramChassis);

			paramBusModel = new SqlParameter();
			paramBusModel.ParameterName = "@BusModel";
			paramBusModel.SqlDbType = SqlDbType.VarChar;
			paramBusModel.Size = 50;
			paramBusModel.Direction = ParameterDirection.Input;
			paramBusModel.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramBusModel);

			paramFuel = new SqlParameter();
			paramFuel.ParameterName = "@Fuel";
			paramFuel.SqlDbType = SqlDbType.VarChar;
			paramFuel.Size = 50;
			paramFuel.Direction = ParameterDirection.Input;
			paramFuel.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramFuel);

			paramAnnualDate = new SqlParameter();
			paramAnnualDate.ParameterName = "@AnnualDate";
			// Typed VarChar like the other text parameters, matching the string property rather
			// than a date type.
			paramAnnualDate.SqlDbType = SqlDbType.VarChar;
			paramAnnualDate.Size = 50;
			paramAnnualDate.Direction = ParameterDirection.Input;
			paramAnnualDate.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramAnnualDate);

			paramBusinessRightCard = new SqlParameter();
			paramBusinessRightCard.ParameterName = "@BusinessRightCard";
			paramBusinessRightCard.SqlDbType = SqlDbType.VarChar;
			paramBusinessRightCard.Size = 50;
			paramBusinessRightCard.Direction = ParameterDirection.Input;
			paramBusinessRightCard.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramBusinessRightCard);

			paramBusinessRightCardIssueDate = new SqlParameter();
			paramBusinessRightCardIssueDate.ParameterName = "@BusinessRightCardIssueDate";
			paramBusinessRightCardIssueDate.SqlDbType = SqlDbType.DateTime;
			paramBusinessRightCardIssueDate.Size = 16;
			paramBusinessRightCardIssueDate.Scale = 3;
			paramBusinessRightCardIssueDate.Direction = ParameterDirection.Input;
			paramBusinessRightCardIssueDate.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramBusinessRightCardIssueDate);

			// Same DateTime settings as the transport card dates; each business right card date is
			// independent and may be left NULL.
			paramBusinessRightCardFromDate = new SqlParameter();
			paramBusinessRightCardFromDate.ParameterName = "@BusinessRightCardFromDate";
			paramBusinessRightCardFromDate.SqlDbType = SqlDbType.DateTime;
			paramBusinessRightCardFromDate.Size = 16;
			paramBusinessRightCardFromDate.Scale = 3;
			paramBusinessRightCardFromDate.Direction = ParameterDirection.Input;
			paramBusinessRightCardFromDate.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramBusinessRightCardFromDate);

			paramBusinessRightCardToDate = new SqlParameter();
			paramBusinessRightCardToDate.ParameterName = "@BusinessRightCardToDate";
			paramBusinessRightCardToDate.SqlDbType = SqlDbType.DateTime;
			paramBusinessRightCardToDate.Size = 16;
			paramBusinessRightCardToDate.Scale = 3;
			paramBusinessRightCardToDate.Direction = ParameterDirection.Input;
			paramBusinessRightCardToDate.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramBusinessRightCardToDate);

			paramOperateCard = new SqlParameter();
			paramOperateCard.ParameterName = "@OperateCard";
			paramOperateCard.SqlDbType = SqlDbType.VarChar;
			paramOperateCard.Size = 50;
			paramOperateCard.Direction = ParameterDirection.Input;
			paramOperateCard.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramOperateCard);

			// The operate card's from and to dates are added before its issue date, unlike the
			// transport and business right cards, so Parameters order differs for this group.
			paramOperateCardFromDate = new SqlParameter();
			paramOperateCardFromDate.ParameterName = "@OperateCardFromDate";
			paramOperateCardFromDate.SqlDbType = SqlDbType.DateTime;
			paramOperateCardFromDate.Size = 16;
			paramOperateCardFromDate.Scale = 3;
			paramOperateCardFromDate.Direction = ParameterDirection.Input;
			paramOperateCardFromDate.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramOperateCardFromDate);

			paramOperateCardToDate = new SqlParameter();
			paramOperateCardToDate.ParameterName = "@OperateCardToDate";
			paramOperateCardToDate.SqlDbType = SqlDbType.DateTime;
			paramOperateCardToDate.Size = 16;
			paramOperateCardToDate.Scale = 3;
			paramOperateCardToDate.Direction = ParameterDirection.Input;
			paramOperateCardToDate.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramOperateCardToDate);

			paramOperateIssueDate = new SqlParameter();
			paramOperateIssueDate.ParameterName = "@OperateIssueDate";
			paramOperateIssueDate.SqlDbType = SqlDbType.DateTime;
			paramOperateIssueDate.Size = 16;
			paramOperateIssueDate.Scale = 3;
			paramOperateIssueDate.Direction = ParameterDirection.Input;
			paramOperateIssueDate.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramOperateIssueDate);

			paramLineID = new SqlParameter();
			paramLineID.ParameterName = "@LineID";
			paramLineID.SqlDbType = SqlDbType.Int;
			paramLineID.Precision = 10;
			paramLineID.Scale = 0;
			paramLineID.Direction = ParameterDirection.Input;
			paramLineID.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramLineID);

			paramLineName = new SqlParameter();
			paramLineName.ParameterName = "@LineName";
			paramLineName.SqlDbType = SqlDbType.VarChar;
			paramLineName.Size = 50;
			paramLineName.Direction = ParameterDirection.Input;
			paramLineName.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramLineName);

			// CreateUser is sent on update as well, with the same VarChar(50) limit; the class
			// passes it on without comparing it to UpdateUser.
			paramCreateUser = new SqlParameter();
			paramCreateUser.ParameterName = "@CreateUser";
			paramCreateUser.SqlDbType = SqlDbType.VarChar;
			paramCreateUser.Size = 50;
			paramCreateUser.Direction = ParameterDirection.Input;
			paramCreateUser.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramCreateUser);

			paramUpdateUser = new SqlParameter();
			paramUpdateUser.ParameterName = "@UpdateUser";
			paramUpdateUser.SqlDbType = SqlDbType.VarChar;
			paramUpdateUser.Size = 50;
			paramUpdateUser.Direction = ParameterDirection.Input;
			paramUpdateUser.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramUpdateUser);

			// UpdateDateTime comes from the caller; nothing here fills in the current time, so an
			// unset value is sent as NULL.
			paramUpdateDateTime = new SqlParameter();
			paramUpdateDateTime.ParameterName = "@UpdateDateTime";
			paramUpdateDateTime.SqlDbType = SqlDbType.DateTime;
			paramUpdateDateTime.Size = 16;
			paramUpdateDateTime.Scale = 3;
			paramUpdateDateTime.Direction = ParameterDirection.Input;
			paramUpdateDateTime.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramUpdateDateTime);

			paramFlag = new SqlParameter();
			paramFlag.ParameterName = "@Flag";
			paramFlag.SqlDbType = SqlDbType.SmallInt;
			// Precision 5 matches SmallInt, whose range is -32768 to 32767, the same as the short
			// Flag property.
			paramFlag.Precision = 5;
			paramFlag.Scale = 0;
			paramFlag.Direction = ParameterDirection.Input;
			paramFlag.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramFlag);

			paramFlagDateTime = new SqlParameter();
			paramFlagDateTime.ParameterName = "@FlagDateTime";
			paramFlagDateTime.SqlDbType = SqlDbType.DateTime;
			paramFlagDateTime.Size = 16;
			paramFlagDateTime.Scale = 3;
			paramFlagDateTime.Direction = ParameterDirection.Input;
			paramFlagDateTime.Value = System.DBNull.Value;
			// FlagDateTime is the last of the 29 parameters added, so it ends up last in
			// sqlComm.Parameters.
			this.sqlComm.Parameters.Add(paramFlagDateTime);
		}
	}

}
