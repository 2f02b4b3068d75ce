/*
 * Puts a fixed set of test rows into the database that queryMSSQL is configured for, and removes
 * them when the shared fixture is disposed. Every row uses ids in reserved ranges, so cleanup can
 * delete by range without touching other data. ClearPopulated lets populate tests start from a
 * catalog whose sites, variables and methods do not exist yet.
 */
using System;
using Xunit;

namespace HydroServer.Tests
{
    /// <summary>
    /// Rows of the tests (ids 9000-9499, terms 'Test ...') in the database of App.config; removed afterwards.
    /// </summary>
    public class DatabaseFixture : IDisposable
    {
        public DatabaseFixture()
        {
            // Clears rows left by a run that stopped before its cleanup, so the inserts start from
            // no test rows.
            Dispose();
            Run("INSERT INTO Sites (site_id, SiteCode, SiteName, Latitude, Longitude) VALUES " +
                "(9001, 'T1', 'Test One', 10.5, 20.5), (9002, 'T2', 'Test Two', NULL, NULL), (9003, 'T3', 'Test Three', NULL, NULL)");
            // These rows are inserted without a column list, so the values must follow the column
            // order of the Variables table.
            Run("INSERT INTO Variables VALUES (9101, 'TV1', 'Test Temperature', 'degC', 'Surface Water', 'Field Observation', 'Continuous', 'Physical'), " +
                "(9102, 'TV2', 'Test Flow', 'm3/s', 'Surface Water', 'Field Observation', 'Continuous', 'Hydrology')");
            Run("INSERT INTO Qualifiers VALUES (9201, 'TQ', 'Test estimated')");
            // T1 has three values of 9101, and only the first has a qualifier. T3 has one value on
            // 2001-01-02 and T2 has none; the all-sites and empty-answer tests rely on this.
            Run("INSERT INTO DataValues (DataValue, LocalDateTime, SiteID, VariableID, QualifierID) VALUES " +
                "(1.5, '2001-01-01', 9001, 9101, 9201), (2.5, '2001-01-02', 9001, 9101, NULL), (3.5, '2001-01-03', 9001, 9101, NULL), " +
                "(7.5, '2001-01-02', 9003, 9101, NULL)");
            Run("INSERT INTO Categories VALUES (9101, 1, 'Test frozen')");
            Run("INSERT INTO SampleTypeCV VALUES ('Test grab', 'Test grab sample')");
            // Rows 9402 and 9403 point at sites 9004 and 9005, which have no Sites row. They share
            // variable 9103 and method 9302, so populating them creates one variable and one
            // method.
            Run("INSERT INTO SeriesCatalog (SeriesID, SiteID, SiteCode, SiteName, VariableID, VariableCode, VariableName, VariableUnitsName, " +
                "SampleMedium, ValueType, GeneralCategory, ValueCount, BeginDateTime, EndDateTime, MethodID, MethodDescription) VALUES " +
                "(9401, 9001, 'T1', 'Test One', 9101, 'TV1', 'Test Temperature', 'degC', 'Surface Water', 'Field Observation', 'Physical', 3, '2001-01-01', '2001-01-03', 9301, 'Test thermistor'), " +
                "(9402, 9004, 'TP1', 'Test Populate One', 9103, 'TV3', 'Test Oxygen', 'mg/L', 'Surface Water', 'Field Observation', 'Chemistry', 1, '2001-01-01', '2001-01-01', 9302, 'Test probe'), " +
                "(9403, 9005, 'TP2', 'Test Populate Two', 9103, 'TV3', 'Test Oxygen', 'mg/L', 'Surface Water', 'Field Observation', 'Chemistry', 1, '2001-01-01', '2001-01-01', 9302, 'Test probe')");
        }

        public static void Run(string query, params object[] values)
        {
            HydroServer.queryMSSQL(query, "result", values);
        }

        /// <summary>
        /// Removes the rows that the populate calls create from the test series catalog.
        /// </summary>
        public void ClearPopulated()
        {
            Run("DELETE FROM Sites WHERE site_id BETWEEN 9004 AND 9099");
            Run("DELETE FROM Variables WHERE VariableID BETWEEN 9103 AND 9199");
            Run("DELETE FROM Methods WHERE MethodID BETWEEN 9300 AND 9399");
        }

        public void Dispose()
        {
            ClearPopulated();
            // Values are removed before the sites, variables and qualifiers they refer to.
            Run("DELETE FROM DataValues WHERE VariableID BETWEEN 9100 AND 9199");
            Run("DELETE FROM Sites WHERE site_id BETWEEN 9000 AND 9099");
            Run("DELETE FROM Variables WHERE VariableID BETWEEN 9100 AND 9199");
            Run("DELETE FROM Qualifiers WHERE QualifierID BETWEEN 9200 AND 9299");
            Run("DELETE FROM Categories WHERE VariableID BETWEEN 9100 AND 9199");
            Run("DELETE FROM SampleTypeCV WHERE Term LIKE 'Test %'");
            Run("DELETE FROM SeriesCatalog WHERE SeriesID BETWEEN 9400 AND 9499");
        }
    }

    [CollectionDefinition("database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
    {
    }
}
