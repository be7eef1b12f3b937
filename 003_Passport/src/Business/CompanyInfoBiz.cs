/*
 * Static wrappers over the CompanyInfo data-access commands: each call builds its own command
 * object, loads it from a CompanyInfo entity or a single CompanyID, executes it, and returns a
 * DataTable, a filled entity or nothing.
 */
using System.Data;

using VELNOLIA.Passport.DataAccess;
using VELNOLIA.Passport.DataEntity;

namespace VELNOLIA.Passport
{
	public class CompanyInfoBiz
	{
		public static void AddCompanyInfo(CompanyInfo objCompanyInfo)
		{
			CompanyInfoInsert op	=	new CompanyInfoInsert();
			op.ReceiveParameter(objCompanyInfo);
			op.ExecuteNonQuery();
            // Copies the CompanyID read from the command after execution back into the caller's
            // entity, so the same object carries the key once this returns.
            objCompanyInfo.CompanyID=op.CompanyID;

		}

	    public static DataTable GetAllCompanyInfo()
		{
			CompanyInfoSelectAll op	=	new CompanyInfoSelectAll();
			return op.ExecuteDataTable();
		}

		public static void UpdateCompanyInfo(CompanyInfo objCompanyInfo)
		{
			CompanyInfoUpdate op	=	new CompanyInfoUpdate();
			op.ReceiveParameter(objCompanyInfo);
			op.ExecuteNonQuery();
		}

		public static void DeleteCompanyInfo(int CompanyID)
		{
			CompanyInfoDelete op	=	new CompanyInfoDelete();
			op.CompanyID	= 	CompanyID;
			op.ExecuteNonQuery();
		}

		public static CompanyInfo GetCompanyInfo(int CompanyID)
		{
			CompanyInfoSelectByPk		op	=	new CompanyInfoSelectByPk();
			CompanyInfo  objCompanyInfo	    =	new CompanyInfo();
			op.CompanyID	= 	CompanyID;
			objCompanyInfo.SetMetaDataTable(op.ExecuteDataTable());
			return objCompanyInfo;
		}
	}
}
