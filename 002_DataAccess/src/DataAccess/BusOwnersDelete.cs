using System;
using System.Data;
using System.Configuration;
using ESpace.DALibrary.SqlServer;
using System.Data.SqlClient;


namespace VELNOLIA.DataAccess
{
    public class BusOwnersDelete : DataAccessBase
    {
        #region Data access method and property
 
        //declare parameter.
		private SqlParameter paramID;//| Int | Input | 4 | 10 | 0 
		//declare parameter property
		public int ID
		{
			// The value starts as DBNull, so reading ID before anything sets it throws
			// InvalidCastException.
			get { return (int)paramID.Value; }
			set { paramID.Value=value; }
		}

        /// <summary>
        /// constructor
        /// </summary>
        public BusOwnersDelete()
        {
			// data encrypt key
            EncryptMethod=ESpace.DALibrary.Alogrim.SymmProvEnum.MD5;
            Key="<ENCRYPTION_KEY>";
            IV="<ENCRYPTION_IV>";       
            // connection string name
            ConnectionString = ConfigurationManager.AppSettings["kygl2"];

            // init define store procudure name
            InitCommand("[dbo].[BusOwnersDelete]");

			// configure parameter
			ConfigParameter();
        }
                

        /// <summary>
		/// 'config the parameter
		/// </summary>
        public void ConfigParameter()
        {
			// The constructor runs this once, after InitCommand, because it adds to sqlComm.
			// Calling it again adds a second @ID.
			paramID=new SqlParameter();
			paramID.ParameterName="@ID";				
			paramID.SqlDbType=SqlDbType.Int;
			paramID.Direction=ParameterDirection.Input;
			
			paramID.Precision=10;
			paramID.Scale=0;
			
			paramID.Value=DBNull.Value;
			this.sqlComm.Parameters.Add(paramID);
        }
        #endregion

    }
}
