using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Hosting;
using VELNOLIA.Passport;
using VELNOLIA.Passport.DataEntity;

namespace BackendTests
{
	// The web host's part, as ASP.NET does it: an application in a folder of its own (its bin and
	// web.config with the test's appSettings), and a current request while the back end is called.
	public class WebHost : MarshalByRefObject
	{
		/// <summary>
		/// Each host gets a fresh folder. The test binaries go into bin so the new application
		/// domain can load this type and the back end.
		/// </summary>
		public static WebHost Create()
		{
			string appPath = Path.Combine(Path.GetTempPath(), "passport-web-" + Guid.NewGuid().ToString("N"));
			string bin = Path.Combine(appPath, "bin");
			Directory.CreateDirectory(bin);
			foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
				File.Copy(file, Path.Combine(bin, Path.GetFileName(file)));
			// Carries the test's two appSettings entries into the hosted application's
			// configuration.
			File.WriteAllText(Path.Combine(appPath, "web.config"),
				"<configuration><appSettings>"
				+ "<add key=\"kygl2\" value=\"" + ConfigurationManager.AppSettings["kygl2"] + "\" />"
				+ "<add key=\"Passport\" value=\"" + ConfigurationManager.AppSettings["Passport"] + "\" />"
				+ "</appSettings></configuration>");
			// The returned object lives in the hosted domain; calls cross as proxy calls.
			return (WebHost)ApplicationHost.CreateApplicationHost(typeof(WebHost), "/", appPath);
		}

		void InRequest(Action action)
		{
			// Reset in finally, so a throwing call leaves no current request behind.
			HttpContext.Current = new HttpContext(new SimpleWorkerRequest("Login.aspx", "", new StringWriter()));
			try { action(); }
			finally { HttpContext.Current = null; }
		}

		public int Login(string subSystemID, string userName, string password)
		{
			int code = -1;
			UserMst user;
			InRequest(() => UserMstBiz.Login(subSystemID, userName, password, out user, out code));
			return code;
		}

		public void WriteCertifyPool(string subSystemID, int userID)
		{
			InRequest(() => UserMstBiz.WriteCertifyPool(subSystemID, userID));
		}

		// the certify pool file of the user, where WriteCertifyPool writes it
		public DataTable ReadCertifyPool(string subSystemID, int userID)
		{
			string path = null;
			// MapPath needs the current request, so the path is taken inside one.
			InRequest(() => path = HttpContext.Current.Server.MapPath(@"~\CertifyPool\" + subSystemID) + @"\");
			path = path.Replace(@"/", @"\").Replace(@"\\", @"\");
			DataSet ds = new DataSet();
			using (FileStream file = File.OpenRead(path + userID + ".cer"))
				ds.ReadXml(file);
			// Removing file and folder leaves nothing for the next write. The table is named after
			// the sub system id.
			File.Delete(path + userID + ".cer");
			Directory.Delete(path, true);
			return ds.Tables[subSystemID];
		}
	}
}
