/*
 * Serves the WaterOneFlow-style SOAP calls of the partial HydroServer class. Each web method
 * checks authToken where it tests it, forwards the request to WOF with the network id NetID, and
 * returns the result either wrapped or as is. Results that arrive as an XmlDocument are converted
 * into typed response objects, and some responses are then passed to ValidateResponse with a
 * numeric code. A few methods skip WOF and query the database directly through queryMSSQL,
 * choosing the SQL by connectionString.connType. In the methods that test authToken, only an empty
 * token is accepted; any other value takes the ErrorHandler or fault path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using waterOneFlow;

#region log4net using
using log4net;
#endregion

namespace HydroServer
{
    //Source Information
    //Method Information
    //Variable Information
    //Quality Information ("none" for this)
    //Sample Information ("field sample" for this)
    //Site Information

    [LoginSoapHeaderAuthenticate]
    public partial class HydroServer
    {
        #region "Summary Description for HydroServer"
        public HydroServer()
        {
        }
        #endregion

        #region Generic WaterOneFlow Calls
        /// <summary>
        /// Retrieve references to the various controlled vocabularies.
        /// </summary>
        /// <param name="authToken">PlaceHolder for custom site auth tokens.</param>
        /// <returns>A string of values consisting of the unique set of sets in the TheSource_Inf_MT_T table.</returns>
        [WebMethod]
        public TimeSeriesDictionary GetCategories(string authToken)
        {
            // authToken is never read here, so every caller gets the category dictionary built
            // from the XmlDocument that WOF returns.
            XmlDocument info = WOF.GetCategories(NetID);

            return new TimeSeriesDictionary(info);
        }

        /// <summary>
        /// Get a list of all sites about which the water one flow data service offers data.
        /// </summary>
        /// <param name="servURL">A valid URL to a WaterML data service.</param>
        /// <param name="authToken">Authentication token.</param>
        /// <returns>A string-based XML row-based datatable identifying all stations within the service that include sufficient datavalue&rsquo;s to return a non-empty datatable.</returns>
        [WebMethod]
        public SiteInfoType GetSites(string site, string authToken)
        {
            SiteInfoType response = null;

            #region authtoken evaluation
            // Only the empty string passes this test; a null token fails it too and goes to the
            // error branch.
            if (authToken == "")
            {
                response = WOF.GetSites(NetID, site);
            }
            else
            {
                // If ErrorHandler returns, callers receive an empty SiteInfoType with no sites
                // rather than null.
                response = new SiteInfoType();
                ErrorHandler(1, "You are not authorized to use this service");
            }
            #endregion
            return response;
        }

        #region GetSiteInfo
        /// <summary>
        /// Return site information for all the sites and all associated elements for each one.
        /// </summary>
        /// <param name="site">A site code in the db repository, or comma-delimited list of site codes</param>
        /// <param name="authToken">Authentication token.</param>
        /// <returns>An XML string with a single DataTable which can return attributes from the sites, methods, sampling Features and variables tables.</returns>
        [WebMethod]
        public SiteInfoType GetSiteInfo(string site, string authToken)
        {
            // Both objects start out non-null so that the rejected-token branch still returns a
            // usable, empty SiteInfoType.
            siteSeriesInline concepts = new siteSeriesInline();

            SiteInfoType siteInfo = new SiteInfoType();

            #region authtoken evaluation
            if (authToken == "")
            {
                siteInfo = WOF.GetSiteInfo(NetID, site);
                concepts = WOF.GetVariableCodeInfo(NetID, site, authToken);
                // This must run after the WOF.GetSiteInfo assignment, because that assignment
                // replaces the empty instance created above; the concept data is fetched with the
                // same site argument.
                siteInfo.setConceptElements(concepts);
            }
            else
            {
                ErrorHandler(1, "You are not authorized to use this service");
            }
            #endregion

            // ValidateResponse runs on both paths, so a rejected token still validates the empty
            // SiteInfoType.
            ValidateResponse(60, siteInfo);

            return siteInfo;
        }
        #endregion

        #region GetValues
        /// <summary>
        /// Return data values associated with a specific site and Variable.
        /// </summary>
        /// <param name="siteCode">The name of the site about which data values are retrieved.  It is usually the networkprefix:sitename.  Only a single site is allowed at a time.</param>
        /// <param name="varCode">The name of the variable of interest.  It is usually the networkprefix:variablename.  Only a single variable is allowed at at time.</param>
        /// <param name="startDate">The beginning date for which data values are retrieved.  Format: 2000-01-01.</param>
        /// <param name="endDate">The ending date for which data values are retrieved.   Format: 2001-01-01.</param>
        /// <param name="authToken">Authentication token is not used by default..</param>
        [WebMethod]
        public TimeSeriesResponse GetValues(string siteCode, string varCode,
                                      string startDate, string endDate, string authToken)
        {
            DateTime start;
            DateTime end;
            int res;
            TimeSeriesResponse val;
            #region authtoken evaluation
            if (authToken == "")
            {
                // varCode must have the form prefix:integer. For "AB:42" the split gives two parts
                // and 42 parses, so the request continues; "AB" (one part) or "AB:Temp" (not an
                // integer) stops with error 103 and a response whose timeSeries is null.
                if (varCode.Split(':').Length < 2 || !Int32.TryParse(varCode.Split(':')[1], out res))
                {
                    ErrorHandler(103, "VariableID not recognized");
                    val = new TimeSeriesResponse();
                    val.timeSeries = null;
                    return val;
                }

                // An empty siteCode and a non-empty one both run the same date checks and the same
                // WOF.GetValues call, with siteCode passed through unchanged.
                if ((siteCode == null) || (siteCode == ""))
                {
                    // startDate and endDate are passed by ref, so WOF.GetValues receives the
                    // strings as ValidateDTSext leaves them; the parsed start and end go only to
                    // WOF.ValidateDate.
                    ValidateDTSext(ref startDate, ref endDate, out start, out end);
                    WOF.ValidateDate(ref start, ref end);
                    val = WOF.GetValues(NetID, startDate, endDate, varCode, siteCode);

                    ValidateResponse(1, val);

                    return val;
                }
                else
                {
                    ValidateDTSext(ref startDate, ref endDate, out start, out end);
                    WOF.ValidateDate(ref start, ref end);
                    val = WOF.GetValues(NetID, startDate, endDate, varCode, siteCode);
                    ValidateResponse(1, val);
                    return val;
                }
            }
            else
            {
                // A rejected token returns a TimeSeriesResponse with timeSeries set to null, the
                // same shape as the bad varCode case.
                ErrorHandler(1, "You are not authorized to use this service");
                val = new TimeSeriesResponse();
                val.timeSeries = null;
                return val;
            }
            #endregion
        }
        #endregion

        #region testing GetMDFile
        /// <summary>
        /// Return data values associated with a specific site and Variable.
        /// </summary>
        /// <param name="siteCode">The name of the site about which data values are retrieved.  It is usually the networkprefix:sitename.  Only a single site is allowed at a time.</param>
        /// <param name="varCode">The name of the variable of interest.  It is usually the networkprefix:variablename.  Only a single variable is allowed at at time.</param>
        /// <param name="startDate">The beginning date for which data values are retrieved.  Format: 2000-01-01.</param>
        /// <param name="endDate">The ending date for which data values are retrieved.   Format: 2001-01-01.</param>
        /// <param name="authToken">Authentication token is not used by default..</param>
        public string GetMDFile(string siteCode, string varCode, 
                                        string startDate, string endDate, string authToken)
        {
            //this does not belong as a web method..only for testing
            //it writes the time series file (with the metadata for the WaterML test scenario)
            DateTime start;
            DateTime end;
            // WOF.GetMDFile may rewrite startDate and endDate through ref, the start and end
            // outputs are discarded, and authToken is not read.
            return WOF.GetMDFile(NetID, ref startDate, ref endDate, out start, out end, varCode, siteCode);
        }
        #endregion
        #region GetVariableInfo
        /// <summary>
        /// Get a listing of all variables and their attributes served by the service.
        /// </summary>
        /// <param name="authToken">Authentication token is not used by default.</param>
        /// <returns>An XML string illustrating the VariableCode, VariableName, DataType, General Category, Sample Medium, and Units.</returns>
        [WebMethod]
        public VariablesResponse1_0 GetVariableInfo(string authToken)
        {
            // authToken is not read; the result comes straight from GetVarInfoAllOutput, the same
            // builder that VariableList uses.
            return GetVarInfoAllOutput();
        }
        #endregion

        #region VariableList
        /// <summary>
        /// Get a listing of variable codes served by the service. The same as GetVariables except the return type is one of scalars instead of database tables.
        /// </summary>
        /// <param name="authToken">Authentication token is not used by default.</param>
        /// <returns>List of variable codes served by the services.</returns>
        [WebMethod(Description="Get a listing of variable codes served by the service. The same as GetVariables except the return type is one of scalars instead of database tables.")]
        public string[] VariableList(string authToken)
        {
            // Uses the same builder as GetVariableInfo and keeps only each variable's code, in the
            // same order. Three variables give a three-element array and zero give an empty one.
            // authToken is not read.
            VariablesResponse1_0 response = GetVarInfoAllOutput(); //build query should output the info

            int ctr = response.variables.Length;

            string[] variablecodes = new string[ctr];

            for (int i = 0; i < ctr; i++)
            {
                variablecodes[i] = response.variables[i].code;
            }
            return variablecodes;
        }
        #endregion

        #region GetVariables

        [WebMethod(Description="Get a listing of all variables and their attributes served by the service.")]
        public VariablesResponse1_0 getVariables()
        {
            XmlDocument info = WOF.getVariables(NetID);

            // The XmlDocument is converted with netid_prefix, whereas GetVariable and
            // GetVariableservervcf pass the literal "CUAHSI".
            VariablesResponse1_0 converted_info = new VariablesResponse1_0(info, netid_prefix);

            ValidateResponse(73, converted_info);

            return converted_info;
        }
        #endregion

        #region get qualifiers

        ///<summary>
        ///Retrieves data about Data_values-associated Qualifiers (WaterML #24)
        ///</summary>
        ///<returns>XML schema verbatim from legacy WebServices code</returns>
        [WebMethod(Description="Retrieves data about Data_values-associated Qualifiers.")]
        public DataTableWOMI getQualifiers()
        {
            // The result is returned exactly as WOF produces it, with no token check and no
            // ValidateResponse call.
            return WOF.getQualifiers(NetID);
        }
        #endregion

        #region GetSiteName
        /// <summary>
        /// Get a list of records from the Sites table that listing names of the sites about which the service has data.
        /// </summary>
        /// <param name="authToken">Authentication token is not used by default.</param>
        /// <returns>XML string lists of site names</returns>
        [WebMethod]
        public DataTable GetSiteName(string authToken)
        {
            #region authtoken evaluation
            // A non-empty token returns an empty DataTable named Fault, with no columns and no
            // ErrorHandler call, unlike GetSites.
            if (authToken == "")
            {
                return WOF.GetSiteName(NetID);
            }
            else
            {
                DataTable failure = new DataTable("Fault");
                return failure;
            }
            #endregion

        }
        #endregion

        #region GetSiteNamesvcURL
        /// <summary>
        /// Only of use for web sites.  Returns the name of all of thesites.
        /// </summary>
        /// <param name="server">Reference to the sites object that holds the version number and file locations.</param>
        /// <param name="servURL">The service url which is a read-only identifier variable.</param>
        /// <returns>String list of site names</returns>
        [WebMethod]
        public string GetSiteNamesvcURL(string svcURL)
        {
            // svcURL goes straight to WOF, without NetID and without any token check.
            return WOF.GetSiteNamesvcURL(svcURL);
        }
        #endregion

        #region GetVariableField
        /// <summary>
        /// Retrieves a list of variables that are associated with the individual sites on which OD has data.  The service doesn't provide information about sites on which it doesn't have data. 
        /// </summary>
        /// <param name="site">The name of the web service (xml).</param>
        /// <returns>XML string list of variable properties</returns>
        [WebMethod]
        public VariablesResponse1_0 GetVariableField(string siteCode, string authToken)
        {
            // authToken is accepted but never read, so every caller gets the variable list for
            // siteCode.
            XmlDocument info = WOF.GetVariableField(NetID, siteCode);
            VariablesResponse1_0 val = new VariablesResponse1_0(info, netid_prefix);
            ValidateResponse(2, val);
            return val;
        }
        #endregion

        #region GetVariable
        /// <summary>
        /// OD has created a standardized variable naming convention (OD:parameterName), which is returned.
        /// </summary>
        /// <param name="server">Reference to the service object that holds the version number and file locations.</param>
        /// <param name="servURL">The service url which is a read-only identifier variable.</param>
        /// <param name="site">The name of the web service (xml) from the sites.</param>
        /// <returns>XML string list of variables applicable to a particular site</returns>
        [WebMethod]
        public VariablesResponse1_0 GetVariable(string siteCode)
        {
            XmlDocument info = WOF.GetVariable(NetID, siteCode);
            // The prefix here is the fixed string "CUAHSI" rather than the netid_prefix that
            // getVariables and GetVariableField use.
            VariablesResponse1_0 val = new VariablesResponse1_0(info, "CUAHSI");
            ValidateResponse(2, val);
            return val;
        }
        #endregion

        #region GetVariablevcfServer model stuff

        /// <summary>
        /// OD has created a standardized variable naming convention (OD:parameterName), which is returned.
        /// </summary>
        /// <param name="server">Reference to the service object that holds the version number and file locations.</param>
        /// <param name="servURL">The service url which is a read-only identifier variable.</param>
        /// <param name="site">The name of the web service (xml) from the sites.</param>
        /// <returns>XML string list of variables applicable to a particular site</returns>
        [WebMethod]
        public VariablesResponse1_0 GetVariableservervcf(string site)
        {
            // Same steps as GetVariable, except that the XML comes from
            // WOF.GetVariableFieldvcfServer.
            XmlDocument info = WOF.GetVariableFieldvcfServer(NetID, site);
            VariablesResponse1_0 val = new VariablesResponse1_0(info, "CUAHSI");
            ValidateResponse(2, val);
            return val;
        }
        #endregion

        #region GetVariableNames
        /// <summary>
        /// Get a listing of all variables for which data are available.  This is not site-specific.
        /// </summary>
        /// <returns>XML string list of variable codes</returns>
        [WebMethod]
        public DataTableWOMI GetVariableNames()
        {
            return WOF.GetVariableNames(NetID);
        }
        #endregion
        #endregion

        #region ValidateSiteCodes
        /// <summary>
        /// Validates network prefix and sitecode returned from GetSites.
        /// </summary>
        /// <param name="sites">The site to be validated.</param>
        /// <param name="retSites">SiteInfoType containing the site to be validated.</param>
        /// <returns>Boolean of true/false for validation.</returns>
        public bool ValidateSiteCodes(string[] sites, SiteInfoType retSites)
        {
            // Counts matching pairs between each returned site's first siteCode and every
            // requested code, and returns true only when that count equals sites.Length.
            // Requesting {A, B} when A and B are returned gives 2 and true. Duplicates on either
            // side add to the count, so {A, B} with A returned twice also gives 2 and true. An
            // empty sites array gives 0 == 0, which is true.
            bool match = false;
            int matches = 0;

            for (int i = 0; i < retSites.site.Length; i++)
            {
                for (int j = 0; j < sites.Length; j++)
                {
                    // Only siteCode[0] of each site is compared, using exact, case-sensitive
                    // string equality.
                    if (retSites.site[i].siteInfo.siteCode[0].Value == sites[j])
                    {
                        matches++;
                    }
                }
            }
            if (matches == sites.Length)
            {
                match = true;
            }
            return match;
        }

        /// <summary>
        /// Provides the sitename table from the connections string in the configuration file.
        /// </summary>
        /// <returns>site name string each of the arguments separated by a pipe (|) and in the proper order if parameter is not specified</returns>
        [WebMethod]
        public DataTable GetSitesTable()
        {
            string querySite = "";

            // The SQL is chosen by exact match on connType. MSAccess yields an empty DataTable
            // whose name carries the message, and any unmatched or null type falls through to
            // return null.
            if (connectionString.connType == "MSAccess")
            {
                querySite = @"Operation not allowed against MS Access";

                DataTable toReturn = new DataTable("Operation not allowed against MS Access");
                return toReturn;

            }

            if (connectionString.connType == "MSSQL")
            {
                // The column aliases rename the Sites columns (for example, site_id becomes
                // SiteID) in the returned table, which is named sites.
                querySite = @"SELECT site_id as SiteID, LocalX as localX,LocalY as localY, PosAccuracy_m as localAcc_m, latitude as lat, longitude as lon, SiteName as S_Name from Sites";
                return queryMSSQL(querySite, "sites");
            }

            if (connectionString.connType == "MySQL")
            {
                // MySQL uses the same SQL text and the same queryMSSQL helper as the MSSQL branch.
                querySite = @"SELECT site_id as SiteID, LocalX as localX,LocalY as localY, PosAccuracy_m as localAcc_m, latitude as lat, longitude as lon, SiteName as S_Name from Sites";
                return queryMSSQL(querySite, "sites");
            }
            return null;
        }
        #endregion

        #region cuahsi-vocabulary-services methods
        /// <summary>
        /// CV services: GetAllSampleTypes.
        /// </summary>
        /// <returns>Array of sample types</returns>
        [WebMethod(Description = "Get all sample types.")]
        public string[] GetAllSampleTypes()
        {
            // The terms come back sorted by Term and are copied in that order; an empty
            // SampleTypeCV table gives an empty array.
            DataTable terms = queryMSSQL("SELECT Term FROM SampleTypeCV ORDER BY Term", "SampleTypeCV");
            string[] sampleTypes = new string[terms.Rows.Count];
            for (int i = 0; i < terms.Rows.Count; i++)
            {
                sampleTypes[i] = terms.Rows[i]["Term"].ToString();
            }
            return sampleTypes;
        }
       #endregion

    }
}
