/*
 * Wraps [dbo].[ConductorEmployeeSelectByID], whose single argument is the integer @ID. The
 * constructor sets the base's connection string from "kygl2" and the command name, then
 * ConfigParameter creates @ID as an input starting at DBNull and adds it to sqlComm. ID reads and
 * writes that one parameter's value.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlServer;
using ESpace.DALibrary;
using ESpace.DALibrary.Alogrim;


    /// <summary>
    /// DataAccessor Class for [ConductorEmployeeSelectByID]
    /// </summary>
    ///
    #region [ConductorEmployeeSelectByID]

namespace VELNOLIA.DataAccess
{
    public class ConductorEmployeeSelectByID : DataAccessBase
    {

 	

        #region Member Variables

        
	    private SqlParameter paramID;
	    #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public ConductorEmployeeSelectByID()
        {
            this.EncryptMethod = SymmProvEnum.TripleDES;
            this.Key = "123";
            this.IV = "abc";
            this.ConnectionString = ConfigurationManager.AppSettings["kygl2"];
            this.InitCommand("[dbo].[ConductorEmployeeSelectByID]");
            // Must follow InitCommand, because the parameter goes into the base's sqlComm prepared
            // for this procedure.
            ConfigParameter();
        }

	public int ID
	{
		get
		{
			// Unboxes to int, which throws InvalidCastException while the value is still the
			// DBNull set in ConfigParameter.
			return (int)this.paramID.Value;
		}
		set
		{
			this.paramID.Value = value;
		}
	}







        #region ConfigParameter
        public void ConfigParameter()
        {
                                                        this.paramID = new SqlParameter();
	    this.paramID.ParameterName = "@ID";
	    this.paramID.SqlDbType = SqlDbType.Int;
	    this.paramID.Precision = 10;
	    this.paramID.Scale = 0;
	    // Input only, so the value set through ID is sent and never replaced by the procedure.
	    this.paramID.Direction = ParameterDirection.Input;
	    this.paramID.Value = DBNull.Value;
	    this.sqlComm.Parameters.Add(this.paramID);
        }
        #endregion
 	}
}
#endregion
