/*
 * Copies the rows of the typed series catalog table into SeriesType entries, one per catalog row,
 * in table order.
 */
using System;

namespace waterOneFlow
{
    /// <summary>
    /// The series of the series catalog: which variable has how many values at which site, and when.
    /// </summary>
    public class siteSeriesInline
    {
        /// <summary>
        /// Starts empty, so an instance built without a catalog holds no series instead of null.
        /// </summary>
        public SeriesType[] series = new SeriesType[0];

        public siteSeriesInline()
        {
        }

        public siteSeriesInline(seriesCatalogDataSet.SeriesCatalogDataTable catalog)
        {
            series = new SeriesType[catalog.Count];
            for (int i = 0; i < catalog.Count; i++)
            {
                series[i] = new SeriesType();
                series[i].siteCode = catalog[i]["SiteCode"] as string;
                series[i].variableCode = catalog[i]["VariableCode"] as string;
                series[i].variableName = catalog[i]["VariableName"] as string;
                // These as casts give null for NULL, and also when the stored type differs, such
                // as a ValueCount that comes back as long.
                series[i].valueCount = catalog[i]["ValueCount"] as int?;
                series[i].beginDateTime = catalog[i]["BeginDateTime"] as DateTime?;
                series[i].endDateTime = catalog[i]["EndDateTime"] as DateTime?;
            }
        }
    }

    public class SeriesType
    {
        public string siteCode;
        public string variableCode;
        public string variableName;
        public int? valueCount;
        public DateTime? beginDateTime;
        public DateTime? endDateTime;
    }
}
