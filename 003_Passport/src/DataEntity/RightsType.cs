/*
 * Holds one rights-type row as eight typed fields, each behind a property whose setter also raises
 * the inherited IsChanged flag; the constructor first runs the base InitMetaData.
 */
using System;
using System.Data.SqlClient;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataEntity
{
	public class RightsType : DataEntityBase
	{
		#region 数据模型中的列
		/// <summary>
		/// Fields keep C# defaults until set: 0 for the ints, null for the strings and
		/// DateTime.MinValue for both times.
		/// </summary>
		private		int							_TypeID;
		private		string						_SubSystemID;
		private		string						_TypeName;
		private		int							_ParentTypeID;
		private		DateTime					_CreateTime;
		private		int							_CreateUser;
		private		DateTime					_UpdateTime;
		private		int							_UpdateUser;
		#endregion 数据模型中的列

		#region 类的构造函数
		public	RightsType()
		{
			// InitMetaData comes from DataEntityBase and runs before any property is set.
			base.InitMetaData();
		}
		#endregion 类的构造函数

		#region 公有属性

		public int TypeID
		{
			get
			{
				return _TypeID;
			}

			set	
			{
				_TypeID		=	value;
				// IsChanged is set on every write, even when the new value equals the old one, and
				// no setter here clears it.
				IsChanged	=	true;
			}
		}
		public string SubSystemID
		{
			get
			{
				return _SubSystemID;
			}

			set	
			{
				_SubSystemID		=	value;
				IsChanged	=	true;
			}
		}
		public string TypeName
		{
			get
			{
				return _TypeName;
			}

			set	
			{
				_TypeName		=	value;
				IsChanged	=	true;
			}
		}
		public int ParentTypeID
		{
			get
			{
				return _ParentTypeID;
			}

			set	
			{
				_ParentTypeID		=	value;
				IsChanged	=	true;
			}
		}
		public DateTime CreateTime
		{
			get
			{
				return _CreateTime;
			}

			set	
			{
				_CreateTime		=	value;
				IsChanged	=	true;
			}
		}
		public int CreateUser
		{
			get
			{
				return _CreateUser;
			}

			set	
			{
				_CreateUser		=	value;
				IsChanged	=	true;
			}
		}
		public DateTime UpdateTime
		{
			get
			{
				return _UpdateTime;
			}

			set	
			{
				_UpdateTime		=	value;
				IsChanged	=	true;
			}
		}
		public int UpdateUser
		{
			get
			{
				return _UpdateUser;
			}

			set	
			{
				_UpdateUser		=	value;
				IsChanged	=	true;
			}
		}
		
		#endregion 公有属性
	}
}
