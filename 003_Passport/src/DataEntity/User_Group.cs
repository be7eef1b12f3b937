/*
 * Holds one user-to-group link as a plain entity with a user, group, creation time and creating
 * user, each backed by a private field. Every setter also raises the base IsChanged flag, even
 * when the new value equals the old one, and nothing in this class clears the flag.
 */
using System;

using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataEntity
{
	/// <summary>
	/// User_Group实体类
	/// User_Group表数据实体。
	/// </summary>
	public class User_Group : DataEntityBase 
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public User_Group()
		{
			// InitMetaData runs before any property is set. Fields read 0 and DateTime.MinValue
			// until they are assigned.
			base.InitMetaData();
		}
		#region 属性及其变量
        /// <summary>
        /// 用户编号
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
                // The flag is set without comparing values, so assigning UserID = 5 twice still
                // leaves the entity marked as changed.
                base.IsChanged = true; ;
            }
        }
        private int _UserID;

        /// <summary>
        /// 团体编号
        /// </summary>
        public int GroupID
        {
            get
            {
                return _GroupID;
            }
            set
            {
                _GroupID = value;
                base.IsChanged = true; ;
            }
        }
        private int _GroupID;

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime
        {
            get
            {
                return _CreateTime;
            }
            set
            {
                _CreateTime = value;
                base.IsChanged = true; ;
            }
        }
        private DateTime _CreateTime;

        /// <summary>
        /// 创建用户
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
                base.IsChanged = true; ;
            }
        }
        private int _CreateUser;
		#endregion
	}
}
