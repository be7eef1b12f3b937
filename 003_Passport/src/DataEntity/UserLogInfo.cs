/*
 * Holds one user log row in memory: log ID, subsystem ID, user ID, IP text, time and description.
 * The constructor calls InitMetaData on the base first. Every setter stores its value and sets the
 * base's IsChanged flag without comparing against the old value, so any assignment, even of an
 * equal value, marks the entity changed.
 */
namespace VELNOLIA.Passport.DataEntity
{
	using System;

	using ESpace.DALibrary.SqlServer;
	
	public class UserLogInfo: DataEntityBase
	{	
		#region "Attribute"
		/// <summary>
		/// Fields start at their C# defaults of 0, null and DateTime.MinValue, and SQL Server
		/// datetime cannot store the last of these.
		/// </summary>
		private long _LogID;
		private string _SubSystemID;
		private int _UserID;
		private string _LogIP;
		private System.DateTime _LogTime;
		private string _Description;
		
		#endregion
		
		#region "Consructors"
		public UserLogInfo() :base()
		{
			base.InitMetaData();
		}
		#endregion
		
		#region "Properties"
		/// <summary>
		/// 属性：LogID(System.Int64)
		/// </summary>
		
		public long LogID
		{
			get {
				return  _LogID;
			}

			set {
				_LogID = value;
				base.IsChanged = true;
			}
		}
		
		/// <summary>
		/// 属性：SubSystemID(System.String)
		/// </summary>
		
		public string SubSystemID
		{
			get {
				return  _SubSystemID;
			}

			set {
				_SubSystemID = value;
				base.IsChanged = true;
			}
		}
		
		/// <summary>
		/// 属性：UserID(System.Int32)
		/// </summary>
		
		public int UserID
		{
			get {
				return  _UserID;
			}

			set {
				_UserID = value;
				base.IsChanged = true;
			}
		}
		
		/// <summary>
		/// 属性：LogIP(System.String)
		/// </summary>
		
		public string LogIP
		{
			get {
				return  _LogIP;
			}

			set {
				_LogIP = value;
				base.IsChanged = true;
			}
		}
		
		/// <summary>
		/// 属性：LogTime(System.DateTime)
		/// </summary>
		
		public System.DateTime LogTime
		{
			get {
				return  _LogTime;
			}

			set {
				_LogTime = value;
				base.IsChanged = true;
			}
		}
		
		/// <summary>
		/// 属性：Description(System.String)
		/// </summary>
		
		public string Description
		{
			get {
				return  _Description;
			}

			set {
				_Description = value;
				base.IsChanged = true;
			}
		}
		
		#endregion
	}
}
