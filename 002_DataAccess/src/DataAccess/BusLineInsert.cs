/*
 * Wraps one call to the [dbo].[BusLineInsert] command. The constructor sets base-class cipher and
 * connection settings, names the command, and only then builds fifteen typed SqlParameter objects,
 * one per field, each starting as DBNull.Value. Every public property reads and writes the Value
 * of its own parameter object, so assigning a property changes the command's argument directly. A
 * caller constructs the object, sets the fields it needs and runs the command. @Id is the one
 * two-way parameter, so its value can differ after the call.
 */
namespace VELNOLIA.DataAccess
{
	using System;
	using System.Configuration;
	using System.Data;
	using System.Data.SqlClient;
	using ESpace.DALibrary.SqlServer;
	using ESpace.DALibrary.Alogrim;
	public class BusLineInsert : DataAccessBase
	{
		#region ParametersMember

		/// <summary>
		/// Each field is created once in ConfigParameter and is the same object added to
		/// sqlComm.Parameters. Until ConfigParameter runs every field is null, and any property
		/// access throws NullReferenceException.
		/// </summary>
		private SqlParameter paramId; 
		private SqlParameter paramLineName; 
		private SqlParameter paramWaySites; 
		private SqlParameter paramStartSite; 
		private SqlParameter paramEndSite; 
		private SqlParameter paramSummerTime; 
		private SqlParameter paramWinterTime; 
		private SqlParameter paramMainSites; 
		private SqlParameter paramTimeInterval; 
		private SqlParameter paramMileage; 
		private SqlParameter paramCreateUser; 
		private SqlParameter paramUpdateUser; 
		private SqlParameter paramUpdateDateTime; 
		private SqlParameter paramFlag; 
		private SqlParameter paramFlagDateTime; 
		#endregion

		#region ConstructionMethod

		public BusLineInsert() : base()
		{
			// Chooses DES and stores the key and IV strings on the base class before the
			// connection string and command are set.
			this.EncryptMethod = SymmProvEnum.DES;
			this.Key = "<encryption-key>";
			this.IV = "<encryption-iv>";
			// Read from the kygl2 appSettings entry; when that entry is missing AppSettings
			// returns null, so ConnectionString is null too.
			this.ConnectionString = ConfigurationManager.AppSettings["kygl2"];
			// Order matters here: the command is initialised first, and ConfigParameter then adds
			// to this.sqlComm and creates the fields every property depends on.
			this.InitCommand("[dbo].[BusLineInsert]");
			this.ConfigParameter();
		}
		#endregion ConstructionMethod

		#region PropertiesMember

		public int Id
		{
			set
			{
				this.paramId.Value = value;
			}
			get
			{
				return (int)this.paramId.Value;
			}
		}

		/// <summary>
		/// Casting DBNull.Value to string throws InvalidCastException, so reading this or any other
		/// property before it is set fails. Setting it to null stores null, which is not
		/// DBNull.Value.
		/// </summary>
		public string LineName
		{
			set
			{
				this.paramLineName.Value = value;
			}
			get
			{
				return (string)this.paramLineName.Value;
			}
		}

		/// <summary>
		/// Backed by a Text parameter rather than VarChar(50), so long values pass without being
		/// cut.
		/// </summary>
		public string WaySites
		{
			set
			{
				this.paramWaySites.Value = value;
			}
			get
			{
				return (string)this.paramWaySites.Value;
			}
		}

		public string StartSite
		{
			set
			{
				this.paramStartSite.Value = value;
			}
			get
			{
				return (string)this.paramStartSite.Value;
			}
		}

		public string EndSite
		{
			set
			{
				this.paramEndSite.Value = value;
			}
			get
			{
				return (string)this.paramEndSite.Value;
			}
		}

		public string SummerTime
		{
			set
			{
				this.paramSummerTime.Value = value;
			}
			get
			{
				return (string)this.paramSummerTime.Value;
			}
		}

		public string WinterTime
		{
			set
			{
				this.paramWinterTime.Value = value;
			}
			get
			{
				return (string)this.paramWinterTime.Value;
			}
		}

		/// <summary>
		/// Limited to 53 characters by its parameter, three more than the other VarChar fields in
		/// this class.
		/// </summary>
		public string MainSites
		{
			set
			{
				this.paramMainSites.Value = value;
			}
			get
			{
				return (string)this.paramMainSites.Value;
			}
		}

		public string TimeInterval
		{
			set
			{
				this.paramTimeInterval.Value = value;
			}
			get
			{
				return (string)this.paramTimeInterval.Value;
			}
		}

		public string Mileage
		{
			set
			{
				this.paramMileage.Value = value;
			}
			get
			{
				return (string)this.paramMileage.Value;
			}
		}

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
		/// Any DateTime is accepted here, but SQL Server datetime cannot hold years before 1753. A
		/// default(DateTime), which is year 1, is therefore rejected when the command runs.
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

		/// <summary>
		/// Called once by the constructor. A second call would create new objects for every field
		/// and append another full set to sqlComm.Parameters, and the properties would then reach
		/// only the newer set.
		/// </summary>
		public void ConfigParameter()
		{
			// @Id
			paramId = new SqlParameter();
			paramId.ParameterName = "@Id";
			paramId.SqlDbType = SqlDbType.Int;
			// Precision 10 is the digit count of the largest int, 2147483647; Scale 0 means no
			// fraction.
			paramId.Precision = 10;
			paramId.Scale = 0 ;
			// InputOutput sends the set value in and lets the procedure return a value through the
			// same object, which the Id getter then reads.
			paramId.Direction = ParameterDirection.InputOutput;
			paramId.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramId);

			// @LineName
			paramLineName = new SqlParameter();
			paramLineName.ParameterName = "@LineName";
			paramLineName.SqlDbType = SqlDbType.VarChar;
			// SqlClient cuts an input string to Size characters, so a 60-character LineName is
			// sent as its first 50. The same limit of 50 applies to every VarChar parameter here
			// except @MainSites.
			paramLineName.Size = 50;
			paramLineName.Direction = ParameterDirection.Input;
			paramLineName.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramLineName);

			// @WaySites
			paramWaySites = new SqlParameter();
			paramWaySites.ParameterName = "@WaySites";
			paramWaySites.SqlDbType = SqlDbType.Text;
			// 2147483647 is int.MaxValue, the largest size a Text value can have, so this argument
			// is never shortened.
			paramWaySites.Size = 2147483647;
			paramWaySites.Direction = ParameterDirection.Input;
			paramWaySites.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramWaySites);

			// @StartSite
			paramStartSite = new SqlParameter();
			paramStartSite.ParameterName = "@StartSite";
			paramStartSite.SqlDbType = SqlDbType.VarChar;
			paramStartSite.Size = 50;
			paramStartSite.Direction = ParameterDirection.Input;
			paramStartSite.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramStartSite);

			// @EndSite
			paramEndSite = new SqlParameter();
			paramEndSite.ParameterName = "@EndSite";
			paramEndSite.SqlDbType = SqlDbType.VarChar;
			paramEndSite.Size = 50;
			paramEndSite.Direction = ParameterDirection.Input;
			paramEndSite.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramEndSite);

			// @SummerTime
			paramSummerTime = new SqlParameter();
			paramSummerTime.ParameterName = "@SummerTime";
			paramSummerTime.SqlDbType = SqlDbType.VarChar;
			paramSummerTime.Size = 50;
			paramSummerTime.Direction = ParameterDirection.Input;
			paramSummerTime.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramSummerTime);

			// @WinterTime
			paramWinterTime = new SqlParameter();
			paramWinterTime.ParameterName = "@WinterTime";
			paramWinterTime.SqlDbType = SqlDbType.VarChar;
			paramWinterTime.Size = 50;
			paramWinterTime.Direction = ParameterDirection.Input;
			paramWinterTime.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramWinterTime);

			// @MainSites
			paramMainSites = new SqlParameter();
			paramMainSites.ParameterName = "@MainSites";
			paramMainSites.SqlDbType = SqlDbType.VarChar;
			paramMainSites.Size = 53;
			paramMainSites.Direction = ParameterDirection.Input;
			paramMainSites.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramMainSites);

			// @TimeInterval
			paramTimeInterval = new SqlParameter();
			paramTimeInterval.ParameterName = "@TimeInterval";
			paramTimeInterval.SqlDbType = SqlDbType.VarChar;
			paramTimeInterval.Size = 50;
			paramTimeInterval.Direction = ParameterDirection.Input;
			paramTimeInterval.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramTimeInterval);

			// @Mileage
			paramMileage = new SqlParameter();
			paramMileage.ParameterName = "@Mileage";
			paramMileage.SqlDbType = SqlDbType.VarChar;
			paramMileage.Size = 50;
			paramMileage.Direction = ParameterDirection.Input;
			paramMileage.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramMileage);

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
			// Size 16 and Scale 3 are set as for the other DateTime parameter. The value still
			// starts as DBNull.Value, so an unset UpdateDateTime reaches the command as SQL NULL.
			paramUpdateDateTime.Size = 16;
			paramUpdateDateTime.Scale = 3;
			paramUpdateDateTime.Direction = ParameterDirection.Input;
			paramUpdateDateTime.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramUpdateDateTime);

			// @Flag
			paramFlag = new SqlParameter();
			paramFlag.ParameterName = "@Flag";
			paramFlag.SqlDbType = SqlDbType.SmallInt;
			// Precision 5 matches the five digits of 32767, the largest SmallInt.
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
			// Added last, so @FlagDateTime ends the list; the order of Add calls in this method
			// fixes the index order of sqlComm.Parameters.
			this.sqlComm.Parameters.Add(paramFlagDateTime);

		}
		#endregion ConfigParameter
	}
}
