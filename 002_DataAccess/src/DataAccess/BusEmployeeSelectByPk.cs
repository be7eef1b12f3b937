/*
 * Wraps [dbo].[BusEmployeeSelectByPk] with a single integer input, @ID. The constructor first
 * passes the procedure name to InitCommand and then calls ConfigParameter, which attaches the
 * parameter that the ID property reads and writes.
 */
using System.Data;
using System.Data.SqlClient;
using ESpace.DALibrary.SqlServer;
using ESpace.DALibrary.Alogrim;
using ESpace.DALibrary.Enum;
using System.Configuration;

namespace VELNOLIA.DataAccess
{
    public class BusEmployeeSelectByPk:DataAccessBase
    {
        private SqlParameter paramID;
        
        public BusEmployeeSelectByPk():base()
        {
            this.EncryptMethod=SymmProvEnum.DES;
            this.Key="YOUR_KEY";
            this.IV="YOUR_IV";
            this.ConnectionString=ConfigurationManager.AppSettings["kygl2"];
            this.InitCommand ("[dbo].[BusEmployeeSelectByPk]");
            this.ConfigParameter ();
        }    
        #region param property
        /// <summary>
        /// The parameter's Value starts as DBNull, so reading ID before assigning it throws
        /// InvalidCastException at the int unboxing cast.
        /// </summary>
        public int ID
        {
            get { return (int)paramID.Value; }
            set { paramID.Value = value; }
		}
        #endregion

        public void ConfigParameter()
        {
            paramID = new SqlParameter();
            paramID.ParameterName = "@ID";
            paramID.SqlDbType = System.Data.SqlDbType.Int;
            paramID.Precision= 10;
            paramID.Scale= 0;
            paramID.Direction = System.Data.ParameterDirection.Input;
            paramID.Value = System.DBNull.Value;
            // The same SqlParameter instance sits in both the field and sqlComm.Parameters, so a
            // later ID assignment changes what the command sends.
            this.sqlComm.Parameters.Add(paramID);
        }
    }
}
