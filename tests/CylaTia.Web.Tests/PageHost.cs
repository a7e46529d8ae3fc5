using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Hosting;

namespace CylaTia.Web.Tests
{
    /// <summary>
    /// Runs page requests against the test site in ASP.NET's own in-process host.
    /// </summary>
    public class PageHost : MarshalByRefObject
    {
        #region Private Fields
        private static PageHost _Host;
        #endregion

        /// <summary>
        /// Returns the response body of a GET of a page of the test site; one request at a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static string Get(string Page, string Query = "")
        {
            if (_Host == null)
            {
                string SiteDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Site");
                string BinDirectory = Path.Combine(SiteDirectory, "bin");
                Directory.CreateDirectory(BinDirectory);
                foreach (Type AssemblyType in new Type[] { typeof(PageHost), typeof(CylaTia.Web.UI.MobilePage) })
                {
                    string Location = AssemblyType.Assembly.Location;
                    File.Copy(Location, Path.Combine(BinDirectory, Path.GetFileName(Location)), true);
                }
                _Host = (PageHost)ApplicationHost.CreateApplicationHost(typeof(PageHost), "/", SiteDirectory);
            }
            return _Host.Process(Page, Query);
        }

        /// <summary>
        /// Runs one request inside the site's application domain.
        /// </summary>
        public string Process(string Page, string Query)
        {
            StringWriter Writer = new StringWriter();
            HttpRuntime.ProcessRequest(new SimpleWorkerRequest(Page, Query, Writer));
            return Writer.ToString();
        }
    }
}
