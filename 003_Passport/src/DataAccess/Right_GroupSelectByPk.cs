/*
 * Looks up one group–right link through [dbo].[Right_GroupSelectByPk], keyed by the GroupID and
 * RightID pair. The constructor points the base at the Passport connection string and the
 * procedure, then ConfigParameter adds both key parameters. The typed properties write straight
 * into those SqlParameter objects, and GetRight_Group in Right_GroupBiz sets both before
 * executing.
 */
namespace VELNOLIA.Passport.DataAccess
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Configuration;
	
	using ESpace.DALibrary.Alogrim;
	using ESpace.DALibrary.SqlServer;
	
	public class Right_GroupSelectByPk : DataAccessBase
	{
		private SqlParameter paramGroupID;
		private SqlParameter paramRightID;
		
		public Right_GroupSelectByPk() 
			: base()
		{
			base.EncryptMethod = SymmProvEnum.DES;
			base.Key = "1234";
			base.IV = "1234";
			base.ConnectionString = ConfigurationManager.AppSettings["Passport"];
			base.InitCommand("[dbo].[Right_GroupSelectByPk]");
			
			ConfigParameter();
		}
		
		#region Parameters Property
		/// <summary>
		/// 属性：GroupID(System.Int32)
		/// </summary>		
		public int GroupID 
		{
			// Reading before setting throws InvalidCastException, as the parameter starts as
			// DBNull.
			get{return (int)paramGroupID.Value;}
			set{paramGroupID.Value = value;}
		}
		
		/// <summary>
		/// 属性：RightID(System.Int32)
		/// </summary>		
		public int RightID 
		{
			get{return (int)paramRightID.Value;}
			set{paramRightID.Value = value;}
		}
		#endregion
		
		public void ConfigParameter()
		{
			#region 参数初始化部份
			
			
			//Parameter : GroupID
			paramGroupID = new SqlParameter();
			paramGroupID.ParameterName = "@GroupID";
			paramGroupID.SqlDbType = SqlDbType.Int;
			paramGroupID.Precision = 10;
			paramGroupID.Scale = 0;
			paramGroupID.Direction = ParameterDirection.Input;
			// An unset key is sent as SQL NULL rather than failing on the client.
			paramGroupID.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramGroupID);
			
			//Parameter : RightID
			paramRightID = new SqlParameter();
			paramRightID.ParameterName = "@RightID";
			paramRightID.SqlDbType = SqlDbType.Int;
			paramRightID.Precision = 10;
			paramRightID.Scale = 0;
			paramRightID.Direction = ParameterDirection.Input;
			paramRightID.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramRightID);
			
			#endregion
		}
	}
}
