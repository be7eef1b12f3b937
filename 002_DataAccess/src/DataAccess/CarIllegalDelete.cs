/*
 * Calls the [dbo].[CarIllegalDelete] stored procedure with one integer input, @ID. The constructor
 * fills in the base class settings and the connection string, names the procedure through
 * InitCommand, and then runs ConfigParameter, which adds @ID to sqlComm. The ID property reads and
 * writes that parameter's Value.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.DataAccess
{
	/// <summary>
	/// Summary description for CarIllegalDeleteDataAccess.             	
	/// </summary>                                                      
	public class CarIllegalDelete : DataAccessBase
	{
		/// <summary>
		/// Set only in ConfigParameter. The ID accessors dereference it, so they rely on the
		/// constructor having run ConfigParameter.
		/// </summary>
		private SqlParameter paramID;
		#region Parameter Properties


		/// <summary>                
		/// The Parameter <c>ID</c>	                                  
		/// Direction：<c>Input</c>      	                              
		/// Type       ：<c>int</c>                                      
		/// Nullable   : <c>False</c>                                            
		/// </summary>                   	                                              
		public Int32  ID
		{                                       
			get 
			{
				 // Value starts as DBNull.Value, so reading ID before assigning it throws
				 // InvalidCastException.
				 return (Int32)paramID.Value; 
			}                                                                           
			set 
			{  
				paramID.Value = value;             
			}                                                                           
		}
		#endregion

		public void ConfigParameter()		
		{                          
			paramID = new SqlParameter();                                        
			paramID.ParameterName = "@ID";                                     
			paramID.SqlDbType = SqlDbType.Int;
			// Precision 10 is the digit count of Int32.MaxValue, 2147483647.
			paramID.Precision = 10;
			paramID.Scale = 0;
			paramID.Direction = ParameterDirection.Input;              
			paramID.Value = System.DBNull.Value;                                     
			sqlComm.Parameters.Add(paramID);                                     
		}
	
			
		/// <summary>                                                   
		/// init a instance of <c>CarIllegalDelete</c>                                        							
		/// </summary>                                                      
		public CarIllegalDelete()
		{
			EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
			Key = "123";
			IV = "abc";
			ConnectionString = System.Configuration.ConfigurationManager.AppSettings["kygl2"];
			InitCommand("[dbo].[CarIllegalDelete]");
			// Runs after InitCommand, so @ID is added to the command once the procedure name has
			// been set.
			ConfigParameter();
		}
    }
}
