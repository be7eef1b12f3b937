/*
 * Lists the choices for DataAccessBase.EncryptMethod. DES and Des, and TripleDES and TRIPLEDES,
 * are distinct members.
 */
namespace ESpace.DALibrary.Alogrim
{
	/// <summary>
	/// 对称加密算法
	/// </summary>
	public enum SymmProvEnum
	{
		DES,
		Des,
		MD5,
		RC2,
		Rijndael,
		TripleDES,
		TRIPLEDES
	}
}

namespace ESpace.DALibrary.Enum { }
namespace ESpace.DALibrary.Utility { }
namespace ESpace.DALibrary.SqlObject { }
namespace ESpace.DALibrary.Collections { }
namespace ESpace.DBUtility { }
