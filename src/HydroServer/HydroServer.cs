/*
 * Exposes web methods that fill lookup tables by handing a site argument to sitePopulate.DoItNow
 * or varVocPopulate.DoItNow, as part of the same partial HydroServer class that serves the query
 * calls.
 */
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using waterOneFlow;

namespace HydroServer
{
    public partial class HydroServer
    {
        [WebMethod]
        public void FillTable(string sitesAsDelimitedList)
        {
            sitePopulate.DoItNow(sitesAsDelimitedList);
        }
        public void FillTable()
        {
            sitePopulate.DoItNow("");
        }
        [WebMethod]
        public void populateSitesTable()
        {
            //if needed, assume function is called with all sites w/no delimiter
            //dont recreate sites once it is populated
            if ( ((site == null) || (site == "")) && (
                (sitePopulate.siteWrap.nSites == null) ||
                (sitePopulate.siteWrap.nSites == 0))
               )
            {
                // The fill runs only when site is null or empty and nSites is null or 0; for
                // example, an empty site with nSites at 12 does nothing.
                FillTable();
            }
        }

        [WebMethod]
        public void populateVarsVocTables()
        {
            populateVarsVocTables(site);
        }
        /// <summary>
        /// MessageName gives this overload its own SOAP operation name, because ASMX cannot expose
        /// two web methods under the same name.
        /// </summary>
        [WebMethod(MessageName = "populateVarsVocTablesForSite")]
        public void populateVarsVocTables(string inputsite)
        {
            varVocPopulate.DoItNow(inputsite);
        }
    }
}
