/*
 * Calls each web method once on a service instance with the fixture rows in place. It checks the
 * returned data and the side effects on the database and on the static wrapper state. The populate
 * tests start with ClearPopulated, run a call twice and expect no duplicate rows. Assertions with
 * Assert.Subset only require the test rows to be among the results, since the database may hold
 * other rows.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Web.Services.Description;
using waterOneFlow;
using Xunit;

namespace HydroServer.Tests
{
    /// <summary>
    /// One test a call of the service, called on the service class as the ASMX host calls it.
    /// </summary>
    [Collection("database")]
    public class ServiceCallTests
    {
        readonly DatabaseFixture database;
        readonly HydroServer service = new HydroServer();

        public ServiceCallTests(DatabaseFixture database)
        {
            this.database = database;
        }

        internal static string[] Codes(SiteInfoType sites)
        {
            // The codes are sorted so row order doesn't matter, and a site created twice would
            // show up twice.
            return sites.site.Select(s => s.siteInfo.siteCode[0].Value).OrderBy(c => c).ToArray();
        }

        static string[] Column(DataTable table, string column)
        {
            return table.Rows.Cast<DataRow>().Select(row => row[column].ToString()).ToArray();
        }

        [Fact]
        public void ServiceDescriptionListsTheWebMethods()
        {
            ServiceDescriptionReflector reflector = new ServiceDescriptionReflector();
            // Builds the WSDL of the class, with the URL used only as the service location. Each
            // web method appears as a message named after it with SoapIn.
            reflector.Reflect(typeof(HydroServer), "http://localhost/HydroServer.asmx");
            string[] messages = reflector.ServiceDescriptions[0].Messages.Cast<Message>().Select(m => m.Name).ToArray();
            Assert.Contains("populateVarsVocTablesSoapIn", messages);
            Assert.Contains("populateVarsVocTablesForSiteSoapIn", messages);
            Assert.Contains("GetSiteInfoSoapIn", messages);
            Assert.Contains("GetValuesSoapIn", messages);
        }

        [Fact]
        public void GetCategoriesReturnsTheCategoryRows()
        {
            CategoryType category = service.GetCategories("").categories.Single(c => c.variableID == 9101);
            Assert.Equal(1.0, category.dataValue);
            Assert.Equal("Test frozen", category.categoryDescription);
        }

        [Fact]
        public void GetSitesReturnsOneSiteAListOrAll()
        {
            Assert.Equal(new[] { "T1" }, Codes(service.GetSites("T1", "")));
            Assert.Equal(new[] { "T1", "T3" }, Codes(service.GetSites("T1,T3", "")));
            // Passes when T1, T2 and T3 are all among the returned codes; other sites may also be
            // present.
            Assert.Subset(Codes(service.GetSites("", "")).ToHashSet(), new[] { "T1", "T2", "T3" }.ToHashSet());
            SiteInfo site = service.GetSites("T1", "").site[0].siteInfo;
            Assert.Equal("Test One", site.siteName);
            Assert.Equal("HS", site.siteCode[0].network);
            Assert.Equal(10.5, site.latitude);
        }

        [Fact]
        public void GetSiteInfoAttachesTheSeriesOfEachSite()
        {
            SiteInfoType sites = service.GetSiteInfo("T1,T2", "");
            // T1 has one series in the fixture catalog and T2 has none. T2 must get an empty list,
            // not null.
            SeriesType series = Assert.Single(sites.site.Single(s => s.siteInfo.siteCode[0].Value == "T1").seriesCatalog);
            Assert.Equal("TV1", series.variableCode);
            Assert.Equal(3, series.valueCount);
            Assert.Equal(new DateTime(2001, 1, 3), series.endDateTime);
            Assert.Empty(sites.site.Single(s => s.siteInfo.siteCode[0].Value == "T2").seriesCatalog);
        }

        [Fact]
        public void GetValuesReturnsTheValuesOfTheSiteInTheRange()
        {
            // Both bounds are included, so 2001-01-01 to 2001-01-02 gives 1.5 and 2.5. Only the
            // first value carries the qualifier TQ.
            TimeSeriesResponse response = service.GetValues("T1", "HS:9101", "2001-01-01", "2001-01-02", "");
            Assert.Equal(new[] { 1.5, 2.5 }, response.timeSeries.values.Select(v => v.value));
            Assert.Equal(new DateTime(2001, 1, 1), response.timeSeries.values[0].dateTime);
            Assert.Equal("TQ", response.timeSeries.values[0].qualifiers);
            Assert.Equal("HS:TV1", response.timeSeries.variable.code);
        }

        [Fact]
        public void GetMDFileWritesTheHtmlTimeSeries()
        {
            string path = service.GetMDFile("T1", "HS:9101", "2001-01-01", "2001-01-03", "");
            Assert.Equal("T1_9101.htm", Path.GetFileName(path));
            string html = File.ReadAllText(path);
            // The header of a site with a Sites row starts the file, the values follow in
            // invariant form, and the footer ends it.
            Assert.StartsWith("<TABLE border=1", html);
            Assert.Contains("redwood.example/T1.png", html);
            Assert.Contains("<td>2001-01-01T00:00:00</td><td>1.5</td>", html);
            Assert.Contains("<td>2001-01-03T00:00:00</td><td>3.5</td>", html);
            Assert.EndsWith("</html>\n", html);

            // a site without a Sites row gets the SCADA header
            Assert.Contains("scada.example/scadaData/T9.htm", File.ReadAllText(service.GetMDFile("T9", "HS:9101", "", "", "")));
        }

        [Fact]
        public void VariableCallsListAllVariables()
        {
            VariableInfoType variable = service.getVariables().variables.Single(v => v.variableID == 9102);
            Assert.Equal("HS:TV2", variable.code);
            Assert.Equal("m3/s", variable.units);
            Assert.Equal("Hydrology", variable.generalCategory);
            string[] codes = service.VariableList("");
            Assert.Subset(codes.ToHashSet(), new[] { "HS:TV1", "HS:TV2" }.ToHashSet());
            // VariableList and GetVariableInfo must give the same codes in the same order.
            Assert.Equal(codes, service.GetVariableInfo("").variables.Select(v => v.code));
        }

        [Fact]
        public void GetQualifiersReturnsTheQualifierRows()
        {
            DataTable qualifiers = service.getQualifiers().TableQualifiers;
            Assert.Equal("TQ", qualifiers.Select("QualifierID = 9201")[0]["QualifierCode"]);
        }

        [Fact]
        public void GetSiteNameReturnsTheNamesOrTheFaultTable()
        {
            Assert.Subset(Column(service.GetSiteName(""), "SiteName").ToHashSet(), new[] { "Test One", "Test Two" }.ToHashSet());
            // A token throws no fault here; an empty table named Fault comes back instead.
            DataTable fault = service.GetSiteName("token");
            Assert.Equal("Fault", fault.TableName);
            Assert.Equal(0, fault.Rows.Count);
        }

        [Fact]
        public void GetSiteNamesvcURLJoinsTheNames()
        {
            string[] names = service.GetSiteNamesvcURL("http://localhost/HydroServer.asmx").Split('|');
            Assert.Subset(names.ToHashSet(), new[] { "Test One", "Test Two", "Test Three" }.ToHashSet());
        }

        [Fact]
        public void VariableFieldCallsListTheVariablesWithDataAtTheSite()
        {
            Assert.Equal(new[] { "HS:TV1" }, service.GetVariableField("T1", "").variables.Select(v => v.code));
            Assert.EndsWith(":TV1", Assert.Single(service.GetVariable("T1").variables).code);
            // T3 also has a value of 9101, so it lists TV1 as well.
            Assert.EndsWith(":TV1", Assert.Single(service.GetVariableservervcf("T3").variables).code);
        }

        [Fact]
        public void GetVariableNamesListsTheVariablesWithData()
        {
            string[] codes = Column(service.GetVariableNames().TableVariables, "VariableCode");
            Assert.Contains("TV1", codes);
            // TV2 has no rows in DataValues and is left out.
            Assert.DoesNotContain("TV2", codes);
        }

        [Fact]
        public void ValidateSiteCodesIsTrueWhenEveryCodeCameBack()
        {
            SiteInfoType sites = service.GetSites("T1,T2", "");
            Assert.True(service.ValidateSiteCodes(new[] { "T1", "T2" }, sites));
            // The result is false once any code, here T4, is missing from the returned sites.
            Assert.False(service.ValidateSiteCodes(new[] { "T1", "T4" }, sites));
        }

        [Fact]
        public void GetSitesTableReturnsTheSitesQuery()
        {
            // The sites table names its columns SiteID, S_Name and lon.
            DataRow site = service.GetSitesTable().Select("SiteID = 9001")[0];
            Assert.Equal("Test One", site["S_Name"]);
            Assert.Equal(20.5, site["lon"]);
        }

        [Fact]
        public void GetAllSampleTypesReturnsTheTerms()
        {
            Assert.Contains("Test grab", service.GetAllSampleTypes());
        }

        [Fact]
        public void FillTableCreatesTheListedSitesOnce()
        {
            database.ClearPopulated();
            // The second list repeats both sites, with and without the HS: prefix, and must not
            // add rows. The exact match of the codes below would show a duplicate.
            service.FillTable("TP1,HS:TP2");
            service.FillTable("TP1,TP2");
            Assert.Equal(new[] { "TP1", "TP2" }, Codes(service.GetSites("TP1,TP2", "")));
            // After the second call, the wrapper state holds both codes and a count of 2.
            Assert.Equal(new[] { "TP1", "TP2" }, wrapperSingleton_flags.ValueDbSiteList.Split(',').OrderBy(c => c));
            Assert.Equal(2, sitePopulate.siteWrap.nSites);
        }

        [Fact]
        public void PopulateSitesTableFillsAllSitesOnlyOnce()
        {
            database.ClearPopulated();
            // nSites is reset so that the first call fills the table.
            sitePopulate.siteWrap.nSites = null;
            service.populateSitesTable();
            Assert.Equal(new[] { "TP1", "TP2" }, Codes(service.GetSites("TP1,TP2", "")));

            DatabaseFixture.Run("DELETE FROM Sites WHERE SiteCode = @p0", "TP2");
            // After TP2 is deleted, a second call is expected not to fill the table again, so TP2
            // stays missing.
            service.populateSitesTable();
            Assert.Equal(new[] { "TP1" }, Codes(service.GetSites("TP1,TP2", "")));
        }

        [Fact]
        public void PopulateVarsVocTablesCreatesTheVariablesAndMethodsOnce()
        {
            database.ClearPopulated();
            // TP1 uses variable 9103 and method 9302. Both are inserted, Active becomes [9103],
            // and MethodsForDB holds the one new method.
            service.populateVarsVocTables("TP1");
            Assert.Contains("HS:TV3", service.getVariables().variables.Select(v => v.code));
            Assert.Equal(new[] { 9103.0 }, wrapperSingleton_varVoc.Active);
            Assert.Equal(new[] { "Test probe" }, Column(wrapperSingleton_varVoc.MethodsForDB, "MethodDescription"));

            service.populateVarsVocTables("TP1,TP2");
            // TP2 shares that variable and method, which now exist. Nothing is inserted, and the
            // distinct method list has one row.
            Assert.Equal(0, wrapperSingleton_varVoc.MethodsForDB.Rows.Count);
            Assert.Equal(1, wrapperSingleton_varVoc.ActiveMethods.Rows.Count);

            // the site of the settings: empty = all sites
            service.populateVarsVocTables();
            Assert.Contains(9101.0, wrapperSingleton_varVoc.Active);
            // The all-sites catalog includes T1, which brings in variable 9101 and inserts method
            // 9301 exactly once.
            Assert.Equal(1, HydroServer.queryMSSQL("SELECT * FROM Methods WHERE MethodID = @p0", "Methods", 9301).Rows.Count);
        }
    }
}
