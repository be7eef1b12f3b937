/*
 * Prepares a call to the stored procedure [dbo].[GroupInsert] with ten parameters, one per group
 * column. The constructor takes the connection from the "Passport" app setting, names the
 * procedure, then creates every parameter holding DBNull.Value; each typed property reads or
 * writes one parameter's Value. @GroupID alone is InputOutput, so the value the procedure leaves
 * in it can be read back through GroupID once the base class has executed the command. Any
 * property left unset goes to the server as SQL NULL.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess
{
	public class GroupInsert : DataAccessBase
	{
		/// <summary>
		/// Each field holds a SqlParameter already added to sqlComm, so a property write changes
		/// what the next execution sends.
		/// </summary>
		private		SqlParameter						paramGroupID;
		private		SqlParameter						paramSubSystemID;
		private		SqlParameter						paramCompanyID;
		private		SqlParameter						paramGroupName;
		private		SqlParameter						paramMemo;
		private		SqlParameter						paramGroupType;
		private		SqlParameter						paramParentGroupID;
		private		SqlParameter						paramChildrenCount;
		private		SqlParameter						paramDegree;
		private		SqlParameter						paramIsDefault;
		
		public	GroupInsert()
		{
			EncryptMethod		=	ESpace.DALibrary.Alogrim.SymmProvEnum.Rijndael;
			Key					=	"1234";
			IV					=	"1234";
			// AppSettings yields null when no "Passport" entry exists.
			ConnectionString	=	ConfigurationManager.AppSettings["Passport"];

			base.InitCommand("[dbo].[GroupInsert]");
			// ConfigParameter adds to sqlComm and is called after InitCommand has set the
			// procedure name.
			ConfigParameter();
		}

		public int GroupID
		{
			// Every getter is a direct cast of Value: while a parameter still holds DBNull.Value,
			// as it does until its setter runs or the procedure writes it, the cast throws
			// InvalidCastException.
			get {return (int)paramGroupID.Value ; }
			set { paramGroupID.Value = value; }
		}
		public string SubSystemID
		{
			// A null string written here is stored as null rather than DBNull.Value and reads back
			// as null.
			get {return (string)paramSubSystemID.Value ; }
			set { paramSubSystemID.Value = value; }
		}
		public int CompanyID
		{
			get {return (int)paramCompanyID.Value ; }
			set { paramCompanyID.Value = value; }
		}
		public string GroupName
		{
			get {return (string)paramGroupName.Value ; }
			set { paramGroupName.Value = value; }
		}
		public string Memo
		{
			get {return (string)paramMemo.Value ; }
			set { paramMemo.Value = value; }
		}
		public Int16 GroupType
		{
			get {return (Int16)paramGroupType.Value ; }
			set { paramGroupType.Value = value; }
		}
		public int ParentGroupID
		{
			get {return (int)paramParentGroupID.Value ; }
			set { paramParentGroupID.Value = value; }
		}
		public int ChildrenCount
		{
			get {return (int)paramChildrenCount.Value ; }
			set { paramChildrenCount.Value = value; }
		}
		public byte Degree
		{
			get {return (byte)paramDegree.Value ; }
			set { paramDegree.Value = value; }
		}
		public Int16 IsDefault
		{
			get {return (Int16)paramIsDefault.Value ; }
			set { paramIsDefault.Value = value; }
		}

		
		public void ConfigParameter()
		{
			paramGroupID							=	new SqlParameter();
			paramGroupID.ParameterName				=	"@GroupID";
			paramGroupID.SqlDbType					=	SqlDbType.Int;
			paramGroupID.Precision					=	10;
			paramGroupID.Scale						=	0;
			// InputOutput sends the current value, NULL by default, and takes back what the
			// procedure writes, which GroupID then returns.
			paramGroupID.Direction					=	ParameterDirection.InputOutput;
			paramGroupID.Value						=	DBNull.Value;
			sqlComm.Parameters.Add(paramGroupID);
			
			paramSubSystemID						=	new SqlParameter();
			paramSubSystemID.ParameterName			=	"@SubSystemID";
			paramSubSystemID.SqlDbType				=	SqlDbType.VarChar;
			// With Size 6 a longer value is cut to six characters when sent; for example
			// "ABCDEFGH" goes as "ABCDEF".
			paramSubSystemID.Size					=	6;
			paramSubSystemID.Direction				=	ParameterDirection.Input;
			paramSubSystemID.Value					=	DBNull.Value;
			sqlComm.Parameters.Add(paramSubSystemID);
			
			paramCompanyID							=	new SqlParameter();
			paramCompanyID.ParameterName			=	"@CompanyID";
			paramCompanyID.SqlDbType				=	SqlDbType.Int;
			paramCompanyID.Precision				=	10;
			paramCompanyID.Scale					=	0;
			paramCompanyID.Direction				=	ParameterDirection.Input;
			paramCompanyID.Value					=	DBNull.Value;
			sqlComm.Parameters.Add(paramCompanyID);
			
			paramGroupName							=	new SqlParameter();
			paramGroupName.ParameterName			=	"@GroupName";
			paramGroupName.SqlDbType				=	SqlDbType.VarChar;
			// Names over 50 characters are cut to 50 on sending.
			paramGroupName.Size						=	50;
			paramGroupName.Direction				=	ParameterDirection.Input;
			paramGroupName.Value					=	DBNull.Value;
			sqlComm.Parameters.Add(paramGroupName);
			
			paramMemo								=	new SqlParameter();
			paramMemo.ParameterName					=	"@Memo";
			paramMemo.SqlDbType						=	SqlDbType.VarChar;
			// Memo text is cut to 1000 characters on sending.
			paramMemo.Size							=	1000;
			paramMemo.Direction						=	ParameterDirection.Input;
			paramMemo.Value							=	DBNull.Value;
			sqlComm.Parameters.Add(paramMemo);
			
			paramGroupType							=	new SqlParameter();
			paramGroupType.ParameterName			=	"@GroupType";
			// SmallInt matches the Int16 property, so values run from -32768 to 32767.
			paramGroupType.SqlDbType				=	SqlDbType.SmallInt;
			paramGroupType.Precision				=	5;
			paramGroupType.Scale					=	0;
			paramGroupType.Direction				=	ParameterDirection.Input;
			paramGroupType.Value					=	DBNull.Value;
			sqlComm.Parameters.Add(paramGroupType);
			
			paramParentGroupID						=	new SqlParameter();
			paramParentGroupID.ParameterName		=	"@ParentGroupID";
			paramParentGroupID.SqlDbType			=	SqlDbType.Int;
			paramParentGroupID.Precision			=	10;
			paramParentGroupID.Scale				=	0;
			paramParentGroupID.Direction			=	ParameterDirection.Input;
			paramParentGroupID.Value					=	DBNull.Value;
			sqlComm.Parameters.Add(paramParentGroupID);
			
			paramChildrenCount						=	new SqlParameter();
			paramChildrenCount.ParameterName		=	"@ChildrenCount";
			paramChildrenCount.SqlDbType			=	SqlDbType.Int;
			paramChildrenCount.Precision			=	10;
			paramChildrenCount.Scale				=	0;
			paramChildrenCount.Direction			=	ParameterDirection.Input;
			paramChildrenCount.Value					=	DBNull.Value;
			sqlComm.Parameters.Add(paramChildrenCount);
			
			paramDegree								=	new SqlParameter();
			paramDegree.ParameterName				=	"@Degree";
			// TinyInt pairs with the byte property, range 0 to 255; Size 1 is that one byte.
			paramDegree.SqlDbType					=	SqlDbType.TinyInt;
			paramDegree.Size						=	1;
			paramDegree.Scale						=	0;
			paramDegree.Direction					=	ParameterDirection.Input;
			paramDegree.Value						=	DBNull.Value;
			sqlComm.Parameters.Add(paramDegree);
			
			paramIsDefault							=	new SqlParameter();
			paramIsDefault.ParameterName			=	"@IsDefault";
			// IsDefault is sent as a SmallInt number rather than a bit.
			paramIsDefault.SqlDbType				=	SqlDbType.SmallInt;
			paramIsDefault.Precision				=	5;
			paramIsDefault.Scale					=	0;
			paramIsDefault.Direction				=	ParameterDirection.Input;
			paramIsDefault.Value					=	DBNull.Value;
			sqlComm.Parameters.Add(paramIsDefault);
		}

	}
}
