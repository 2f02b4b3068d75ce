using System;
using System.Xml.Serialization;

namespace waterOneFlow
{
    /// <summary>
    /// Sites of the service, each with its series catalog once setConceptElements has attached it.
    /// </summary>
    public class SiteInfoType
    {
        [XmlElement("site")]
        public SiteType[] site;

        /// <summary>
        /// Attaches each series to the site of its code.
        /// </summary>
        public void setConceptElements(siteSeriesInline concepts)
        {
            foreach (SiteType s in site)
            {
                s.seriesCatalog = Array.FindAll(concepts.series, series => series.siteCode == s.siteInfo.siteCode[0].Value);
            }
        }
    }

    public class SiteType
    {
        public SiteInfo siteInfo;
        public SeriesType[] seriesCatalog;
    }

    public class SiteInfo
    {
        public string siteName;
        [XmlElement("siteCode")]
        public SiteCodeType[] siteCode;
        public double? latitude;
        public double? longitude;
    }

    public class SiteCodeType
    {
        [XmlAttribute]
        public string network;
        [XmlText]
        public string Value;
    }
}
