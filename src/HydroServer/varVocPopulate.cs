/*
 * Copies the variables and methods named in the series catalog into the Variables and Methods
 * tables, inserting only ids not already there. It leaves what it found in the static members of
 * wrapperSingleton_varVoc. Active lists every catalog variable id. MethodsForDB lists only the
 * methods this call inserted.
 */
using System;
using System.Data;

namespace HydroServer
{
    /// <summary>
    /// Creates the Variables and Methods rows of the series catalog of a site.
    /// </summary>
    static class varVocPopulate
    {
        /// <summary>
        /// Inserts the variables and methods of the series catalog of the site (empty = all sites) that the database lacks.
        /// </summary>
        public static void DoItNow(string site)
        {
            DataView catalog = new DataView(WOF.GetSeriesCatalog(site).SeriesCatalog);

            // With distinct true, ToTable keeps one row per distinct set of the listed values, so
            // two sites sharing variable 9103 give one row. The column order must match the INSERT
            // list, because ItemArray binds as @p0 to @p6.
            wrapperSingleton_varVoc.ActiveVariables = catalog.ToTable("Variables", true,
                "VariableID", "VariableCode", "VariableName", "VariableUnitsName", "SampleMedium", "ValueType", "GeneralCategory");
            wrapperSingleton_varVoc.Active.Clear();
            foreach (DataRow row in wrapperSingleton_varVoc.ActiveVariables.Rows)
            {
                wrapperSingleton_varVoc.Active.Add(Convert.ToDouble(row["VariableID"]));
                if (HydroServer.queryMSSQL("SELECT VariableID FROM Variables WHERE VariableID = @p0", "Variables", row["VariableID"]).Rows.Count == 0)
                {
                    HydroServer.queryMSSQL("INSERT INTO Variables (VariableID, VariableCode, VariableName, VariableUnitsName, SampleMedium, ValueType, GeneralCategory) " +
                        "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)", "Variables", row.ItemArray);
                }
            }

            wrapperSingleton_varVoc.ActiveMethods = catalog.ToTable("Methods", true, "MethodID", "MethodDescription");
            // Clone copies the columns but no rows, so MethodsForDB starts empty on every call and
            // ends with the missing methods.
            wrapperSingleton_varVoc.MethodsForDB = wrapperSingleton_varVoc.ActiveMethods.Clone();
            foreach (DataRow row in wrapperSingleton_varVoc.ActiveMethods.Rows)
            {
                if (HydroServer.queryMSSQL("SELECT MethodID FROM Methods WHERE MethodID = @p0", "Methods", row["MethodID"]).Rows.Count == 0)
                {
                    wrapperSingleton_varVoc.MethodsForDB.ImportRow(row);
                }
            }
            foreach (DataRow row in wrapperSingleton_varVoc.MethodsForDB.Rows)
            {
                HydroServer.queryMSSQL("INSERT INTO Methods (MethodID, MethodDescription) VALUES (@p0, @p1)", "Methods", row.ItemArray);
            }
        }
    }
}
