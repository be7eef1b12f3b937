/*
 * Data entity for one right granted directly to a user, together with its creation time and the
 * creating user. It derives from DataEntityBase and calls InitMetaData on construction. Every
 * property setter stores the value and raises IsChanged, so any assignment marks the entity as
 * modified.
 */
#region Using Directives

using  System;
using VELNOLIA.Passport.DataEntity;
using VELNOLIA.Passport.DataAccess;
#endregion
namespace  VELNOLIA.Passport.DataEntity
{
	public class User_Rights : ESpace.DALibrary.SqlServer.DataEntityBase
	{
		#region Field
		private int	_UserID;
		private int	_RightID;
		private DateTime	_CreateTime;
		private int	_CreateUser;

		#endregion
		#region 类构造函数
		public User_Rights()
		{
			InitMetaData();
		}
		#endregion
		#region 属性
		/// <summary>
		/// UserID
		/// </summary>
 		 
		public int UserID
		{
			get
			{
				return _UserID;
			}
			set
			{
				_UserID = value;
				// IsChanged is set on every assignment, whether or not the value differs from the
				// current one.
				IsChanged = true;
			}
		}
		/// <summary>
		/// RightID
		/// </summary>
 		 
		public int RightID
		{
			get
			{
				return _RightID;
			}
			set
			{
				_RightID = value;
				IsChanged = true;
			}
		}
		/// <summary>
		/// CreateTime
		/// </summary>
 		 
		public DateTime CreateTime
		{
			// CreateTime stays at DateTime.MinValue until a value is assigned.
			get
			{
				return _CreateTime;
			}
			set
			{
				_CreateTime = value;
				IsChanged = true;
			}
		}
		/// <summary>
		/// CreateUser
		/// </summary>
 		 
		public int CreateUser
		{
			get
			{
				return _CreateUser;
			}
			set
			{
				_CreateUser = value;
				IsChanged = true;
			}
		}
		#endregion
	}
}
