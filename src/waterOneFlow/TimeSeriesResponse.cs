using System;
using System.Xml.Serialization;

namespace waterOneFlow
{
    /// <summary>
    /// The values of one variable at one site (or all sites).
    /// </summary>
    public class TimeSeriesResponse
    {
        public TimeSeriesType timeSeries;
    }

    public class TimeSeriesType
    {
        public string siteCode;
        public VariableInfoType variable;
        [XmlArrayItem("value")]
        public ValueSingle[] values;
    }

    public class ValueSingle
    {
        [XmlAttribute]
        public DateTime dateTime;
        [XmlAttribute]
        public string qualifiers;
        [XmlText]
        public double value;
    }
}
