/*
 * Wraps [dbo].[OptionalValueSelectByDescription] on DataAccessBase; the Description property fills
 * the single VarChar parameter @Description, which ConfigParameter adds to sqlComm.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.DataAccess
{
    public class OptionalValueSelectByDescription : DataAccessBase
    {
        SqlParameter paramDescription;

        public OptionalValueSelectByDescription()
        {
            EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
            Key           = "123";
            IV            = "abc";
            ConnectionString = ConfigurationManager.AppSettings["kygl2"];
            InitCommand("[dbo].[OptionalValueSelectByDescription]");
            ConfigParameter();
        }

        #region Properties
		public string Description
		{
			// Casting DBNull.Value to string throws InvalidCastException, so Description cannot be
			// read before it is set.
			get{ return (string)paramDescription.Value; }
			set{ paramDescription.Value = value; }
		}

        #endregion

        #region Methods
        public void ConfigParameter()
        {
            #region Param
            paramDescription = new System.Data.SqlClient.SqlParameter();
            paramDescription.ParameterName = "@Description";
            paramDescription.SqlDbType = System.Data.SqlDbType.VarChar;
            // Size 50 caps the text sent: a 55-character description reaches the procedure as its
            // first 50 characters.
            paramDescription.Size = 50;
            paramDescription.Direction = ParameterDirection.Input;
            paramDescription.Value = System.DBNull.Value;
            sqlComm.Parameters.Add(paramDescription);
            #endregion
        }
        #endregion
    }
}
