/*
 * Turns the stored procedure [dbo].[BusInsert] into a command object with one typed property per
 * procedure argument. The constructor sets the encryption options, loads the connection string
 * from the kygl2 app setting and names the procedure. ConfigParameter then creates twenty-nine
 * SqlParameter objects, stores each in a private field and adds it to sqlComm. Every property is a
 * thin view over one parameter's Value: setting it fills in the argument, and reading it unboxes
 * whatever Value holds. Every parameter starts as DBNull.Value. Only @ID is input-output, so only
 * its property can change through execution.
 */
namespace VELNOLIA.DataAccess
{
	using System;
	using System.Configuration;
	using System.Data;
	using System.Data.SqlClient;
	
	public class BusInsert : ESpace.DALibrary.SqlServer.DataAccessBase
	{
		#region private members
		/// <summary>
		/// Each field is created once in ConfigParameter and kept for the object's lifetime. A
		/// value set on one property therefore stays in place for every later execution of the same
		/// instance until it is overwritten. The int, short and DateTime properties cannot assign
		/// DBNull, so to send NULL again a new instance is needed.
		/// </summary>
		private SqlParameter paramID;
		private SqlParameter paramOwnersID;
		private SqlParameter paramBusLicense;
		private SqlParameter paramTransportCard;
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
		private SqlParameter paramLineID;
		private SqlParameter paramLineName;
		private SqlParameter paramCreateUser;
		private SqlParameter paramUpdateUser;
		private SqlParameter paramUpdateDateTime;
		private SqlParameter paramFlag;
		private SqlParameter paramFlagDateTime;
		#endregion
		#region Constructor
		public  BusInsert()
		{
			this.EncryptMethod=ESpace.DALibrary.Alogrim.SymmProvEnum.TripleDES;
			this.Key="123";
			this.IV="abc";
			// If appSettings has no kygl2 entry, AppSettings returns null and that null is what
			// ConnectionString receives.
			ConnectionString=	ConfigurationManager.AppSettings["kygl2"];
			// ConfigParameter is called only after InitCommand has been given the procedure name,
			// because it adds the parameters to sqlComm.
			InitCommand("[dbo].[BusInsert]");
			ConfigParameter();
		}
		#endregion
		#region parmareter
		public int ID
		{
			// Before execution this returns whatever was assigned; after execution it returns the
			// procedure's output for @ID. If Value is still DBNull, the unboxing cast throws
			// InvalidCastException.
			get{return (int)paramID.Value;}
			set{paramID.Value=value;}
		}
		public int OwnersID
		{
			get{return (int)paramOwnersID.Value;}
			// The setter boxes the int into Value; ADO.NET converts it to SQL int when the command
			// runs.
			set{paramOwnersID.Value=value;}
		}

		public string BusLicense
		{
			// (string)DBNull.Value throws InvalidCastException, so reading an unset string
			// property fails rather than returning null.
			get{return (string)paramBusLicense.Value;}
			// Assigning null stores null rather than DBNull.Value. ADO.NET treats a null Value as
			// an argument that was not supplied, so the procedure uses its default or reports a
			// missing argument instead of receiving NULL.
			set{paramBusLicense.Value=value;}
		}

		public string TransportCard
		{
			get{return (string)paramTransportCard.Value;}
			set{paramTransportCard.Value=value;}
		}

		public System.DateTime TransportCardIssueDate
		{
			get{return (System.DateTime)paramTransportCardIssueDate.Value;}
			// A DateTime left at its default, DateTime.MinValue, lies below the SQL Server
			// datetime range. It is accepted here but fails with a SqlTypeException when the
			// command executes.
			set{paramTransportCardIssueDate.Value=value;}
		}

		public System.DateTime TransportCardFromDate
		{
			// The date getters unbox a DateTime, so they throw while Value is DBNull. Because
			// these parameters are input only, they otherwise return the last value set.
			get{return (System.DateTime)paramTransportCardFromDate.Value;}
			set{paramTransportCardFromDate.Value=value;}
		}

		public System.DateTime TransportCardToDate
		{
			get{return (System.DateTime)paramTransportCardToDate.Value;}
			set{paramTransportCardToDate.Value=value;}
		}

		public string BusColor
		{
			get{return (string)paramBusColor.Value;}
			set{paramBusColor.Value=value;}
		}

		public int SeatNumber
		{
			// Any int is accepted; this class does no range check on the seat count.
			get{return (int)paramSeatNumber.Value;}
			set{paramSeatNumber.Value=value;}
		}

		public string Engine
		{
			get{return (string)paramEngine.Value;}
			set{paramEngine.Value=value;}
		}

		public string Chassis
		{
			get{return (string)paramChassis.Value;}
			set{paramChassis.Value=value;}
		}

		public string BusModel
		{
			get{return (string)paramBusModel.Value;}
			set{paramBusModel.Value=value;}
		}

		public string Fuel
		{
			get{return (string)paramFuel.Value;}
			set{paramFuel.Value=value;}
		}

		/// <summary>
		/// Unlike the DateTime members, AnnualDate is a string sent as VarChar(50), so its format
		/// is whatever text the caller supplies.
		/// </summary>
		public string AnnualDate
		{
			get{return (string)paramAnnualDate.Value;}
			set{paramAnnualDate.Value=value;}
		}

		public string BusinessRightCard
		{
			get{return (string)paramBusinessRightCard.Value;}
			set{paramBusinessRightCard.Value=value;}
		}

		public System.DateTime BusinessRightCardIssueDate
		{
			get{return (System.DateTime)paramBusinessRightCardIssueDate.Value;}
			set{paramBusinessRightCardIssueDate.Value=value;}
		}

		public System.DateTime BusinessRightCardFromDate
		{
			get{return (System.DateTime)paramBusinessRightCardFromDate.Value;}
			set{paramBusinessRightCardFromDate.Value=value;}
		}

		public System.DateTime BusinessRightCardToDate
		{
			get{return (System.DateTime)paramBusinessRightCardToDate.Value;}
			set{paramBusinessRightCardToDate.Value=value;}
		}

		public string OperateCard
		{
			get{return (string)paramOperateCard.Value;}
			set{paramOperateCard.Value=value;}
		}

		public System.DateTime OperateCardFromDate
		{
			get{return (System.DateTime)paramOperateCardFromDate.Value;}
			set{paramOperateCardFromDate.Value=value;}
		}

		public System.DateTime OperateCardToDate
		{
			get{return (System.DateTime)paramOperateCardToDate.Value;}
			set{paramOperateCardToDate.Value=value;}
		}

		public System.DateTime OperateIssueDate
		{
			get{return (System.DateTime)paramOperateIssueDate.Value;}
			set{paramOperateIssueDate.Value=value;}
		}

		public int LineID
		{
			// LineID and LineName are sent as separate arguments, and nothing in this class checks
			// that they describe the same line.
			get{return (int)paramLineID.Value;}
			set{paramLineID.Value=value;}
		}

		public string LineName
		{
			get{return (string)paramLineName.Value;}
			set{paramLineName.Value=value;}
		}

		public string CreateUser
		{
			get{return (string)paramCreateUser.Value;}
			set{paramCreateUser.Value=value;}
		}

		public string UpdateUser
		{
			get{return (string)paramUpdateUser.Value;}
			set{paramUpdateUser.Value=value;}
		}

		public System.DateTime UpdateDateTime
		{
			get{return (System.DateTime)paramUpdateDateTime.Value;}
			set{paramUpdateDateTime.Value=value;}
		}

		public short Flag
		{
			// The cast needs a boxed short. Because @Flag is input only, this returns the value
			// last set, or throws while Value is still DBNull.
			get{return (short)paramFlag.Value;}
			set{paramFlag.Value=value;}
		}

		public System.DateTime FlagDateTime
		{
			get{return (System.DateTime)paramFlagDateTime.Value;}
			set{paramFlagDateTime.Value=value;}
		}
		#endregion
		#region SQLServer discovery

		/// <summary>
		/// 为CommandText参数做初始化
		/// </summary>
		public  void  ConfigParameter()
		{
			//@ID
			paramID=new SqlParameter();
			// SqlClient sends each parameter under this name, so it has to match the procedure's
			// argument name, @ prefix included.
			paramID.ParameterName="@ID";
			paramID.SqlDbType=SqlDbType.Int;
			paramID.Precision=10;
			paramID.Scale=0;
			// InputOutput sends the current ID, which is NULL unless it was set, and replaces
			// Value with the procedure's output after execution.
			paramID.Direction=ParameterDirection.InputOutput;
			// DBNull.Value makes SQL Server receive NULL for any argument whose property is never
			// set.
			paramID.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramID);
			//@OwnersID
			paramOwnersID=new SqlParameter();
			paramOwnersID.ParameterName="@OwnersID";
			paramOwnersID.SqlDbType=SqlDbType.Int;
			paramOwnersID.Precision=10;
			paramOwnersID.Scale=0;
			paramOwnersID.Direction=ParameterDirection.Input;
			paramOwnersID.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramOwnersID);
			//@BusLicense
			paramBusLicense=new SqlParameter();
			paramBusLicense.ParameterName="@BusLicense";
			paramBusLicense.SqlDbType=SqlDbType.VarChar;
			// With VarChar and Size 50, ADO.NET cuts longer input, so a 60-character licence
			// string is sent as its first 50 characters with no error.
			paramBusLicense.Size=50;
			paramBusLicense.Direction=ParameterDirection.Input;
			paramBusLicense.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramBusLicense);
			//@TransportCard
			paramTransportCard=new SqlParameter();
			paramTransportCard.ParameterName="@TransportCard";
			paramTransportCard.SqlDbType=SqlDbType.VarChar;
			paramTransportCard.Size=50;
			paramTransportCard.Direction=ParameterDirection.Input;
			paramTransportCard.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramTransportCard);
			//@TransportCardIssueDate
			paramTransportCardIssueDate=new SqlParameter();
			paramTransportCardIssueDate.ParameterName="@TransportCardIssueDate";
			// SqlDbType.DateTime carries SQL Server datetime precision, which rounds to steps of
			// about 3 ms, so a time ending in .001 seconds is stored as .000.
			paramTransportCardIssueDate.SqlDbType=SqlDbType.DateTime;
			paramTransportCardIssueDate.Size=16;
			paramTransportCardIssueDate.Scale=3;
			paramTransportCardIssueDate.Direction=ParameterDirection.Input;
			paramTransportCardIssueDate.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramTransportCardIssueDate);
			//@TransportCardFromDate
			paramTransportCardFromDate=new SqlParameter();
			paramTransportCardFromDate.ParameterName="@TransportCardFromDate";
			paramTransportCardFromDate.SqlDbType=SqlDbType.DateTime;
			paramTransportCardFromDate.Size=16;
			paramTransportCardFromDate.Scale=3;
			paramTransportCardFromDate.Direction=ParameterDirection.Input;
			paramTransportCardFromDate.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramTransportCardFromDate);
			//@TransportCardToDate
			paramTransportCardToDate=new SqlParameter();
			paramTransportCardToDate.ParameterName="@TransportCardToDate";
			paramTransportCardToDate.SqlDbType=SqlDbType.DateTime;
			paramTransportCardToDate.Size=16;
			paramTransportCardToDate.Scale=3;
			paramTransportCardToDate.Direction=ParameterDirection.Input;
			paramTransportCardToDate.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramTransportCardToDate);
			//@BusColor
			paramBusColor=new SqlParameter();
			paramBusColor.ParameterName="@BusColor";
			paramBusColor.SqlDbType=SqlDbType.VarChar;
			paramBusColor.Size=50;
			paramBusColor.Direction=ParameterDirection.Input;
			paramBusColor.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramBusColor);
			//@SeatNumber
			paramSeatNumber=new SqlParameter();
			paramSeatNumber.ParameterName="@SeatNumber";
			paramSeatNumber.SqlDbType=SqlDbType.Int;
			paramSeatNumber.Precision=10;
			paramSeatNumber.Scale=0;
			paramSeatNumber.Direction=ParameterDirection.Input;
			paramSeatNumber.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramSeatNumber);
			//@Engine
			paramEngine=new SqlParameter();
			paramEngine.ParameterName="@Engine";
			paramEngine.SqlDbType=SqlDbType.VarChar;
			paramEngine.Size=50;
			paramEngine.Direction=ParameterDirection.Input;
			paramEngine.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramEngine);
			//@Chassis
			paramChassis=new SqlParameter();
			paramChassis.ParameterName="@Chassis";
			paramChassis.SqlDbType=SqlDbType.VarChar;
			paramChassis.Size=50;
			paramChassis.Direction=ParameterDirection.Input;
			paramChassis.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramChassis);
			//@BusModel
			paramBusModel=new SqlParameter();
			paramBusModel.ParameterName="@BusModel";
			paramBusModel.SqlDbType=SqlDbType.VarChar;
			paramBusModel.Size=50;
			paramBusModel.Direction=ParameterDirection.Input;
			paramBusModel.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramBusModel);
			//@Fuel
			paramFuel=new SqlParameter();
			paramFuel.ParameterName="@Fuel";
			paramFuel.SqlDbType=SqlDbType.VarChar;
			paramFuel.Size=50;
			paramFuel.Direction=ParameterDirection.Input;
			paramFuel.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramFuel);
			//@AnnualDate
			paramAnnualDate=new SqlParameter();
			paramAnnualDate.ParameterName="@AnnualDate";
			paramAnnualDate.SqlDbType=SqlDbType.VarChar;
			paramAnnualDate.Size=50;
			paramAnnualDate.Direction=ParameterDirection.Input;
			paramAnnualDate.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramAnnualDate);
			//@BusinessRightCard
			paramBusinessRightCard=new SqlParameter();
			paramBusinessRightCard.ParameterName="@BusinessRightCard";
			paramBusinessRightCard.SqlDbType=SqlDbType.VarChar;
			paramBusinessRightCard.Size=50;
			paramBusinessRightCard.Direction=ParameterDirection.Input;
			paramBusinessRightCard.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramBusinessRightCard);
			//@BusinessRightCardIssueDate
			paramBusinessRightCardIssueDate=new SqlParameter();
			paramBusinessRightCardIssueDate.ParameterName="@BusinessRightCardIssueDate";
			paramBusinessRightCardIssueDate.SqlDbType=SqlDbType.DateTime;
			paramBusinessRightCardIssueDate.Size=16;
			paramBusinessRightCardIssueDate.Scale=3;
			paramBusinessRightCardIssueDate.Direction=ParameterDirection.Input;
			paramBusinessRightCardIssueDate.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramBusinessRightCardIssueDate);
			//@BusinessRightCardFromDate
			paramBusinessRightCardFromDate=new SqlParameter();
			paramBusinessRightCardFromDate.ParameterName="@BusinessRightCardFromDate";
			paramBusinessRightCardFromDate.SqlDbType=SqlDbType.DateTime;
			paramBusinessRightCardFromDate.Size=16;
			paramBusinessRightCardFromDate.Scale=3;
			paramBusinessRightCardFromDate.Direction=ParameterDirection.Input;
			paramBusinessRightCardFromDate.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramBusinessRightCardFromDate);
			//@BusinessRightCardToDate
			paramBusinessRightCardToDate=new SqlParameter();
			paramBusinessRightCardToDate.ParameterName="@BusinessRightCardToDate";
			paramBusinessRightCardToDate.SqlDbType=SqlDbType.DateTime;
			paramBusinessRightCardToDate.Size=16;
			paramBusinessRightCardToDate.Scale=3;
			paramBusinessRightCardToDate.Direction=ParameterDirection.Input;
			paramBusinessRightCardToDate.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramBusinessRightCardToDate);
			//@OperateCard
			paramOperateCard=new SqlParameter();
			paramOperateCard.ParameterName="@OperateCard";
			paramOperateCard.SqlDbType=SqlDbType.VarChar;
			paramOperateCard.Size=50;
			paramOperateCard.Direction=ParameterDirection.Input;
			paramOperateCard.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramOperateCard);
			//@OperateCardFromDate
			paramOperateCardFromDate=new SqlParameter();
			paramOperateCardFromDate.ParameterName="@OperateCardFromDate";
			paramOperateCardFromDate.SqlDbType=SqlDbType.DateTime;
			paramOperateCardFromDate.Size=16;
			paramOperateCardFromDate.Scale=3;
			paramOperateCardFromDate.Direction=ParameterDirection.Input;
			paramOperateCardFromDate.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramOperateCardFromDate);
			//@OperateCardToDate
			paramOperateCardToDate=new SqlParameter();
			paramOperateCardToDate.ParameterName="@OperateCardToDate";
			paramOperateCardToDate.SqlDbType=SqlDbType.DateTime;
			paramOperateCardToDate.Size=16;
			paramOperateCardToDate.Scale=3;
			paramOperateCardToDate.Direction=ParameterDirection.Input;
			paramOperateCardToDate.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramOperateCardToDate);
			//@OperateIssueDate
			paramOperateIssueDate=new SqlParameter();
			paramOperateIssueDate.ParameterName="@OperateIssueDate";
			paramOperateIssueDate.SqlDbType=SqlDbType.DateTime;
			paramOperateIssueDate.Size=16;
			paramOperateIssueDate.Scale=3;
			paramOperateIssueDate.Direction=ParameterDirection.Input;
			paramOperateIssueDate.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramOperateIssueDate);
			//@LineID
			paramLineID=new SqlParameter();
			paramLineID.ParameterName="@LineID";
			paramLineID.SqlDbType=SqlDbType.Int;
			paramLineID.Precision=10;
			paramLineID.Scale=0;
			paramLineID.Direction=ParameterDirection.Input;
			paramLineID.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramLineID);
			//@LineName
			paramLineName=new SqlParameter();
			paramLineName.ParameterName="@LineName";
			// LineName has the same 50-character limit as the other text arguments, so a longer
			// name is cut rather than rejected.
			paramLineName.SqlDbType=SqlDbType.VarChar;
			paramLineName.Size=50;
			paramLineName.Direction=ParameterDirection.Input;
			paramLineName.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramLineName);
			//@CreateUser
			paramCreateUser=new SqlParameter();
			// CreateUser and UpdateUser are plain inputs; this class fills in neither, so leaving
			// them unset inserts NULL.
			paramCreateUser.ParameterName="@CreateUser";
			paramCreateUser.SqlDbType=SqlDbType.VarChar;
			paramCreateUser.Size=50;
			paramCreateUser.Direction=ParameterDirection.Input;
			paramCreateUser.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramCreateUser);
			//@UpdateUser
			paramUpdateUser=new SqlParameter();
			paramUpdateUser.ParameterName="@UpdateUser";
			paramUpdateUser.SqlDbType=SqlDbType.VarChar;
			paramUpdateUser.Size=50;
			paramUpdateUser.Direction=ParameterDirection.Input;
			paramUpdateUser.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramUpdateUser);
			//@UpdateDateTime
			paramUpdateDateTime=new SqlParameter();
			paramUpdateDateTime.ParameterName="@UpdateDateTime";
			// UpdateDateTime comes only from the caller; this class never fills it from the
			// current time.
			paramUpdateDateTime.SqlDbType=SqlDbType.DateTime;
			paramUpdateDateTime.Size=16;
			paramUpdateDateTime.Scale=3;
			paramUpdateDateTime.Direction=ParameterDirection.Input;
			paramUpdateDateTime.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramUpdateDateTime);
			//@Flag
			paramFlag=new SqlParameter();
			paramFlag.ParameterName="@Flag";
			// SmallInt matches the short property: the full short range, -32768 to 32767, fits
			// without conversion.
			paramFlag.SqlDbType=SqlDbType.SmallInt;
			paramFlag.Precision=5;
			paramFlag.Scale=0;
			paramFlag.Direction=ParameterDirection.Input;
			paramFlag.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramFlag);
			//@FlagDateTime
			paramFlagDateTime=new SqlParameter();
			paramFlagDateTime.ParameterName="@FlagDateTime";
			// FlagDateTime is independent of Flag; setting Flag does not set this time.
			paramFlagDateTime.SqlDbType=SqlDbType.DateTime;
			paramFlagDateTime.Size=16;
			paramFlagDateTime.Scale=3;
			paramFlagDateTime.Direction=ParameterDirection.Input;
			paramFlagDateTime.Value=DBNull.Value;
			// Once this returns, the collection holds all twenty-nine parameters, one per
			// property.
			sqlComm.Parameters.Add(paramFlagDateTime);
		}
		#endregion

	}
}
