/*
 * Binds [dbo].[GroupSelectBySubSystemIDAndGroupID] to a command whose two input parameters are
 * reached through the SubSystemID and GroupID properties. The constructor sets the inherited
 * connection details from the Passport appSettings entry, initialises the command with the
 * procedure name, and then adds the parameters. Execution and result handling are left to the
 * DataAccessBase members, which callers use after setting both properties.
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
	/// GroupSelectBySubSystemIDAndGroupID
	/// </summary>
	public class GroupSelectBySubSystemIDAndGroupID : DataAccessBase
	{
		private SqlParameter paramSubSystemID;
		private SqlParameter paramGroupID;
		
        public GroupSelectBySubSystemIDAndGroupID()
		{
            this.EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
            this.Key = "1234";
            this.IV = "1234";
            // ConfigurationManager.AppSettings returns null when the Passport key is missing, so a
            // missing entry surfaces only when the base class uses the connection.
            this.ConnectionString = ConfigurationManager.AppSettings["Passport"];
            this.InitCommand("[dbo].[GroupSelectBySubSystemIDAndGroupID]");
			ConfigParameter();
		}
		
		public String SubSystemID
		{
			get
			{								
				return (String)this.paramSubSystemID.Value;
			}

			set
			{
				this.paramSubSystemID.Value = value;				
			}
		}
		
		public Int32 GroupID
		{
			get
			{								
				// GroupID can be read only after it has been assigned, because the initial DBNull
				// cannot be unboxed to Int32.
				return (Int32)this.paramGroupID.Value;
			}

			set
			{
				this.paramGroupID.Value = value;				
			}
		}
				
		public void ConfigParameter()
		{
			this.paramSubSystemID = new SqlParameter();
			this.paramSubSystemID.ParameterName = "@SubSystemID";
            this.paramSubSystemID.SqlDbType = SqlDbType.VarChar;
			this.paramSubSystemID.Size = 6;
			this.paramSubSystemID.Direction = ParameterDirection.Input;
			this.paramSubSystemID.Value = Convert.DBNull;
			this.sqlComm.Parameters.Add(this.paramSubSystemID);
			
			this.paramGroupID = new SqlParameter();
			this.paramGroupID.ParameterName = "@GroupID";
            this.paramGroupID.SqlDbType = SqlDbType.Int;
			// Precision 10 and scale 0 describe a whole number of up to ten digits, which covers
			// the 32-bit range up to 2147483647.
			this.paramGroupID.Precision = (System.Byte)10;
			this.paramGroupID.Scale = (System.Byte)0;
			this.paramGroupID.Direction = ParameterDirection.Input;
			this.paramGroupID.Value = Convert.DBNull;
			this.sqlComm.Parameters.Add(this.paramGroupID);
		}
	}
}
