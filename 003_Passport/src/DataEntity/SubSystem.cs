/*
 * Holds one SubSystem record. The constructor calls InitMetaData on the base class, and each
 * setter stores its value and sets IsChanged. Its ten properties share names and types with those
 * of SubSystemUpdate, so a record can be copied into that command field by field.
 */
using System;
using System.Data.SqlClient;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataEntity
{
	public class SubSystem :DataEntityBase
	{
		public SubSystem()
		{
			InitMetaData();
		}
		#region private field
		private string _SubSystemID ;
		private string _SubSystemName ;
		private string _Memo ;
		/// <summary>
		/// IfUserLog and IfOpenSystem are short to match SmallInt, and their default is 0.
		/// </summary>
		private short _IfUserLog ;
		private long _SystemFlag ;
		private short _IfOpenSystem ;
		private DateTime _CreateTime ;
		private int _CreateUser ;
		private DateTime _UpdateTime ;
		private int _UpdateUser ;
		#endregion

		#region public property
		public string SubSystemID
		{
			// Assigning the same value again still sets IsChanged to true.
			set { _SubSystemID =value;IsChanged = true;}
			get { return _SubSystemID; }
		} 

		public string SubSystemName
		{
			set { _SubSystemName =value;IsChanged = true;}
			get { return _SubSystemName; }
		} 

		public string Memo
		{
			set { _Memo =value;IsChanged = true;}
			get { return _Memo; }
		} 

		public short IfUserLog
		{
			set { _IfUserLog =value;IsChanged = true;}
			get { return _IfUserLog; }
		} 

		public long SystemFlag
		{
			set { _SystemFlag =value;IsChanged = true;}
			get { return _SystemFlag; }
		} 

		public short IfOpenSystem
		{
			set { _IfOpenSystem =value;IsChanged = true;}
			get { return _IfOpenSystem; }
		} 

		/// <summary>
		/// Left unset, CreateTime is DateTime.MinValue, which SQL Server datetime cannot store.
		/// </summary>
		public DateTime CreateTime
		{
			set { _CreateTime =value;IsChanged = true;}
			get { return _CreateTime; }
		} 

		public int CreateUser
		{
			set { _CreateUser =value;IsChanged = true;}
			get { return _CreateUser; }
		} 

		public DateTime UpdateTime
		{
			set { _UpdateTime =value;IsChanged = true;}
			get { return _UpdateTime; }
		} 

		public int UpdateUser
		{
			set { _UpdateUser =value;IsChanged = true;}
			get { return _UpdateUser; }
		} 

		#endregion
	}
}
