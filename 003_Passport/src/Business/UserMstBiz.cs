/*
 * Static business methods for users, their groups, rights and login logs. Most methods build a
 * fresh data-access command, copy their arguments into its properties and run it, and the class
 * keeps no fields between calls. Login is the one multi-step path: it finds the user by trimmed
 * name within a subsystem and compares the lowercase hex MD5 of the password with the stored
 * value. On success it saves a new login time and visit count, then it logs the attempt when the
 * subsystem asks for it and rewrites the user's rights file. ChangePassword hashes through the
 * same GetMD5String, so Login can match what it stores.
 */
using System;
using System.Text;
using System.Data;
using System.IO;
using System.Web;
using System.Security.Cryptography;

using VELNOLIA.Passport.DataAccess;

namespace VELNOLIA.Passport
{
	public class UserMstBiz
	{
		#region function: add an object
		public static void AddUserMst(DataEntity.UserMst objUserMst)
		{
			UserMstInsert da=new UserMstInsert();
			da.ReceiveParameter(objUserMst);
			da.ExecuteNonQuery();
			// Copied back only after ExecuteNonQuery, so the caller's entity ends up holding the
			// UserID that the insert command reports once it has run.
			objUserMst.UserID=da.UserID;
		}
		#endregion
		
		#region function: get all datas
		public static DataTable GetAllUserMst()
		{
			UserMstSelectAll da=new UserMstSelectAll();
			return da.ExecuteDataTable();
		}
		#endregion
		
		#region function: update an object
		/// <summary>
		/// Login and ChangePassword pass an entity they have just loaded and edited, so
		/// ReceiveParameter gets the stored record with only the login fields or the password
		/// changed.
		/// </summary>
		public static void UpdateUserMst(DataEntity.UserMst objUserMst)
		{
			UserMstUpdate da=new UserMstUpdate();
			da.ReceiveParameter(objUserMst);
			da.ExecuteNonQuery();
		}
		#endregion
		
		#region function: get user rights
		/// <summary>
		/// GetRights further down runs the same command with the arguments in the opposite order;
		/// the string and int positions differ, so a call written for one does not compile against
		/// the other.
		/// </summary>
		public static DataTable GetUserRights(string SubSystemID, int UserID)
		{
			GetUserRights da=new GetUserRights();
			
			//Receive Parameter
			da.UserID = UserID;
			da.SubSystemID = SubSystemID;

			return da.ExecuteDataTable();
		}
		#endregion
		
		#region function: get user mst records that be paged
		public static DataTable GetUserMstSelectAllPaged(int CurrentPage, out  int TotalPage, out int TotalRecord, int PageSize, string SortBy)
		{
			UserMstSelectAllPaged da=new UserMstSelectAllPaged();
			da.CurrentPage=CurrentPage;
			da.PageSize=PageSize;
			da.SortBy=SortBy;
			DataTable dt=da.ExecuteDataTable();
			// The counts are read only after ExecuteDataTable has run, so they describe the same
			// query that produced dt.
			TotalPage=da.TotalPage;
			TotalRecord=da.TotalRecord;
			return dt;
		}		
		#endregion
		
		#region function: delete an object
		public static void DeleteUserMst(int UserID)
		{
			UserMstDelete da=new UserMstDelete();
			da.UserID=UserID;
			da.ExecuteNonQuery();
		}		
		#endregion
		
		#region function: get an object
		/// <summary>
		/// Always returns a new entity and never null; when no row matches, the caller has to test
		/// IsEmpty, as ChangePassword does.
		/// </summary>
		public static DataEntity.UserMst GetUserMst(int UserID)
		{
			UserMstSelectByPk da=new UserMstSelectByPk();
			DataEntity.UserMst objUserMst=new DataEntity.UserMst();
			
			//Receive Parameter
			da.UserID=UserID;
			objUserMst.SetMetaDataTable(da.ExecuteDataTable());
			
			return objUserMst;
		}		
		#endregion
		
		#region Function: get users of a sub system
		public static System.Data.DataTable GetUserMstBySubSystemID(string  SubSystemID)
		{
			UserMstSelectBySubSystemID da=new UserMstSelectBySubSystemID();
			
			//Receive Parameter
			
			da.SubSystemID=SubSystemID;

			return da.ExecuteDataTable();
		}
		#endregion
		#region Function: get all rights including inheriting from group
		public static System.Data.DataTable GetAllRights(string  SubSystemID, int  UserID)
		{
			GetUserAllRights da=new GetUserAllRights();
			
			//Receive Parameter
			da.UserID=UserID;
			da.SubSystemID=SubSystemID;

			return da.ExecuteDataTable();
		}
		#endregion
		#region Function: Get Groups that user belongs to
		/// <summary>
		/// GetGroups below runs the same GetUserGroups command with the arguments swapped.
		/// </summary>
		public static System.Data.DataTable GetUserGroup(string  SubSystemID, int  UserID)
		{
			GetUserGroups da=new GetUserGroups();
			
			//Receive Parameter
			da.UserID=UserID;
			da.SubSystemID=SubSystemID;

			return da.ExecuteDataTable();
		}
		#endregion
		
		#region function: Get user groups
		public static System.Data.DataTable GetGroups(int  UserID, string  SubSystemID)
		{
			GetUserGroups da=new GetUserGroups();
			
			//Receive Parameter
			da.UserID=UserID;
			da.SubSystemID=SubSystemID;

			return da.ExecuteDataTable();
		}
		#endregion
		#region function: Get user rights inteithed from group
		public static System.Data.DataTable GetInheritRights(string  SubSystemID, int  UserID)
		{
			GetUserInheritRights da=new GetUserInheritRights();
			
			//Receive Parameter
			da.UserID=UserID;
			da.SubSystemID=SubSystemID;

			return da.ExecuteDataTable();
		}
		#endregion
		#region Function: get user rights
		public static System.Data.DataTable GetRights(int  UserID, string  SubSystemID)
		{
			GetUserRights da=new GetUserRights();
			
			//Receive Parameter
			da.UserID=UserID;
			da.SubSystemID=SubSystemID;

			return da.ExecuteDataTable();
		}
		#endregion
		
		#region function: add usergroup
		public static void AddUserGroup(int UserID, int GroupID, int  CreateUser)
		{
			User_GroupInsertA da=new User_GroupInsertA();
			
			//Receive Parameter
			da.UserID=UserID;
			da.GroupID=GroupID;
			da.CreateUser=CreateUser;

			da.ExecuteNonQuery();
		}
		//增添默認的用戶組
		public static void AddDefaultUserGroup(int UserID, int CreateUser)
		{
			User_GroupAddDefault da=new User_GroupAddDefault();
			da.UserID = UserID;
			da.CreateUser = CreateUser;
			da.ExecuteNonQuery();
		}
		#endregion
		
		#region function: add user rights
		/// <summary>
		/// Same command as AddUserRights, but with CreateUser second and RightID third; all three
		/// are int, so calling the wrong one of the two compiles and exchanges the right and
		/// creator IDs.
		/// </summary>
		public static void RightInsertA(int UserID, int CreateUser, int  RightID)
		{
			User_RightInsertA da=new User_RightInsertA();
			
			//Receive Parameter
			da.UserID=UserID;
			da.CreateUser = CreateUser;
			da.RightID=RightID;

			da.ExecuteNonQuery();
		}
		#endregion
		#region function: get sub system user login log infolist
		public static DataTable GetUserLogInfoSelectByConditions(DateTime BeginTime, DateTime EndTime, int UserID)
		{
			UserLogInfoSelectByConditions da=new UserLogInfoSelectByConditions();
			
			//Receive Parameter
			da.UserID=UserID;
			da.BeginTime=BeginTime;
			da.EndTime=EndTime;

			return da.ExecuteDataTable();
		}
		#endregion
		
		#region function: get user information
		public static DataTable GetUserMstSelectByUserName(string UserName, string  SubSystemID)
		{
			UserMstSelectByUserName da=new UserMstSelectByUserName();
			
			//Receive Parameter
			da.UserName=UserName;
			da.SubSystemID=SubSystemID;

			return da.ExecuteDataTable();
		}
		/// <summary>
		/// Same query as GetUserMstSelectByUserName, wrapped into an entity; Login relies on
		/// getting a non-null entity whose IsEmpty marks an unknown name.
		/// </summary>
		public static DataEntity.UserMst GetUserMstByUserName(string  SubSystemID, string UserName)
		{
			UserMstSelectByUserName da=new UserMstSelectByUserName();
			DataEntity.UserMst objUserMst=new DataEntity.UserMst();
			
			//Receive Parameter
			da.SubSystemID=SubSystemID;
			da.UserName=UserName;
			objUserMst.SetMetaDataTable(da.ExecuteDataTable());
			
			return objUserMst;
		}
		#endregion
		
		#region function: add user rights
		public static void AddUserRights(int UserID, int RightID, int CreateUser)
		{
			User_RightInsertA da=new User_RightInsertA();
			
			//Receive Parameter
			da.UserID=UserID;
			da.RightID=RightID;
			da.CreateUser = CreateUser;

			da.ExecuteNonQuery();
		}
		#endregion
		
		#region function: delete user rights
		public static void RemoveUserRights(int UserID, int  RightID)
		{
			User_RightsDelete da=new User_RightsDelete();
			
			//Receive Parameter
			da.UserID=UserID;
			da.RightID=RightID;
				
			da.ExecuteNonQuery();
		}
		#endregion
		
		#region function: write user's authentification information
		/// <summary>
		/// Write user's rights to xml file that named by user's ID.
		/// </summary>
		/// <param name="UserID"></param>
		public static void WriteCertifyPool(string  SubSystemID,int UserID)
		{
			// Needs a live HttpContext for Server.MapPath; Login calls this only when
			// HttpContext.Current is non-null.
			HttpContext context=HttpContext.Current;
			string certifyPoolPath=context.Server.MapPath(@"~\CertifyPool\"+SubSystemID)+@"\";
			// Forward slashes become backslashes, then one pass turns each doubled backslash into
			// one, e.g. D:\web\CertifyPool\PS01\\ becomes D:\web\CertifyPool\PS01\.
			certifyPoolPath=certifyPoolPath.Replace(@"/",@"\");
			certifyPoolPath=certifyPoolPath.Replace(@"\\",@"\");
			if (!Directory.Exists(certifyPoolPath))
			{//if the folder does not exist
				Directory.CreateDirectory(certifyPoolPath);
			}
			// One file per user and subsystem, e.g. user 42 in PS01 gives ...\PS01\42.cer, and
			// each call overwrites it with the current rights.
			string fileName=certifyPoolPath+UserID.ToString()+".cer";
			DataTable dataTable=GetAllRights(SubSystemID,UserID);
			// Naming the table after the subsystem makes WriteXml emit each rights row as an
			// element of that name inside a Certify root element.
			dataTable.TableName=SubSystemID;
			DataSet ds=new DataSet("Certify");
			ds.Tables.Add(dataTable);
			ds.WriteXml(fileName);
		}	
		#endregion

		#region function: Check the user's password with the given one
		public static bool Login(string SubSystemID, string UserName, string Password, out DataEntity.UserMst objUserMst, out int ResultCode)
		{
			// result, ResultCode 10003 and the initial Description stay as they are unless the
			// password check passes, so an unknown name and a wrong password look the same to the
			// caller; a null UserName throws at Trim.
			bool result = false;
			
			//declare result code
			ResultCode = 10003;
			
			//initialize user's information
			UserName = UserName.Trim();
			objUserMst = GetUserMstByUserName(SubSystemID, UserName);
			
			//declare log description
			string Description = "登录失败";
			
			// An unknown name still reaches the logging step below, which then records the UserID
			// held by the empty entity.
			if (objUserMst.IsEmpty)
			{//if the user entity is empty
				result = false;
			}
			else if (GetMD5String(Password) != objUserMst.Password)
			{//if the password is wrong
				// string != compares ordinally, so the stored hash must be lowercase hex exactly
				// as GetMD5String produces it.
				result = false;
			}
			else 
			{//set login time, visit times and write them to the database
				//declare err code
				ResultCode = 0;
				
				Description = "登录成功";
				result = true;
				// Saved before logging and before the rights file is written, so if the update
				// throws, neither of those happens.
				objUserMst.LastLoginTime = DateTime.Now;
				objUserMst.Visitation = objUserMst.Visitation + 1;
				UpdateUserMst(objUserMst);
			}
			
			//write a log
			DataEntity.SubSystem thisSubSystem = SubSystemBiz.GetSubSystem(SubSystemID);
			// The subsystem is looked up on both outcomes; logging needs IfUserLog to equal
			// exactly 1 and a current request, so calls made outside a web request never log.
			if (thisSubSystem.IfUserLog == 1 && HttpContext.Current != null)
			{
				HttpRequest request = HttpContext.Current.Request;
				DataEntity.UserLogInfo objUserLogInfo = new DataEntity.UserLogInfo();
				// A non-empty X-Forwarded-For header wins; when it is missing or empty,
				// REMOTE_ADDR is used instead.
				string IP=request.ServerVariables["HTTP_X_FORWARDED_FOR"];
				if(IP == null || IP == "")
					IP = request.ServerVariables["REMOTE_ADDR"];	//get user's IP
				objUserLogInfo.LogIP = IP;
				objUserLogInfo.LogTime=DateTime.Now;
				objUserLogInfo.UserID = objUserMst.UserID;
				objUserLogInfo.Description = Description;
				objUserLogInfo.SubSystemID = SubSystemID;
				AddUserLogInfo(objUserLogInfo);
			}
			
			//update user rights pool if logon successfully
			if (result && HttpContext.Current != null)
			{
				//Update rights file
				WriteCertifyPool(SubSystemID, objUserMst.UserID);
			}
			
			return result;
		}

		#endregion

		#region function: change user password
		/// <summary>
		/// change user password
		/// </summary>
		/// <param name="UserID"></param>
		/// <param name="NewPassword"></param>
		/// <returns>whether the information is correct</returns>
		public static bool ChangePassword(int UserID, string NewPassword, out int ResultCode)
		{
			// Result codes: 10000 when no user has this ID, 10001 when the new password hashes to
			// the stored value, and 0 after the new hash is saved.
			DataEntity.UserMst objUserMst = GetUserMst(UserID);
			if (objUserMst.IsEmpty)
			{
				ResultCode = 10000;
				return false;
			}
			else if (GetMD5String(NewPassword)==objUserMst.Password)
			{
				ResultCode = 10001;
				return false;
			}
			else
			{
				// The hash, not the plain text, is stored, so Login's GetMD5String comparison
				// matches it.
				objUserMst.Password = GetMD5String(NewPassword);
				UpdateUserMst(objUserMst);
				ResultCode = 0;
				return true;
			}
		}
		#endregion

		#region function: add a log record
		private static void AddUserLogInfo(DataEntity.UserLogInfo objUserLogInfo)
		{
			UserLogInfoInsert da=new UserLogInfoInsert();
			da.ReceiveParameter(objUserLogInfo);
			da.ExecuteNonQuery();
		}
		#endregion
		
		#region function: convert a string to its md5 format
		/// <summary>
		/// Encoding.Default is the machine's ANSI code page on this System.Web platform, so the
		/// bytes hashed for non-ASCII characters depend on server settings, while ASCII input
		/// hashes the same everywhere; a null SourceString throws in GetBytes.
		/// </summary>
		private static string GetMD5String(string SourceString)
		{
			//declare avariable to acturally store the md5 string
			string MD5String="";
			
			//convert string to bytes
			Byte[] srcBytes = System.Text.Encoding.Default.GetBytes(SourceString);

			//compute the md5 value
			Byte[] retVal = new MD5CryptoServiceProvider().ComputeHash(srcBytes);

			
			//convert the value to a string
			for (int i = 0; i < retVal.Length; i ++)     
				MD5String += retVal[i].ToString("x").PadLeft(2, '0');
		   
			// Each of the 16 MD5 bytes becomes two lowercase hex digits, e.g. 0x0A gives "a"
			// padded to "0a", so the result is always 32 characters.
			return MD5String;
		}
		#endregion
		#region function:delete user group
		public static void RemoveUserGroup(int UserID, int  GroupID)
		{
			User_GroupDelete da=new User_GroupDelete();
			
			//Receive Parameter
			da.UserID=UserID;
			da.GroupID=GroupID;
				
			da.ExecuteNonQuery();
		}
		#endregion
	}
}
