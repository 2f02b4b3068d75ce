/*
 * Reads Categories rows that were turned into XML, one child of the root per row, into
 * CategoryType entries.
 */
using System;
using System.Xml;

namespace waterOneFlow
{
    /// <summary>
    /// The category entries: the meaning of a data value of a categorical variable.
    /// </summary>
    public class TimeSeriesDictionary
    {
        public CategoryType[] categories;

        public TimeSeriesDictionary()
        {
        }

        public TimeSeriesDictionary(XmlDocument info)
        {
            XmlNodeList rows = info.DocumentElement.ChildNodes;
            categories = new CategoryType[rows.Count];
            for (int i = 0; i < rows.Count; i++)
            {
                categories[i] = new CategoryType();
                // VariableID and DataValue must be present, or the indexer gives null and this
                // line throws. XmlConvert reads the invariant XML number forms. A missing
                // description stays null.
                categories[i].variableID = XmlConvert.ToInt32(rows[i]["VariableID"].InnerText);
                categories[i].dataValue = XmlConvert.ToDouble(rows[i]["DataValue"].InnerText);
                categories[i].categoryDescription = rows[i]["CategoryDescription"]?.InnerText;
            }
        }
    }

    public class CategoryType
    {
        public int variableID;
        public double dataValue;
        public string categoryDescription;
    }
}
