using System;
using System.Collections.Generic;

namespace HydroServer
{
    /// <summary>
    /// Creates the Sites rows of the sites of the series catalog.
    /// </summary>
    static class sitePopulate
    {
        public class siteWrapper
        {
            public int? nSites;
        }

        public static siteWrapper siteWrap = new siteWrapper();

        /// <summary>
        /// Inserts each site of the series catalog of the listed sites (comma-delimited, empty = all) that Sites lacks.
        /// </summary>
        public static void DoItNow(string sitesAsDelimitedList)
        {
            List<string> siteCodes = new List<string>();
            foreach (seriesCatalogDataSet.SeriesCatalogRow row in WOF.GetSeriesCatalog(sitesAsDelimitedList).SeriesCatalog)
            {
                if (siteCodes.Contains(row.SiteCode))
                {
                    continue;
                }
                siteCodes.Add(row.SiteCode);
                if (HydroServer.queryMSSQL("SELECT site_id FROM Sites WHERE SiteCode = @p0", "Sites", row.SiteCode).Rows.Count == 0)
                {
                    HydroServer.queryMSSQL("INSERT INTO Sites (site_id, SiteCode, SiteName) VALUES (@p0, @p1, @p2)", "Sites",
                        row.SiteID, row.SiteCode, row["SiteName"]);
                }
            }
            wrapperSingleton_flags.ValueDbSiteList = String.Join(",", siteCodes);
            siteWrap.nSites = siteCodes.Count;
        }
    }
}
