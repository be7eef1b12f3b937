using System;
using System.Data;
using System.Configuration;
using ESpace.DALibrary.SqlServer;
using System.Data.SqlClient;


namespace VELNOLIA.DataAccess
{
    public class BusEmployeeSelectByBusID : DataAccessBase
    {
        #region Data access method and property
 
        //declare parameter.
		private SqlParameter paramBusID;//| Int | Input | 4 | 10 | 0 
		//declare parameter property
		public int BusID
		{
			// The value starts as DBNull, so reading BusID before anything sets it throws
			// InvalidCastException.
			get { return (int)paramBusID.Value; }
			set { paramBusID.Value=value; }
		}

        /// <summary>
        /// constructor
        /// </summary>
        public BusEmployeeSelectByBusID()
        {
			// data encrypt key
            EncryptMethod=ESpace.DALibrary.Alogrim.SymmProvEnum.MD5;
            Key="<ENCRYPTION_KEY>";
            IV="<ENCRYPTION_IV>";       
            // connection string name
            ConnectionString = ConfigurationManager.AppSettings["kygl2"];

            // init define store procudure name
            InitCommand("[dbo].[BusEmployeeSelectByBusID]");

			// configure parameter
			ConfigParameter();
        }
                

        /// <summary>
		/// 'config the parameter
		/// </summary>
        public void ConfigParameter()
        {
			// The constructor runs this once, after InitCommand, because it adds to sqlComm.
			// Calling it again adds a second @BusID and repoints the property to it.
			paramBusID=new SqlParameter();
			paramBusID.ParameterName="@BusID";				
			paramBusID.SqlDbType=SqlDbType.Int;
			paramBusID.Direction=ParameterDirection.Input;
			
			paramBusID.Precision=10;
			paramBusID.Scale=0;
			
			paramBusID.Value=DBNull.Value;
			this.sqlComm.Parameters.Add(paramBusID);
        }
        #endregion

    }
}
