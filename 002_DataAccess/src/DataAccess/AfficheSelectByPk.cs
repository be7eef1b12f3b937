/*
 * Wraps the stored procedure [dbo].[AfficheSelectByPk] so that a caller can fill its one integer
 * input, @AfficheID, through a typed property. The constructor first sets inherited DataAccessBase
 * members and reads the connection string from the kygl2 app setting. It then names the procedure
 * and builds the parameter last. Running the command is left to inherited members.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ESpace.DALibrary;
using ESpace.DALibrary.SqlServer;
using ESpace.DALibrary.Alogrim;
using System.Configuration;

namespace VELNOLIA.DataAccess
{
	public class AfficheSelectByPk : ESpace.DALibrary.SqlServer.DataAccessBase
	{
		//define parameter maps
		private SqlParameter paramAfficheID;

		public AfficheSelectByPk()
		{
			EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
			Key = "KEY_PLACEHOLDER";
			IV = "abc";

			//initialize connection
			ConnectionString=ConfigurationManager.AppSettings["kygl2"];
            
			InitCommand("[dbo].[AfficheSelectByPk]");
			ConfigParameter();
		}

		
		//Property for procedure parameters
		
		public int AfficheID
		{
			get
			{
				// Value starts as DBNull, and unboxing DBNull to int throws InvalidCastException,
				// so AfficheID can be read only after it has been set. An unset ID is sent to the
				// procedure as SQL NULL.
				return (int)paramAfficheID.Value;
			}
			set
			{
				paramAfficheID.Value = value;
			}
		}

		public void ConfigParameter()
		{
			//configure Parameter [@AfficheID]

			paramAfficheID = new SqlParameter();
			paramAfficheID.ParameterName = "@AfficheID";			
			paramAfficheID.SqlDbType = System.Data.SqlDbType.Int;;
			paramAfficheID.Precision = 10;
			paramAfficheID.Scale = 0;
			paramAfficheID.Direction = ParameterDirection.Input;
			paramAfficheID.Value = System.DBNull.Value;
            
			
			sqlComm.Parameters.Add(paramAfficheID);


		}
	}
}
