/*
 * Prepares a call to [dbo].[BusLineDelete]; the constructor configures the inherited connection
 * and command, then ConfigParameter adds one Int input @Id, which the Id property exposes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.Alogrim;
using ESpace.DALibrary.SqlServer;
using ESpace.DALibrary.Collections;

namespace VELNOLIA.DataAccess
{
	public class BusLineDelete : DataAccessBase
	{
		#region parameters
		private SqlParameter paramId;
		#endregion

		public BusLineDelete()
		{
			this.EncryptMethod = SymmProvEnum.TripleDES;
			this.Key = "123";
			this.IV = "abc";
			this.ConnectionString = System.Configuration.ConfigurationManager.AppSettings["kygl2"];
			this.InitCommand("[dbo].[BusLineDelete]");
			ConfigParameter();
		}

		public int Id
		{
			get{return (int)paramId.Value;}
			set{ paramId.Value = value;}
		}


		public void ConfigParameter()
		{
			paramId = new SqlParameter();
			paramId.ParameterName = "@Id";
			paramId.SqlDbType = SqlDbType.Int;
			paramId.Precision = 10;
			paramId.Scale = 0;
			paramId.Direction = ParameterDirection.Input;
			// Starting at DBNull.Value means an Id that is never set reaches the procedure as
			// NULL, not 0, and reading Id before setting it throws InvalidCastException.
			paramId.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramId);
		}
	}

}
