/*
 * Shared plumbing of the web service. It turns failures into logged SOAP client faults, checks
 * that answers are not empty, normalizes date ranges and runs parameterized queries against SQL
 * Server or MySQL. ErrorHandler always throws, so any check that calls it ends the request.
 * ValidateDTSext must run before a date string reaches DateTime.Parse in WOF. queryMSSQL is the
 * one path to the database for WOF, varVocPopulate and the tests, including their INSERT and
 * DELETE statements.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Globalization;
using System.Web.Services.Protocols;
using MySqlConnector;
using waterOneFlow;

#region log4net using
using log4net;
#endregion

[assembly: log4net.Config.XmlConfigurator(Watch = false)]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("HydroServer.Tests")]

namespace HydroServer
{
    public partial class HydroServer
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(HydroServer));

        // network name of the service; it is also the prefix put before variable codes
        static string NetID = ConfigurationManager.AppSettings["NetID"];
        static string netid_prefix = NetID;
        // site served by the populate calls, empty = all sites
        string site = ConfigurationManager.AppSettings["Site"];

        /// <summary>
        /// Logs the error and hands it to the caller as a SOAP client fault.
        /// </summary>
        public static void ErrorHandler(int code, string message)
        {
            log.Error(code + ": " + message);
            // The text is "code: message", so 104 and "Date not recognized: x" give "104: Date not
            // recognized: x". The SOAP fault is always thrown, so a caller never continues past
            // this call.
            throw new SoapException(code + ": " + message, SoapException.ClientFaultCode);
        }

        /// <summary>
        /// Each overload faults with the caller's code when the answer is null or empty, so a
        /// normal return means there is at least one item.
        /// </summary>
        public static void ValidateResponse(int code, SiteInfoType response)
        {
            if (response.site == null || response.site.Length == 0)
            {
                ErrorHandler(code, "No site found");
            }
        }

        public static void ValidateResponse(int code, TimeSeriesResponse response)
        {
            if (response.timeSeries == null || response.timeSeries.values == null || response.timeSeries.values.Length == 0)
            {
                ErrorHandler(code, "No values found");
            }
        }

        public static void ValidateResponse(int code, VariablesResponse1_0 response)
        {
            if (response.variables == null || response.variables.Length == 0)
            {
                ErrorHandler(code, "No variable found");
            }
        }

        /// <summary>
        /// Parses the dates (empty start = 1900-01-01, empty end = now) and writes them back in one sortable format.
        /// </summary>
        public static void ValidateDTSext(ref string startDate, ref string endDate, out DateTime start, out DateTime end)
        {
            start = new DateTime(1900, 1, 1);
            end = DateTime.Now;
            // Parsing uses the invariant culture, so "2001-01-02" is read. A string that fails to
            // parse throws fault 104 before start is used.
            if (!String.IsNullOrEmpty(startDate) && !DateTime.TryParse(startDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out start))
            {
                ErrorHandler(104, "Date not recognized: " + startDate);
            }
            if (!String.IsNullOrEmpty(endDate) && !DateTime.TryParse(endDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out end))
            {
                ErrorHandler(104, "Date not recognized: " + endDate);
            }
            // The sortable form, such as "2001-01-02T00:00:00", is what WOF.GetValues later parses
            // back with the invariant culture.
            startDate = start.ToString("s");
            endDate = end.ToString("s");
        }

        public VariablesResponse1_0 GetVarInfoAllOutput()
        {
            return new VariablesResponse1_0(WOF.getVariables(NetID), netid_prefix);
        }

        /// <summary>
        /// Runs a query against the configured database, the values bound as @p0, @p1...
        /// </summary>
        public static DataTable queryMSSQL(string query, string tableName, params object[] values)
        {
            DbDataAdapter adapter;
            if (connectionString.connType == "MySQL")
            {
                adapter = new MySqlDataAdapter(query, new MySqlConnection(connectionString.connectionStringMySQL));
            }
            else
            {
                adapter = new SqlDataAdapter(query, new SqlConnection(connectionString.connectionStringMSSQL));
            }
            // values[0] binds to @p0 and values[1] to @p1, the same numbering WhereIn writes. A
            // string[] passed as values arrives as the array itself, giving one parameter per
            // code.
            for (int i = 0; i < values.Length; i++)
            {
                DbParameter parameter = adapter.SelectCommand.CreateParameter();
                parameter.ParameterName = "@p" + i;
                // DBNull.Value sends a null as SQL NULL instead of leaving the parameter without a
                // value.
                parameter.Value = values[i] ?? DBNull.Value;
                adapter.SelectCommand.Parameters.Add(parameter);
            }
            DataTable table = new DataTable(tableName);
            using (adapter)
            {
                // Fill opens and closes the connection itself. INSERT and DELETE text return no
                // rows, so the table stays empty.
                adapter.Fill(table);
            }
            return table;
        }
    }
}
