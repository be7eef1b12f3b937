/*
 * Wraps the [dbo].[CarDelete] stored procedure with a single input parameter, @ID, set up the same
 * way as the other command classes: base settings, connection string from kygl2, InitCommand, then
 * ConfigParameter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.DataAccess
{
    /// <summary>
    /// Stored Procedure[CarDelete]
    /// </summary>
    public class CarDelete: DataAccessBase
    {
        private SqlParameter paramID;

        public CarDelete()
        {
			base.EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.TRIPLEDES;
			base.Key = "123";
			base.IV = "abc";
            base.ConnectionString = ConfigurationManager.AppSettings["kygl2"];
            base.InitCommand("[dbo].[CarDelete]");
			ConfigParameter();
		}	

		public int ID
		{
			set{paramID.Value = value;}
			get{return (int)paramID.Value;}
		}	

		public void ConfigParameter()
		{
            paramID = new SqlParameter();
			paramID.ParameterName = "@ID";
			paramID.SqlDbType = SqlDbType.Int;
			paramID.Precision = 10;
			paramID.Scale = 0;
			paramID.Direction = ParameterDirection.Input;
			paramID.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramID);
		}
	}
}
