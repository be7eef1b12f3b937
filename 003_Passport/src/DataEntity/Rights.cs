/*
 * Holds one Rights record in memory. The constructor calls InitMetaData on the base class, and
 * each property setter stores its value and sets IsChanged. The class makes no database calls of
 * its own.
 */
using System;
using System.Data.SqlClient;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataEntity
{
	public class Rights :DataEntityBase
	{
		public Rights()
		{
			InitMetaData();
		}
		#region private field
		/// <summary>
		/// Until they are set, the ints are 0, the strings are null and the DateTime fields are
		/// DateTime.MinValue.
		/// </summary>
		private int _RightID ;
		private string _RightName ;
		private int _RightTypeID ;
		private string _SubSystemID ;
		private string _RightDisplayName ;
		private string _RightMemo ;
		private DateTime _CreateTime ;
		private int _CreateUser ;
		private DateTime _UpdateTime ;
		private int _UpdateUser ;
		#endregion

		#region public property
		public int RightID
		{
			// IsChanged is set on every assignment, even when the new value equals the old one,
			// and no setter ever clears it.
			set { _RightID =value;IsChanged = true;}
			get { return _RightID; }
		} 

		public string RightName
		{
			set { _RightName =value;IsChanged = true;}
			get { return _RightName; }
		} 

		public int RightTypeID
		{
			set { _RightTypeID =value;IsChanged = true;}
			get { return _RightTypeID; }
		} 

		public string SubSystemID
		{
			set { _SubSystemID =value;IsChanged = true;}
			get { return _SubSystemID; }
		} 

		public string RightDisplayName
		{
			set { _RightDisplayName =value;IsChanged = true;}
			get { return _RightDisplayName; }
		} 

		public string RightMemo
		{
			set { _RightMemo =value;IsChanged = true;}
			get { return _RightMemo; }
		} 

		/// <summary>
		/// A default CreateTime of DateTime.MinValue is earlier than SQL Server datetime allows.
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
