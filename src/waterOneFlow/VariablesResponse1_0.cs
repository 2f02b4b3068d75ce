/*
 * Turns the XML of Variables rows into VariableInfoType entries and gives every code the network
 * prefix.
 */
using System;
using System.Xml;

namespace waterOneFlow
{
    /// <summary>
    /// Variables of the service, read from the rows of the Variables table.
    /// </summary>
    public class VariablesResponse1_0
    {
        public VariableInfoType[] variables;

        public VariablesResponse1_0()
        {
        }

        public VariablesResponse1_0(XmlDocument info, string prefix)
        {
            // An empty table gives a root without children and therefore an empty array. The
            // parameterless constructor leaves variables null, which ValidateResponse also treats
            // as empty.
            XmlNodeList rows = info.DocumentElement.ChildNodes;
            variables = new VariableInfoType[rows.Count];
            for (int i = 0; i < rows.Count; i++)
            {
                variables[i] = new VariableInfoType();
                // Prefix "HS" with code "TV1" gives "HS:TV1". Only VariableID is required; any
                // other missing column stays null.
                variables[i].code = prefix + ":" + rows[i]["VariableCode"]?.InnerText;
                variables[i].variableID = XmlConvert.ToInt32(rows[i]["VariableID"].InnerText);
                variables[i].variableName = rows[i]["VariableName"]?.InnerText;
                variables[i].units = rows[i]["VariableUnitsName"]?.InnerText;
                variables[i].sampleMedium = rows[i]["SampleMedium"]?.InnerText;
                variables[i].valueType = rows[i]["ValueType"]?.InnerText;
                variables[i].dataType = rows[i]["DataType"]?.InnerText;
                variables[i].generalCategory = rows[i]["GeneralCategory"]?.InnerText;
            }
        }
    }

    public class VariableInfoType
    {
        public string code;
        public int variableID;
        public string variableName;
        public string units;
        public string sampleMedium;
        public string valueType;
        public string dataType;
        public string generalCategory;
    }
}
