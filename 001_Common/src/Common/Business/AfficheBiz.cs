/*
 * Passes Affiche records between callers and the data-access layer. Each static method builds a
 * new command object, hands it the entity or key, runs it, and returns a table, an entity or
 * nothing. The class holds no fields, so calls share no state here.
 */
using VELNOLIA.DataAccess;
using VELNOLIA.DataEntity;
using System.Data;

namespace VELNOLIA.Business
{
	public class AfficheBiz
	{
		public static void AddAffiche(Affiche objAffiche)
		{
			AfficheInsert objDataAccess = new AfficheInsert();
			objDataAccess.ReceiveParameter(objAffiche);
			objDataAccess.ExecuteNonQuery();
			// The new key is read from the command object after it has run and written onto the
			// caller's own entity, so the caller learns the key through the same object it passed
			// in.
			objAffiche.AfficheID = objDataAccess.AfficheID;
		}

		public static DataTable GetAllAffiche()
		{
			AfficheSelectAll objDataAccess = new AfficheSelectAll();
			return objDataAccess.ExecuteDataTable();
		}
		
		public static void UpdateAffiche(Affiche objAffiche)
		{
			AfficheUpdate objDataAccess = new AfficheUpdate();
			objDataAccess.ReceiveParameter(objAffiche);
			objDataAccess.ExecuteNonQuery();
		}
		
		public static void DeleteAffiche(int AfficheID)
		{
			AfficheDelete objDataAccess = new AfficheDelete();
			objDataAccess.AfficheID = AfficheID;
			objDataAccess.ExecuteNonQuery();
		}

		public static Affiche GetAffiche(int AfficheID)
		{
			AfficheSelectByPk objDataAccess = new AfficheSelectByPk();
			Affiche objAffiche = new Affiche();
			objDataAccess.AfficheID = AfficheID;
			objAffiche.SetMetaDataTable(objDataAccess.ExecuteDataTable());
			return objAffiche;
		}

		public static DataTable GetAfficheSelectAllPaged(int CurrentPage,out int TotalPage,out int TotalRecord,int PageSize,string SortBy)
		{
			AfficheSelectAllPaged objDataAccess = new AfficheSelectAllPaged();
			objDataAccess.CurrentPage = CurrentPage;
			objDataAccess.PageSize = PageSize;
			objDataAccess.SortBy = SortBy;
			DataTable dt = objDataAccess.ExecuteDataTable();
			TotalPage = objDataAccess.TotalPage;
			TotalRecord = objDataAccess.TotalRecord;
			return dt;	
		}	
	}
}
