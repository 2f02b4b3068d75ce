/*
 * Checks the fault codes and edge rules of the service calls against the fixture rows. It covers
 * which inputs give which SOAP fault, how date bounds and empty site codes behave, and that the
 * network prefix is stripped.
 */
using System;
using System.Data;
using System.Linq;
using System.Web.Services.Protocols;
using waterOneFlow;
using Xunit;

namespace HydroServer.Tests
{
    /// <summary>
    /// The rules and error paths the calls of the service rest on.
    /// </summary>
    [Collection("database")]
    public class RulesTests
    {
        readonly HydroServer service = new HydroServer();

        static void AssertFault(string code, Action call)
        {
            SoapException fault = Assert.Throws<SoapException>(call);
            // Matches the "code: message" text built by HydroServer.ErrorHandler, so "1" does not
            // match "104: ...".
            Assert.StartsWith(code + ":", fault.Message);
            Assert.Equal(SoapException.ClientFaultCode, fault.Code);
        }

        static double[] Values(TimeSeriesResponse response)
        {
            return response.timeSeries.values.Select(v => v.value).ToArray();
        }

        [Fact]
        public void ATokenIsRefused()
        {
            // A value in the token argument is expected to give fault 1 on each call.
            AssertFault("1", () => service.GetSites("T1", "token"));
            AssertFault("1", () => service.GetSiteInfo("T1", "token"));
            AssertFault("1", () => service.GetValues("T1", "HS:9101", "", "", "token"));
        }

        [Fact]
        public void GetValuesChecksTheVariableAndTheDates()
        {
            // Expects 103 for a non-numeric variable id, 104 for a date ValidateDTSext can't
            // parse, and 105 from ValidateDate when start is after end.
            AssertFault("103", () => service.GetValues("T1", "HS:abc", "", "", ""));
            AssertFault("104", () => service.GetValues("T1", "HS:9101", "not a date", "", ""));
            AssertFault("105", () => service.GetValues("T1", "HS:9101", "2001-01-03", "2001-01-01", ""));
        }

        [Fact]
        public void GetValuesRangeIncludesItsBoundsAndDefaultsToAllTime()
        {
            Assert.Equal(new[] { 2.5, 3.5 }, Values(service.GetValues("T1", "HS:9101", "2001-01-02", "2001-01-03", "")));
            // Empty dates span 1900-01-01 to now, so all three T1 values come back.
            Assert.Equal(new[] { 1.5, 2.5, 3.5 }, Values(service.GetValues("T1", "HS:9101", "", "", "")));
        }

        [Fact]
        public void GetValuesWithoutASiteReadsAllSites()
        {
            // The result is sorted because both values share one date, and ORDER BY LocalDateTime
            // leaves their order open.
            Assert.Equal(new[] { 2.5, 7.5 }, Values(service.GetValues("", "HS:9101", "2001-01-02", "2001-01-02", "")).OrderBy(v => v));
        }

        [Fact]
        public void AnEmptyAnswerIsAFault()
        {
            // T2 has no values, T4 has no Sites row, and a site with no values has no variables.
            AssertFault("1", () => service.GetValues("T2", "HS:9101", "", "", ""));
            AssertFault("60", () => service.GetSiteInfo("T4", ""));
            AssertFault("2", () => service.GetVariableField("T2", ""));
        }

        [Fact]
        public void TheNetworkPrefixOfACodeIsStripped()
        {
            Assert.Equal(new[] { "T1", "T3" }, ServiceCallTests.Codes(service.GetSites("HS:T1,HS:T3", "")));
            Assert.Equal(new[] { 1.5, 2.5, 3.5 }, Values(service.GetValues("HS:T1", "HS:9101", "", "", "")));
        }

        [Fact]
        public void GetSitesTableRefusesMSAccess()
        {
            // connType is static, so the finally block restores it for the tests that follow.
            string connType = connectionString.connType;
            connectionString.connType = "MSAccess";
            try
            {
                DataTable refused = service.GetSitesTable();
                Assert.Equal(0, refused.Rows.Count);
                Assert.Contains("not allowed", refused.TableName);
            }
            finally
            {
                connectionString.connType = connType;
            }
        }
    }
}
