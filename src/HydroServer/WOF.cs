/*
 * Builds the answers of the web methods from the database. Each method sends one or two
 * parameterized queries through HydroServer.queryMSSQL. It then returns the DataTable, turns it
 * into XML for the waterOneFlow response constructors, or copies rows into response objects. Codes
 * from callers may carry a network prefix and may be comma-delimited lists. StripPrefix,
 * SplitCodes and WhereIn turn them into @p parameters whose numbering follows the order of the
 * values passed. GetMDFile chains ValidateDTSext and GetValues, then writes an HTML file.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using waterOneFlow;

namespace HydroServer
{
    /// <summary>
    /// Data access of the web methods: reads the sites, variables, series and values from the database.
    /// </summary>
    static class WOF
    {
        /// <summary>
        /// A code may carry the network prefix (NET:CODE): the part after the last ':'.
        /// </summary>
        static string StripPrefix(string code)
        {
            // LastIndexOf gives -1 when there is no ':', so the whole code is kept. "HS:T1" and
            // "T1" both give "T1", and "A:B:C" gives "C". A null code throws.
            return code.Substring(code.LastIndexOf(':') + 1);
        }

        static string[] SplitCodes(string codes)
        {
            // "HS:T1,T3" gives ["T1", "T3"]. Null or empty gives an empty array, which WhereIn
            // turns into no filter. Entries are used as split, without trimming.
            return String.IsNullOrEmpty(codes) ? new string[0] : codes.Split(',').Select(StripPrefix).ToArray();
        }

        /// <summary>
        /// " WHERE column IN (@p0,@p1...)" for a list of codes, nothing when there are none.
        /// </summary>
        static string WhereIn(string column, string[] codes)
        {
            // ["T1", "T3"] gives " WHERE SiteCode IN (@p0,@p1)". The indices follow array order,
            // so the same array must be passed as the query values. The column name goes into the
            // text as given.
            return codes.Length == 0 ? "" : " WHERE " + column + " IN (" + String.Join(",", codes.Select((c, i) => "@p" + i)) + ")";
        }

        static XmlDocument ToXml(DataTable table)
        {
            // The table must not already belong to a DataSet; the fresh tables from queryMSSQL
            // don't. GetXml writes one element per row with a child per column and none for a NULL
            // value. That is why the readers use ?.InnerText for optional columns.
            DataSet set = new DataSet();
            set.Tables.Add(table);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(set.GetXml());
            return doc;
        }

        /// <summary>
        /// The series catalog of the sites of a comma-delimited list, empty = all sites.
        /// </summary>
        public static seriesCatalogDataSet GetSeriesCatalog(string sitesAsDelimitedList)
        {
            string[] codes = SplitCodes(sitesAsDelimitedList);
            seriesCatalogDataSet catalog = new seriesCatalogDataSet();
            // Merge copies the rows into the typed SeriesCatalog table by column name.
            catalog.SeriesCatalog.Merge(HydroServer.queryMSSQL("SELECT * FROM SeriesCatalog" + WhereIn("SiteCode", codes), "SeriesCatalog", codes));
            return catalog;
        }

        public static XmlDocument GetCategories(string NetID)
        {
            return ToXml(HydroServer.queryMSSQL("SELECT VariableID, DataValue, CategoryDescription FROM Categories", "Categories"));
        }

        public static SiteInfoType GetSites(string NetID, string site)
        {
            string[] codes = SplitCodes(site);
            DataTable sites = HydroServer.queryMSSQL("SELECT SiteCode, SiteName, Latitude, Longitude FROM Sites" + WhereIn("SiteCode", codes), "Sites", codes);

            SiteInfoType response = new SiteInfoType();
            response.site = new SiteType[sites.Rows.Count];
            for (int i = 0; i < sites.Rows.Count; i++)
            {
                DataRow row = sites.Rows[i];
                response.site[i] = new SiteType();
                response.site[i].siteInfo = new SiteInfo();
                // A NULL name gives null through as string. SiteCode is cast instead and must be
                // non-NULL.
                response.site[i].siteInfo.siteName = row["SiteName"] as string;
                response.site[i].siteInfo.siteCode = new SiteCodeType[] { new SiteCodeType() };
                response.site[i].siteInfo.siteCode[0].network = NetID;
                response.site[i].siteInfo.siteCode[0].Value = (string)row["SiteCode"];
                // as double? gives null for NULL, and also for a column whose values are not
                // double, such as decimal.
                response.site[i].siteInfo.latitude = row["Latitude"] as double?;
                response.site[i].siteInfo.longitude = row["Longitude"] as double?;
            }
            return response;
        }

        public static SiteInfoType GetSiteInfo(string NetID, string site)
        {
            return GetSites(NetID, site);
        }

        public static siteSeriesInline GetVariableCodeInfo(string NetID, string site, string authToken)
        {
            return new siteSeriesInline(GetSeriesCatalog(site).SeriesCatalog);
        }

        public static void ValidateDate(ref DateTime start, ref DateTime end)
        {
            // Equal dates pass. Start 2001-01-03 with end 2001-01-01 gives "105: Start date
            // 2001-01-03T00:00:00 is after end date 2001-01-01T00:00:00".
            if (start > end)
            {
                HydroServer.ErrorHandler(105, "Start date " + start.ToString("s") + " is after end date " + end.ToString("s"));
            }
        }

        /// <summary>
        /// Values of the variable (its VariableID after the ':' of varCode) at the site, all sites when siteCode is empty.
        /// </summary>
        public static TimeSeriesResponse GetValues(string NetID, string startDate, string endDate, string varCode, string siteCode)
        {
            // Int32.Parse throws FormatException for a non-numeric id such as "abc".
            int variableID = Int32.Parse(StripPrefix(varCode));
            // Null counts as empty, and an empty code reads all sites through the @p3 = '' test.
            string code = StripPrefix(siteCode ?? "");
            // The dates must already be parseable, as ValidateDTSext leaves them. BETWEEN includes
            // both ends. The LEFT JOINs keep values without a qualifier, and when all sites are
            // read they also keep values whose SiteID has no Sites row.
            DataTable values = HydroServer.queryMSSQL(
                "SELECT d.LocalDateTime, d.DataValue, q.QualifierCode FROM DataValues d " +
                "LEFT JOIN Sites s ON s.site_id = d.SiteID LEFT JOIN Qualifiers q ON q.QualifierID = d.QualifierID " +
                "WHERE d.VariableID = @p0 AND d.LocalDateTime BETWEEN @p1 AND @p2 AND (@p3 = '' OR s.SiteCode = @p3) " +
                "ORDER BY d.LocalDateTime", "DataValues",
                variableID, DateTime.Parse(startDate, CultureInfo.InvariantCulture), DateTime.Parse(endDate, CultureInfo.InvariantCulture), code);

            TimeSeriesResponse response = new TimeSeriesResponse();
            response.timeSeries = new TimeSeriesType();
            response.timeSeries.siteCode = code;
            // FirstOrDefault leaves the variable null when the id has no Variables row.
            response.timeSeries.variable = new VariablesResponse1_0(
                ToXml(HydroServer.queryMSSQL("SELECT * FROM Variables WHERE VariableID = @p0", "Variables", variableID)), NetID).variables.FirstOrDefault();
            response.timeSeries.values = new ValueSingle[values.Rows.Count];
            for (int i = 0; i < values.Rows.Count; i++)
            {
                response.timeSeries.values[i] = new ValueSingle();
                response.timeSeries.values[i].dateTime = (DateTime)values.Rows[i]["LocalDateTime"];
                response.timeSeries.values[i].value = Convert.ToDouble(values.Rows[i]["DataValue"]);
                response.timeSeries.values[i].qualifiers = values.Rows[i]["QualifierCode"] as string;
            }
            return response;
        }

        /// <summary>
        /// Writes the values of the variable at the site as an HTML time-series file in the temp folder; returns its path.
        /// </summary>
        public static string GetMDFile(string NetID, ref string startDate, ref string endDate, out DateTime start, out DateTime end, string varCode, string siteCode)
        {
            // This must run first. It fills empty dates, rewrites both dates in the form GetValues
            // parses, and hands the parsed dates back through start and end.
            HydroServer.ValidateDTSext(ref startDate, ref endDate, out start, out end);
            TimeSeriesResponse values = GetValues(NetID, startDate, endDate, varCode, siteCode);
            string code = values.timeSeries.siteCode;
            int variableID = Int32.Parse(StripPrefix(varCode));

            DataTableWOMI searchWDC = new DataTableWOMI();
            // Gives one row when the site and the variable both exist and none otherwise. The site
            // code in that row carries the NetID: prefix.
            searchWDC.TableSites = HydroServer.queryMSSQL(
                "SELECT s.SiteName, CONCAT(@p0, ':', s.SiteCode) AS SiteCode, v.VariableName FROM Sites s, Variables v " +
                "WHERE s.SiteCode = @p1 AND v.VariableID = @p2", "TableSites", NetID, code, variableID);
            searchWDC.TableVariables = HydroServer.queryMSSQL("SELECT VariableName FROM Variables ORDER BY VariableID", "TableVariables");

            // A site without a Sites row gets the SCADA header for NetID:code.
            string html = searchWDC.TableSites.Rows.Count > 0 ? htmlHeader.getHeader(searchWDC) : htmlHeader.getSCADAHeader(NetID + ":" + code);
            foreach (ValueSingle value in values.timeSeries.values)
            {
                // Each value writes two cells, closes its row and opens the next. The invariant
                // culture prints 1.5 as "1.5".
                html += "<td>" + value.dateTime.ToString("s") + "</td><td>" + value.value.ToString(CultureInfo.InvariantCulture) + "</td></tr>\n<tr>\n";
            }
            html += htmlHeader.getHTMLFooter();

            // T1 and 9101 give T1_9101.htm. A later call for the same pair overwrites the file,
            // and an empty site gives _9101.htm.
            string path = Path.Combine(Path.GetTempPath(), code + "_" + variableID + ".htm");
            File.WriteAllText(path, html);
            return path;
        }

        public static XmlDocument getVariables(string NetID)
        {
            return ToXml(HydroServer.queryMSSQL("SELECT * FROM Variables ORDER BY VariableID", "Variables"));
        }

        /// <summary>
        /// The variables that have values at the site.
        /// </summary>
        public static XmlDocument GetVariableField(string NetID, string siteCode)
        {
            // The inner JOIN keeps only variables with at least one value at that site.
            return ToXml(HydroServer.queryMSSQL(
                "SELECT * FROM Variables WHERE VariableID IN (SELECT d.VariableID FROM DataValues d " +
                "JOIN Sites s ON s.site_id = d.SiteID WHERE s.SiteCode = @p0) ORDER BY VariableID", "Variables", StripPrefix(siteCode ?? "")));
        }

        public static XmlDocument GetVariable(string NetID, string siteCode)
        {
            return GetVariableField(NetID, siteCode);
        }

        public static XmlDocument GetVariableFieldvcfServer(string NetID, string site)
        {
            return GetVariableField(NetID, site);
        }

        public static DataTableWOMI getQualifiers(string NetID)
        {
            DataTableWOMI response = new DataTableWOMI();
            response.TableQualifiers = HydroServer.queryMSSQL("SELECT * FROM Qualifiers ORDER BY QualifierID", "Qualifiers");
            return response;
        }

        /// <summary>
        /// The variables for which data values are available.
        /// </summary>
        public static DataTableWOMI GetVariableNames(string NetID)
        {
            DataTableWOMI response = new DataTableWOMI();
            // A variable with no row in DataValues is left out.
            response.TableVariables = HydroServer.queryMSSQL(
                "SELECT VariableID, VariableCode, VariableName FROM Variables WHERE VariableID IN (SELECT VariableID FROM DataValues) ORDER BY VariableID", "Variables");
            return response;
        }

        public static DataTable GetSiteName(string NetID)
        {
            return HydroServer.queryMSSQL("SELECT SiteName FROM Sites ORDER BY SiteName", "SiteName");
        }

        public static string GetSiteNamesvcURL(string svcURL)
        {
            // Joins the names with '|', as in "Test One|Test Two". A NULL name becomes an empty
            // entry.
            return String.Join("|", GetSiteName(null).Rows.Cast<DataRow>().Select(row => row["SiteName"].ToString()));
        }
    }
}
