using System;
using System.Data;
using System.Configuration;
using ESpace.DALibrary.SqlServer;
using System.Data.SqlClient;


namespace VELNOLIA.DataAccess
{
    public class CarEmployeeSelectByCarID : DataAccessBase
    {
        #region Data access method and property
 
        //declare parameter.
		private SqlParameter paramCarID;//| Int | Input | 4 | 10 | 0 
		//declare parameter property
		public int CarID
		{
			// The value starts as DBNull, so reading CarID before anything sets it throws
			// InvalidCastException.
			get { return (int)paramCarID.Value; }
			set { paramCarID.Value=value; }
		}

        /// <summary>
        /// constructor
        /// </summary>
        public CarEmployeeSelectByCarID()
        {
			// data encrypt key
            EncryptMethod=ESpace.DALibrary.Alogrim.SymmProvEnum.MD5;
            Key="<ENCRYPTION_KEY>";
            IV="<ENCRYPTION_IV>";       
            // connection string name
            ConnectionString = ConfigurationManager.AppSettings["kygl2"];

            // init define store procudure name
            InitCommand("[dbo].[CarEmployeeSelectByCarID]");

			// configure parameter
			ConfigParameter();
        }
                

        /// <summary>
		/// 'config the parameter
		/// </summary>
        public void ConfigParameter()
        {
			// The constructor runs this once, after InitCommand, because it adds to sqlComm.
			// Calling it again adds a second @CarID and repoints the property to it.
			paramCarID=new SqlParameter();
			paramCarID.ParameterName="@CarID";				
			paramCarID.SqlDbType=SqlDbType.Int;
			paramCarID.Direction=ParameterDirection.Input;
			
			paramCarID.Precision=10;
			paramCarID.Scale=0;
			
			paramCarID.Value=DBNull.Value;
			this.sqlComm.Parameters.Add(paramCarID);
        }
        #endregion

    }
}
