/*
 * Prepares a call to the stored procedure [dbo].[AfficheDelete]: the constructor gives
 * DataAccessBase its TripleDES setting, key, IV and the kygl2 connection string, names the
 * command, and ConfigParameter then attaches the single Int input @AfficheID that the AfficheID
 * property reads and writes.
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
	public class AfficheDelete : DataAccessBase
	{
		#region parameters
		private SqlParameter paramAfficheID;
		#endregion

		public AfficheDelete()
		{
			this.EncryptMethod = SymmProvEnum.TripleDES;
			this.Key = "123";
			this.IV = "abc";
			this.ConnectionString = System.Configuration.ConfigurationManager.AppSettings["kygl2"];
			this.InitCommand("[dbo].[AfficheDelete]");
			ConfigParameter();
		}

		public int AfficheID
		{
			// Value starts as DBNull.Value, so reading AfficheID before setting it throws
			// InvalidCastException.
			get{return (int)paramAfficheID.Value;}
			set{ paramAfficheID.Value = value;}
		}


		public void ConfigParameter()
		{
			paramAfficheID = new SqlParameter();
			paramAfficheID.ParameterName = "@AfficheID";
			paramAfficheID.SqlDbType = SqlDbType.Int;
			paramAfficheID.Precision = 10;
			paramAfficheID.Scale = 0;
			paramAfficheID.Direction = ParameterDirection.Input;
			paramAfficheID.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(paramAfficheID);
		}
	}

}
