/*
 * Calls the [dbo].[CarInsert] stored procedure, with one SqlParameter for each vehicle field: an
 * integer @ID that goes in and can come back out, an owner id, text fields such as CarLicense and
 * Engine, three groups of card numbers with their dates, a seat count, user names, an update time,
 * and a smallint flag with its time. The constructor sets the base class settings and names the
 * procedure. ConfigParameter then creates every parameter, starts each one at DBNull.Value, and
 * adds it to sqlComm. Each public property is a typed view over one parameter's Value: callers set
 * the fields they have before the command runs, and afterwards ID can be read back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.DataAccess
{
	/// <summary>
	/// Summary description for CarInsertDataAccess.             	
	/// </summary>                                               
	public class CarInsert : DataAccessBase
	{
		/// <summary>
		/// There is one field per procedure parameter, and each is created in ConfigParameter. The
		/// properties below keep no state of their own and read and write these objects' Value
		/// directly.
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
		/// <summary>
		/// The user names are strings. UpdateDateTime and FlagDateTime are datetimes that only the
		/// caller supplies, since nothing in this class fills them in.
		/// </summary>
		private SqlParameter paramCreateUser;
		private SqlParameter paramUpdateUser;
		private SqlParameter paramUpdateDateTime;
		private SqlParameter paramFlag;
		private SqlParameter paramFlagDateTime;
		
		/// <summary>
		/// init a instance of <c>CarInsert</c>                                        							
		/// </summary>                                                      
		public CarInsert()
		{
			// Encryption settings on the base class are assigned first, with the same method, key
			// and IV strings as in CarIllegalDelete.
			EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
			Key = "123";
			IV = "abc";
			// Looks up the appSettings key kygl2. When that key is missing, AppSettings returns
			// null and ConnectionString is set to null.
			ConnectionString = System.Configuration.ConfigurationManager.AppSettings["kygl2"];
			// The procedure name is schema-qualified and bracketed, so SQL Server resolves it in
			// dbo whatever the connecting user's default schema is.
			InitCommand("[dbo].[CarInsert]");
			// Must follow InitCommand, because it adds every parameter to sqlComm. The properties
			// work only once their SqlParameter fields exist.
			ConfigParameter();
		}
		#region Parameter Properties


		/// <summary>                
		/// The Parameter <c>ID</c>	                                  
		/// Direction：<c>InputOutput</c>      	                              
		/// Type       ：<c>int</c>                                      
		/// Nullable   : <c>False</c>                                            
		/// </summary>                   	                                              
		public Int32  ID
		{                                       
			// @ID is InputOutput, so after the procedure runs, this getter returns whatever the
			// procedure wrote to @ID. If neither the caller nor the procedure set it, Value is
			// still DBNull.Value and the unboxing cast throws InvalidCastException.
			get 
			{
				 return (Int32)paramID.Value; 
			}                                                                           
			set 
			{  
				// Boxes the int into Value. This value goes to the procedure as @ID, and the
				// procedure may replace it on return.
				paramID.Value = value;             
			}                                                                           
		}

		/// <summary>                
		/// The Parameter <c>OwnersID</c>	                                  
		/// Direction：<c>Input</c>      	                              
		/// Type       ：<c>int</c>                                      
		/// Nullable   : <c>True</c>                                            
		/// </summary>                   	                                              
		public Int32  OwnersID
		{                                       
			get 
			{
				 // The parameter is nullable, but the property is Int32, so it cannot hold null.
				 // Leaving it unset sends SQL NULL, while reading it unset throws
				 // InvalidCastException.
				 return (Int32)paramOwnersID.Value; 
			}                                                                           
			set 
			{  
				// Any Int32 is accepted, including 0 and negatives. No lookup of the owner is made
				// in this class.
				paramOwnersID.Value = value;             
			}                                                                           
		}

		/// <summary>                
		/// The Parameter <c>CarLicense</c>	                                  
		/// Direction：<c>Input</c>      	                              
		/// Type       ：<c>varchar</c>                                      
		/// Nullable   : <c>True</c>                                            
		/// </summary>                   	                                              
		public String  CarLicense
		{                                       
			get 
			{
				 // The (String) cast works for an assigned value, including null, but throws
				 // InvalidCastException while Value is still DBNull.Value.
				 return (String)paramCarLicense.Value; 
			}                                                                           
			set 
			{  
				// Size is 50, so SqlClient sends at most 50 characters of an input value. For
				// example, a 60-character string reaches the procedure as its first 50 characters,
				// and no error is raised here.
				paramCarLicense.Value = value;             
			}                                                                           
		}

		/// <summary>                
		/// The Parameter <c>TransportCard</c>	                                  
		/// Direction：<c>Input</c>      	                              
		/// Type       ：<c>varchar</c>                                      
		/// Nullable   : <c>True</c>                                            
		/// </summary>                   	                                              
		public String  TransportCard
		{                                       
			get 
			{
				 // TransportCard has the same shape as CarLicense: a varchar(50) input that holds
				 // DBNull.Value until it is assigned. Its three datetime companions follow below.
				 return (String)paramTransportCard.Value; 
			}                                                                           
			set 
			{  
				// Strings are stored as given, with no trimming or empty check. An empty string is
				// therefore sent as an empty varchar, not as NULL.
				paramTransportCard.Value = value;             
			}                                                                           
		}

		/// <summary>                
		/// The Parameter <c>TransportCardIssueDate</c>	                                  
		/// Direction：<c>Input</c>      	                              
		/// Type       ：<c>datetime</c>                                      
		/// Nullable   : <c>True</c>                                            
		/// </summary>                   	                                              
		public DateTime  TransportCardIssueDate
		{                                       
			get 
			{
				 // Unboxes Value to DateTime. Before assignment, Value is DBNull.Value and the
				 // cast throws InvalidCastException.
				 return (DateTime)paramTransportCardIssueDate.Value; 
			}                                                                           
			set 
			{  
				// SQL Server datetime begins far later than DateTime.MinValue. Assigning
				// default(DateTime) is accepted here, but the command fails with an overflow when
				// it is executed.
				paramTransportCardIssueDate.Value = value;             
			}                                                                           
		}

		/// <summary>                
		/// The Parameter <c>TransportCardFromDate</c>	                                  
		/// Direction：<c>Input</c>      	                              
		/// Type       ：<c>datetime</c>                                      
		/// Nullable   : <c>True</c>                                            
		/// </summary>                   	                                              
		public DateTime  TransportCardFromDate
		{                                       
			get 
			{
				 // A DateTime cannot be null, so this property offers no way to ask whether a date
				 // was supplied. Callers who need that must track it themselves.
				 return (DateTime)paramTransportCardFromDate.Value; 
			}                                                                           
			set 
			{  
				// datetime keeps time in steps of about 3.33 ms: 10:00:00.001 is stored as
				// 10:00:00.000, and 10:00:00.002 as 10:00:00.003.
				paramTransportCardFromDate.Value = value;             
			}                                                                           
		}

		/// <summary>                
		/// The Parameter <c>TransportCardToDate</c>	                                  
		/// Direction：<c>Input</c>      	                              
		/// Type       ：<c>datetime</c>                                      
		/// Nullable   : <c>True</c>                                            
		/// </summary>                   	                                              
		public DateTime  TransportCardToDate
		{                                       
			get 
			{
				 // Returns exactly the DateTime last set. DateTime.Kind is not sent to a datetime
				 // parameter, so local and UTC values with the same clock time reach the procedure
				 // alike.
				 return (DateTime)paramTransportCardToDate.Value; 
			}                                                                           
			set 
			{  
				// Nothing here checks the order against TransportCardFromDate, so a to-date
				// earlier than the from-date is passed through.
				paramTransportCardToDate.Value = value;             
			}                                                                           
		}

		/// <summary>                
		/// The Parameter <c>CarColor</c>	                                  
		/// Direction：<c>Input</c>      	                              
		/// Type       ：<c>varchar</c>                                      
		/// Nullable   : <c>True</c>                                            
		/// </summary>                   	                                              
		public String  CarColor
		{                                       
			get 
			{
				 // CarColor is free text of up to 50 characters, read back as a String.
				 return (String)paramCarColor.Value; 
			}                                                                           
			set 
			{  
				// Assigning null stores null in Value rather than DBNull.Value, so the two cases
				// are not the same object on this parameter.
				paramCarColor.Value = value;             
			}                                                                           
		}

		/// <summary>                
		/// The Parameter <c>SeatNumber</c>	                                  
		/// Direction：<c>Input</c>      	                              
		/// Type       ：<c>int</c>                                      
		/// Nullable   : <c>True</c>                                            
		/// </summary>                   	                                              
		public Int32  SeatNumber
		{                                       
			get 
			{
				 // Unboxing needs the stored object to be a boxed Int32, which the setter
				 // guarantees. Before assignment, the cast from DBNull.Value throws.
				 return (Int32)paramSeatNumber.Value; 
			}                                                                           
			set 
			{  
				// Zero and negative seat counts are accepted unchanged. The only limit is the
				// Int32 range of the property.
				paramSeatNumber.Value = value;             
			}                                                                           
		}

		/// <summary>                
		/// The Parameter <c>Engine</c>	                                  
		/// Direction：<c>Input</c>      	                              
		/// Type       ：<c>varchar</c>                                      
		/// Nullable   : <c>True</c>                                            
		/// </summary>                   	                                              
		public String  Engine
		{                                       
			get 
			{
				 // Engine, Chassis, CarModel and Fuel share one pattern: a varchar(50) input with
				 // String accessors over Value.
				 return (String)paramEngine.Value; 
			}                                                                           
			set 
			{  
				// A value longer than 50 characters is cut to 50 when it is sent, as with
				// CarLicense.
				paramEngine.Value = value;             
			}                                                                           
		}

		/// <summary>                
		/// The Parameter <c>Chassis</c>	                                  
		/// Direction：<c>Input</c>      	                              
		/// Type       ：<c>varchar</c>                                      
		/// Nullable   : <c>True</c>                                            
		/// </summary>                   	                                              
		public String  Chassis
		{                                       
			get 
			{
				 // Returns the text last assigned, or throws if Chassis was never set and Value is
				 // still DBNull.Value.
				 return (String)paramChassis.Value; 
			}                                                                           
			set 
			{  
				// The string is kept as given, including its case and any surrounding spaces.
				paramChassis.Value = value;             
			}                                                                           
		}

		/// <summary>                
		/// The Parameter <c>CarModel</c>	                                  
		/// Direction：<c>Input</c>      	                              
		/// Type       ：<c>varchar</c>                                      
		/// Nullable   : <c>True</c>                                            
		/// </summary>                   	                                              
		public String  CarModel
		{                                       
			get 
			{
				 // Reads the same SqlParameter object that sqlComm holds, so the value shown is
				 // the one that will be sent.
				 return (String)paramCarModel.Value; 
			}                                                                           
			set 
			{  
				// No format check is made on the model text before it is sent.
				paramCarModel.Value = value;             
			}                                                                           
		}

		/// <summary>                
		/// The Parameter <c>Fuel</c>	                                  
		/// Direction：<c>Input</c>      	                              
		/// Type       ：<c>varchar</c>                                      
		/// Nullable   : <c>True</c>                                            
		/// </summary>                   	                                              
		public String  Fuel
		{                                       
			get 
			{
				 // Fuel is held as text, so any wording the caller chooses is read back unchanged.
				 return (String)paramFuel.Value; 
			}                                                                           
			set 
			{  
				// Any string is accepted; only its first 50 characters are sent.
				paramFuel.Value = value;             
			}                                                                           
		}

		/// <summary>                
		/// The Parameter <c>AnnualDate</c>	                                  
		/// Direction：<c>Input</c>      	                              
		/// Type       ：<c>varchar</c>                                      
		/// Nullable   : <c>True</c>                                            
		/// </summary>                   	                                              
		public String  AnnualDate
		{                                       
			get 
			{
				 // Although named a date, AnnualDate is a String over a varchar(50) parameter. Its
				 // text is passed exactly as written, and no parsing into a date is done in this
				 // class.
				 return (String)paramAnnualDate.Value; 
			}                                                                           
			set 
			{  
				// Because any text is accepted, the date layout is entirely the caller's choice.
				paramAnnualDate.Value = value;             
			}                                                                           
		}

		/// <summary>                
		/// The Parameter <c>CarinessRightCard</c>	                                  
		/// Direction：<c>Input</c>      	                              
		/// Type       ：<c>varchar</c>                                      
		/// Nullable   : <c>True</c>                                            
		/// </summary>                   	                                              
		public String  CarinessRightCard
		{                                       
			get 
			{
				 // CarinessRightCard and its three dates follow the TransportCard pattern: a
				 // varchar(50) number, plus issue, from and to datetimes.
				 return (String)paramCarinessRightCard.Value; 
			}                                                                           
			set 
			{  
				paramCarinessRightCard.Value = value;             
			}                                                                           
		}

		/// <summary>                
		/// The Parameter <c>CarinessRightCardIssueDate</c>	                                  
		/// Direction：<c>Input</c>      	                              
		/// Type       ：<c>datetime</c>                                      
		/// Nullable   : <c>True</c>                                            
		/// </summary>                   	                                              
		public DateTime  CarinessRightCardIssueDate
		{                                       
			get 
			{
				 // Throws InvalidCastException when read before being set, because Value is still
				 // DBNull.Value.
				 return (DateTime)paramCarinessRightCardIssueDate.Value; 
			}                                                                           
			set 
			{  
				// Stored as a boxed DateTime. The range and rounding limits of SQL datetime apply
				// only when the command executes.
				paramCarinessRightCardIssueDate.Value = value;             
			}                                                                           
		}

		/// <summary>                
		/// The Parameter <c>CarinessRightCardFromDate</c>	                                  
		/// Direction：<c>Input</c>      	                              
		/// Type       ：<c>datetime</c>                                      
		/// Nullable   : <c>True</c>                                            
		/// </summary>                   	                                              
		public DateTime  CarinessRightCardFromDate
		{                                       
			get 
			{
				 // Reads back the boxed DateTime unchanged. Rounding to datetime precision happens
				 // on the server, not in this property.
				 return (DateTime)paramCarinessRightCardFromDate.Value; 
			}                                                                           
			set 
			{  
				// Independent of the issue date. Nothing here requires the issue date to come on
				// or before the from-date, or the from-date on or before the to-date.
				paramCarinessRightCardFromDate.Value = value;             
			}                                                                           
		}

		/// <summary>                
		/// The Parameter <c>CarinessRightCardToDate</c>	                                  
		/// Direction：<c>Input</c>      	                              
		/// Type       ：<c>datetime</c>                                      
		/// Nullable   : <c>True</c>                                            
		/// </summary>                   	                                              
		public DateTime  CarinessRightCardToDate
		{                                       
			get 
			{
				 // Like the other datetime getters, it has no fallback value when the date was
				 // never assigned.
				 return (DateTime)paramCarinessRightCardToDate.Value; 
			}                                                                           
			set 
			{  
				// Like TransportCardToDate, it is not checked against its from-date.
				paramCarinessRightCardToDate.Value = value;             
			}                                                                           
		}

		/// <summary>                
		/// The Parameter <c>OperateCard</c>	                                  
		/// Direction：<c>Input</c>      	                              
		/// Type       ：<c>varchar</c>                                      
		/// Nullable   : <c>True</c>                                            
		/// </summary>                   	                                              
		public String  OperateCard
		{                                       
			get 
			{
				 // OperateCard is the varchar(50) number. Its dates are OperateCardFromDate,
				 // OperateCardToDate and OperateIssueDate.
				 return (String)paramOperateCard.Value; 
			}                                                                           
			set 
			{  
				paramOperateCard.Value = value;             
			}                                                                           
		}

		/// <summary>                
		/// The Parameter <c>OperateCardFromDate</c>	                                  
		/// Direction：<c>Input</c>      	                              
		/// Type       ：<c>datetime</c>                                      
		/// Nullable   : <c>True</c>                                            
		/// </summary>                   	                                              
		public DateTime  OperateCardFromDate
		{                                       
			get 
			{
				 // Unboxes the stored DateTime. An unassigned parameter throws
				 // InvalidCastException instead of returning a default.
				 return (DateTime)paramOperateCardFromDate.Value; 
			}                                                                           
			set 
			{  
				// Boxed into Value as a DateTime. SQL NULL is sent only if this setter is never
				// called.
				paramOperateCardFromDate.Value = value;             
			}                                                                           
		}

		/// <summary>                
		/// The Parameter <c>OperateCardToDate</c>	                                  
		/// Direction：<c>Input</c>      	                              
		/// Type       ：<c>datetime</c>                                      
		/// Nullable   : <c>True</c>                                            
		/// </summary>                   	                                              
		public DateTime  OperateCardToDate
		{                                       
			get 
			{
				 // Returns the end date as set, with no comparison to OperateCardFromDate.
				 return (DateTime)paramOperateCardToDate.Value; 
			}                                                                           
			set 
			{  
				paramOperateCardToDate.Value = value;             
			}                                                                           
		}

		/// <summary>                
		/// The Parameter <c>OperateIssueDate</c>	                                  
		/// Direction：<c>Input</c>      	                              
		/// Type       ：<c>datetime</c>                                      
		/// Nullable   : <c>True</c>                                            
		/// </summary>                   	                                              
		public DateTime  OperateIssueDate
		{                                       
			get 
			{
				 // The property name lacks Card, but @OperateIssueDate is set up like the other
				 // datetime parameters.
				 return (DateTime)paramOperateIssueDate.Value; 
			}                                                                           
			set 
			{  
				paramOperateIssueDate.Value = value;             
			}                                                                           
		}

		/// <summary>                
		/// The Parameter <c>CreateUser</c>	                                  
		/// Direction：<c>Input</c>      	                              
		/// Type       ：<c>varchar</c>                                      
		/// Nullable   : <c>True</c>                                            
		/// </summary>                   	                                              
		public String  CreateUser
		{                                       
			get 
			{
				 // CreateUser is plain text sent as given. Nothing in this class supplies the
				 // current user.
				 return (String)paramCreateUser.Value; 
			}                                                                           
			set 
			{  
				// Optional on this insert. If it is never set, @CreateUser goes to the procedure
				// as SQL NULL.
				paramCreateUser.Value = value;             
			}                                                                           
		}

		/// <summary>                
		/// The Parameter <c>UpdateUser</c>	                                  
		/// Direction：<c>Input</c>      	                              
		/// Type       ：<c>varchar</c>                                      
		/// Nullable   : <c>True</c>                                            
		/// </summary>                   	                                              
		public String  UpdateUser
		{                                       
			get 
			{
				 // UpdateUser can be supplied on insert too, and is read back as the String last
				 // assigned.
				 return (String)paramUpdateUser.Value; 
			}                                                                           
			set 
			{  
				// Truncated to 50 characters when sent, like every varchar parameter here.
				paramUpdateUser.Value = value;             
			}                                                                           
		}

		/// <summary>                
		/// The Parameter <c>UpdateDateTime</c>	                                  
		/// Direction：<c>Input</c>      	                              
		/// Type       ：<c>datetime</c>                                      
		/// Nullable   : <c>True</c>                                            
		/// </summary>                   	                                              
		public DateTime  UpdateDateTime
		{                                       
			get 
			{
				 // Returns the time the caller set. No clock is read in this class.
				 return (DateTime)paramUpdateDateTime.Value; 
			}                                                                           
			set 
			{  
				// Needs a value within the SQL datetime range. An out-of-range DateTime fails only
				// when the command executes.
				paramUpdateDateTime.Value = value;             
			}                                                                           
		}

		/// <summary>                
		/// The Parameter <c>Flag</c>	                                  
		/// Direction：<c>Input</c>      	                              
		/// Type       ：<c>smallint</c>                                      
		/// Nullable   : <c>True</c>                                            
		/// </summary>                   	                                              
		public Int16  Flag
		{                                       
			get 
			{
				 // Flag is Int16 to match smallint. The setter boxes an Int16, so the (Int16)
				 // unboxing succeeds once a value is set, while DBNull.Value makes it throw.
				 return (Int16)paramFlag.Value; 
			}                                                                           
			set 
			{  
				// Values run from -32768 to 32767. No meaning is given to particular flag values
				// in this class.
				paramFlag.Value = value;             
			}                                                                           
		}

		/// <summary>                
		/// The Parameter <c>FlagDateTime</c>	                                  
		/// Direction：<c>Input</c>      	                              
		/// Type       ：<c>datetime</c>                                      
		/// Nullable   : <c>True</c>                                            
		/// </summary>                   	                                              
		public DateTime  FlagDateTime
		{                                       
			get 
			{
				 // Read back unchanged. DBNull.Value before assignment makes this cast throw.
				 return (DateTime)paramFlagDateTime.Value; 
			}                                                                           
			set 
			{  
				// Like Flag, it is sent as SQL NULL unless assigned.
				paramFlagDateTime.Value = value;             
			}                                                                           
		}
		#endregion

		/// <summary>
		/// Builds all 27 parameters in a fixed order and appends each to sqlComm. Each gets a name,
		/// a SqlDbType, a size or precision, a direction and a DBNull.Value start. The fields are
		/// reassigned here, so afterwards every property works on the object held in sqlComm.
		/// </summary>
		public void ConfigParameter()		
		{                          
			paramID = new SqlParameter();                                        
			// The @-prefixed name identifies this value to the procedure, so it must stay spelled
			// as the procedure declares it.
			paramID.ParameterName = "@ID";                                     
			paramID.SqlDbType = SqlDbType.Int;
			// Precision 10 is the digit count of Int32.MaxValue, 2147483647; Scale 0 means no
			// fraction digits.
			paramID.Precision = 10;
			paramID.Scale = 0;
			// InputOutput lets the procedure hand a value back in @ID, and ID's getter then reads
			// it from this same object.
			paramID.Direction = ParameterDirection.InputOutput;              
			// DBNull.Value makes an unassigned parameter go to the procedure as SQL NULL.
			paramID.Value = System.DBNull.Value;                                     
			// Parameters are added in the order the fields are declared, and that order is kept
			// for the whole list.
			sqlComm.Parameters.Add(paramID);                                     
			
			paramOwnersID = new SqlParameter();                                        
			paramOwnersID.ParameterName = "@OwnersID";                                     
			paramOwnersID.SqlDbType = SqlDbType.Int;
			paramOwnersID.Precision = 10;
			paramOwnersID.Scale = 0;
			// From here on every parameter is Input, so only @ID can carry a value back.
			paramOwnersID.Direction = ParameterDirection.Input;              
			paramOwnersID.Value = System.DBNull.Value;                                     
			sqlComm.Parameters.Add(paramOwnersID);                                     
			
			paramCarLicense = new SqlParameter();                                        
			paramCarLicense.ParameterName = "@CarLicense";                                     
			paramCarLicense.SqlDbType = SqlDbType.VarChar;
			// Size 50 caps the characters sent; longer input strings are truncated to 50.
			paramCarLicense.Size = 50;
			paramCarLicense.Direction = ParameterDirection.Input;              
			paramCarLicense.Value = System.DBNull.Value;                                     
			sqlComm.Parameters.Add(paramCarLicense);                                     
			
			paramTransportCard = new SqlParameter();                                        
			paramTransportCard.ParameterName = "@TransportCard";                                     
			paramTransportCard.SqlDbType = SqlDbType.VarChar;
			paramTransportCard.Size = 50;
			paramTransportCard.Direction = ParameterDirection.Input;              
			paramTransportCard.Value = System.DBNull.Value;                                     
			sqlComm.Parameters.Add(paramTransportCard);                                     
			
			paramTransportCardIssueDate = new SqlParameter();                                        
			paramTransportCardIssueDate.ParameterName = "@TransportCardIssueDate";                                     
			paramTransportCardIssueDate.SqlDbType = SqlDbType.DateTime;
			// Scale 3 matches the three fractional-second digits that datetime shows.
			paramTransportCardIssueDate.Size = 16;
			paramTransportCardIssueDate.Scale = 3;
			paramTransportCardIssueDate.Direction = ParameterDirection.Input;              
			paramTransportCardIssueDate.Value = System.DBNull.Value;                                     
			sqlComm.Parameters.Add(paramTransportCardIssueDate);                                     
			
			paramTransportCardFromDate = new SqlParameter();                                        
			paramTransportCardFromDate.ParameterName = "@TransportCardFromDate";                                     
			paramTransportCardFromDate.SqlDbType = SqlDbType.DateTime;
			paramTransportCardFromDate.Size = 16;
			paramTransportCardFromDate.Scale = 3;
			paramTransportCardFromDate.Direction = ParameterDirection.Input;              
			paramTransportCardFromDate.Value = System.DBNull.Value;                                     
			sqlComm.Parameters.Add(paramTransportCardFromDate);                                     
			
			paramTransportCardToDate = new SqlParameter();                                        
			paramTransportCardToDate.ParameterName = "@TransportCardToDate";                                     
			paramTransportCardToDate.SqlDbType = SqlDbType.DateTime;
			paramTransportCardToDate.Size = 16;
			paramTransportCardToDate.Scale = 3;
			paramTransportCardToDate.Direction = ParameterDirection.Input;              
			paramTransportCardToDate.Value = System.DBNull.Value;                                     
			sqlComm.Parameters.Add(paramTransportCardToDate);                                     
			
			paramCarColor = new SqlParameter();                                        
			paramCarColor.ParameterName = "@CarColor";                                     
			paramCarColor.SqlDbType = SqlDbType.VarChar;
			paramCarColor.Size = 50;
			paramCarColor.Direction = ParameterDirection.Input;              
			paramCarColor.Value = System.DBNull.Value;                                     
			sqlComm.Parameters.Add(paramCarColor);                                     
			
			paramSeatNumber = new SqlParameter();                                        
			paramSeatNumber.ParameterName = "@SeatNumber";                                     
			paramSeatNumber.SqlDbType = SqlDbType.Int;
			// @SeatNumber uses the same int settings as @ID but is input only.
			paramSeatNumber.Precision = 10;
			paramSeatNumber.Scale = 0;
			paramSeatNumber.Direction = ParameterDirection.Input;              
			paramSeatNumber.Value = System.DBNull.Value;                                     
			sqlComm.Parameters.Add(paramSeatNumber);                                     
			
			paramEngine = new SqlParameter();                                        
			paramEngine.ParameterName = "@Engine";                                     
			paramEngine.SqlDbType = SqlDbType.VarChar;
			paramEngine.Size = 50;
			paramEngine.Direction = ParameterDirection.Input;              
			paramEngine.Value = System.DBNull.Value;                                     
			sqlComm.Parameters.Add(paramEngine);                                     
			
			paramChassis = new SqlParameter();                                        
			paramChassis.ParameterName = "@Chassis";                                     
			paramChassis.SqlDbType = SqlDbType.VarChar;
			paramChassis.Size = 50;
			paramChassis.Direction = ParameterDirection.Input;              
			paramChassis.Value = System.DBNull.Value;                                     
			sqlComm.Parameters.Add(paramChassis);                                     
			
			paramCarModel = new SqlParameter();                                        
			paramCarModel.ParameterName = "@CarModel";                                     
			paramCarModel.SqlDbType = SqlDbType.VarChar;
			paramCarModel.Size = 50;
			paramCarModel.Direction = ParameterDirection.Input;              
			paramCarModel.Value = System.DBNull.Value;                                     
			sqlComm.Parameters.Add(paramCarModel);                                     
			
			paramFuel = new SqlParameter();                                        
			paramFuel.ParameterName = "@Fuel";                                     
			paramFuel.SqlDbType = SqlDbType.VarChar;
			paramFuel.Size = 50;
			paramFuel.Direction = ParameterDirection.Input;              
			paramFuel.Value = System.DBNull.Value;                                     
			sqlComm.Parameters.Add(paramFuel);                                     
			
			paramAnnualDate = new SqlParameter();                                        
			paramAnnualDate.ParameterName = "@AnnualDate";                                     
			// @AnnualDate is declared VarChar, matching the String property rather than a date
			// type.
			paramAnnualDate.SqlDbType = SqlDbType.VarChar;
			paramAnnualDate.Size = 50;
			paramAnnualDate.Direction = ParameterDirection.Input;              
			paramAnnualDate.Value = System.DBNull.Value;                                     
			sqlComm.Parameters.Add(paramAnnualDate);                                     
			
			paramCarinessRightCard = new SqlParameter();                                        
			paramCarinessRightCard.ParameterName = "@CarinessRightCard";                                     
			paramCarinessRightCard.SqlDbType = SqlDbType.VarChar;
			paramCarinessRightCard.Size = 50;
			paramCarinessRightCard.Direction = ParameterDirection.Input;              
			paramCarinessRightCard.Value = System.DBNull.Value;                                     
			sqlComm.Parameters.Add(paramCarinessRightCard);                                     
			
			// The card-date parameters use the same DateTime settings as the TransportCard dates.
			paramCarinessRightCardIssueDate = new SqlParameter();                                        
			paramCarinessRightCardIssueDate.ParameterName = "@CarinessRightCardIssueDate";                                     
			paramCarinessRightCardIssueDate.SqlDbType = SqlDbType.DateTime;
			paramCarinessRightCardIssueDate.Size = 16;
			paramCarinessRightCardIssueDate.Scale = 3;
			paramCarinessRightCardIssueDate.Direction = ParameterDirection.Input;              
			paramCarinessRightCardIssueDate.Value = System.DBNull.Value;                                     
			sqlComm.Parameters.Add(paramCarinessRightCardIssueDate);                                     
			
			paramCarinessRightCardFromDate = new SqlParameter();                                        
			paramCarinessRightCardFromDate.ParameterName = "@CarinessRightCardFromDate";                                     
			paramCarinessRightCardFromDate.SqlDbType = SqlDbType.DateTime;
			paramCarinessRightCardFromDate.Size = 16;
			paramCarinessRightCardFromDate.Scale = 3;
			paramCarinessRightCardFromDate.Direction = ParameterDirection.Input;              
			paramCarinessRightCardFromDate.Value = System.DBNull.Value;                                     
			sqlComm.Parameters.Add(paramCarinessRightCardFromDate);                                     
			
			paramCarinessRightCardToDate = new SqlParameter();                                        
			paramCarinessRightCardToDate.ParameterName = "@CarinessRightCardToDate";                                     
			paramCarinessRightCardToDate.SqlDbType = SqlDbType.DateTime;
			paramCarinessRightCardToDate.Size = 16;
			paramCarinessRightCardToDate.Scale = 3;
			paramCarinessRightCardToDate.Direction = ParameterDirection.Input;              
			paramCarinessRightCardToDate.Value = System.DBNull.Value;                                     
			sqlComm.Parameters.Add(paramCarinessRightCardToDate);                                     
			
			paramOperateCard = new SqlParameter();                                        
			paramOperateCard.ParameterName = "@OperateCard";                                     
			paramOperateCard.SqlDbType = SqlDbType.VarChar;
			paramOperateCard.Size = 50;
			paramOperateCard.Direction = ParameterDirection.Input;              
			paramOperateCard.Value = System.DBNull.Value;                                     
			sqlComm.Parameters.Add(paramOperateCard);                                     
			
			paramOperateCardFromDate = new SqlParameter();                                        
			paramOperateCardFromDate.ParameterName = "@OperateCardFromDate";                                     
			paramOperateCardFromDate.SqlDbType = SqlDbType.DateTime;
			paramOperateCardFromDate.Size = 16;
			paramOperateCardFromDate.Scale = 3;
			paramOperateCardFromDate.Direction = ParameterDirection.Input;              
			paramOperateCardFromDate.Value = System.DBNull.Value;                                     
			sqlComm.Parameters.Add(paramOperateCardFromDate);                                     
			
			paramOperateCardToDate = new SqlParameter();                                        
			paramOperateCardToDate.ParameterName = "@OperateCardToDate";                                     
			paramOperateCardToDate.SqlDbType = SqlDbType.DateTime;
			paramOperateCardToDate.Size = 16;
			paramOperateCardToDate.Scale = 3;
			paramOperateCardToDate.Direction = ParameterDirection.Input;              
			paramOperateCardToDate.Value = System.DBNull.Value;                                     
			sqlComm.Parameters.Add(paramOperateCardToDate);                                     
			
			// OperateIssueDate comes after OperateCardToDate in the parameter list, not before the
			// from-date as in the other two card groups.
			paramOperateIssueDate = new SqlParameter();                                        
			paramOperateIssueDate.ParameterName = "@OperateIssueDate";                                     
			paramOperateIssueDate.SqlDbType = SqlDbType.DateTime;
			paramOperateIssueDate.Size = 16;
			paramOperateIssueDate.Scale = 3;
			paramOperateIssueDate.Direction = ParameterDirection.Input;              
			paramOperateIssueDate.Value = System.DBNull.Value;                                     
			sqlComm.Parameters.Add(paramOperateIssueDate);                                     
			
			// The two user parameters are varchar(50), like the other text fields.
			paramCreateUser = new SqlParameter();                                        
			paramCreateUser.ParameterName = "@CreateUser";                                     
			paramCreateUser.SqlDbType = SqlDbType.VarChar;
			paramCreateUser.Size = 50;
			paramCreateUser.Direction = ParameterDirection.Input;              
			paramCreateUser.Value = System.DBNull.Value;                                     
			sqlComm.Parameters.Add(paramCreateUser);                                     
			
			paramUpdateUser = new SqlParameter();                                        
			paramUpdateUser.ParameterName = "@UpdateUser";                                     
			paramUpdateUser.SqlDbType = SqlDbType.VarChar;
			paramUpdateUser.Size = 50;
			paramUpdateUser.Direction = ParameterDirection.Input;              
			paramUpdateUser.Value = System.DBNull.Value;                                     
			sqlComm.Parameters.Add(paramUpdateUser);                                     
			
			paramUpdateDateTime = new SqlParameter();                                        
			paramUpdateDateTime.ParameterName = "@UpdateDateTime";                                     
			// @UpdateDateTime uses the same DateTime settings as the card dates.
			paramUpdateDateTime.SqlDbType = SqlDbType.DateTime;
			paramUpdateDateTime.Size = 16;
			paramUpdateDateTime.Scale = 3;
			paramUpdateDateTime.Direction = ParameterDirection.Input;              
			paramUpdateDateTime.Value = System.DBNull.Value;                                     
			sqlComm.Parameters.Add(paramUpdateDateTime);                                     
			
			paramFlag = new SqlParameter();                                        
			paramFlag.ParameterName = "@Flag";                                     
			// SmallInt matches the Int16 Flag property; Precision 5 is the digit count of 32767.
			paramFlag.SqlDbType = SqlDbType.SmallInt;
			paramFlag.Precision = 5;
			paramFlag.Scale = 0;
			paramFlag.Direction = ParameterDirection.Input;              
			paramFlag.Value = System.DBNull.Value;                                     
			sqlComm.Parameters.Add(paramFlag);                                     
			
			paramFlagDateTime = new SqlParameter();                                        
			paramFlagDateTime.ParameterName = "@FlagDateTime";                                     
			paramFlagDateTime.SqlDbType = SqlDbType.DateTime;
			paramFlagDateTime.Size = 16;
			paramFlagDateTime.Scale = 3;
			paramFlagDateTime.Direction = ParameterDirection.Input;              
			paramFlagDateTime.Value = System.DBNull.Value;                                     
			// The last of the 27 parameters built here.
			sqlComm.Parameters.Add(paramFlagDateTime);                                     
		}
    }
}
