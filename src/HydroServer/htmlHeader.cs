/*
 * Builds HTML fragments as strings for a per-site page: a header that opens a 720-pixel bordered
 * table, and a footer that closes it. Each header ends with an open <tr>, and getHTMLFooter begins
 * with </tr></table>, so a caller places its table cells between a header and the footer. The
 * footer also closes body and html, which neither header opens, so the caller must write those
 * opening tags. Site codes are split on ':' and only the second part is used in links and image
 * names.
 */
using System;
using waterOneFlow;
using WDR = System.Web.Services.Protocols;
using log4net;

namespace HydroServer
{
    static class htmlHeader
    {

        /// <summary>
        /// sitecode must contain a colon. "AB:101" gives 101 for the link, the alt text and the
        /// image names. A code with no colon makes Split(':')[1] throw IndexOutOfRangeException,
        /// and any third part, as in "AB:101:X", is dropped.
        /// </summary>
        public static string getSCADAHeader(string sitecode)
        {

            string header;
            
            header = "<table border=1 width=720>\n"+
            "<tr>\n" +
            "<td colspan=\"7\">" +
            "<a href=\"http://scada.example/scadaData/"+ sitecode.Split(':')[1] + ".htm\">\n";

            header += "<img height=75 width=120 alt=\"" + sitecode.Split(':')[1] + "\" src=\"http://scada.example/scadaData/" + sitecode.Split(':')[1] + ".jpg\">\n</a></td>\n";
            // This cell spans two rows, so the second row holds only the seven-column caption cell
            // before a new row is opened for the caller's data.
            header += "<td align=\"center\" rowspan=\"2\" colspan=\"4\">\n" +
            "<img width=8 alt=\"\" src=\"\">" +
            "<a title=\"Site Information\">Site</a>" +
            "<img width=7 alt=\"\" src=\"\">\n" +
            "</td></tr><tr>" +
            "<td align=\"center\" rowspan=\"1\" colspan=\"7\">\n" +
            "Measurement Bundle Data\n" +
            "</td></tr><tr>\n";
            
            return header;
        }

        /// <summary>
        /// Takes no input, so the returned text is the same on every call.
        /// </summary>
        public static string getHTMLFooter() 
        {
            string footer;

            // The leading </tr> closes the row left open by getSCADAHeader or getHeader.
            footer= "</tr>\n" +
            "</table>\n" +
            "<hr width=\"720\" align=\"left\">\n" +
            "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" +
            "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" +
            "<img width=3 hspace=0 src=\"\">" +
            "<a  title=\"Site\">Site</a>" +
            "<img width=3 hspace=\"2\" src=\"\">\n" +
            "<br>\n" +
            "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" +
            "<img width=8 hspace=0 src=\"\">" +
            "<a href=\"http://redwood.example/dataMgmt.htm\" title=\"Home Page\">Home Page</a>" +
            "<img width=9 hspace=\"3\" src=\"\">\n" +
            "<img width=7 hspace=0 src=\"\">" +
            "<a href=\"http://www.datacenter.example/\" title=\"Data Center\">Data Center</a>" +
            "<img width=14 hspace=\"4\" src=\"\">\n" +
            "<img width=8 hspace=0 src=\"\">" +
            "<a href=\"http://skywriter.example/skywriter_eng.html\" title=\"Skywriter\">Skywriter</a>" +
            "<img width=8 hspace=\"2\" src=\"\">\n" +
            "<img width=7 hspace=0 src=\"\">" +
            "<a href=\"http://www.marinelab.example\" title=\"Marine Research Lab\">Marine Research Lab</a>" +
            "<img width=15 hspace=\"3\" src=\"\">\n" +
            "<br>\n" +
            "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" +
            "<img width=6 hspace=0 src=\"\">" +
            "<a href=\"http://redwood.example/newic/\" title=\"Life Under Your Feet: Teacher's Network\">Life Under Your Feet: Teacher's Network</a>" +
            "<img width=2 hspace=\"3\" src=\"\">\n" +
            "<img width=5 hspace=0 src=\"\">" +
            "<a href=\"http://www.partnerboard.example/\" title=\"Partner Board\">Partner Board</a>" +
            "<img width=14 hspace=\"5\" src=\"\">\n" +
            "\n" +
            "</body>\n" +
            "</html>\n";

            return footer;
        }

        /// <summary>
        /// TableSites in searchWDC must hold at least one row, because row 0 supplies the site code
        /// and the variable to mark as selected; an empty table throws on Rows[0].
        /// </summary>
        public static string getHeader(DataTableWOMI searchWDC)
        { 
            string SiteName = searchWDC.TableSites.Rows[0]["SiteName"].ToString();
            // SiteCode needs a colon for the same reason as in getSCADAHeader; its second part
            // names the image and the site link.
            string sitecode = searchWDC.TableSites.Rows[0]["SiteCode"].ToString();

            string header;

            // The select's onChange script refers to sqwfrm, its variable field and an operation
            // field, so the page the caller builds must define all three for the submit to work.
            header =   "<TABLE border=1 width=720>\n"+
                    "<TR>\n"+
                    "<td colspan=\"7\">" +
                    "<a href=\"http://redwood.example/"+sitecode.Split(':')[1]+".png\">\n" +

                    "<img height=75 width=120 alt=\""+sitecode.Split(':')[1]+"\" src=\"http://redwood.example/"+
                    sitecode.Split(':')[1]+".png\">\n" +

                    "</a>\n" +
                    "</td>\n" +

                    "<td align=\"center\" rowspan=\"2\" colspan=\"4\">\n"+
                    "<img width=\"8\" alt=\"\"; src=\"\">"+
                    "<strong>" +
                    "<a href=\"http://redwood.example/cgi-bin/sitesites.pl?sites="+sitecode.Split(':')[1]+"\" title=\"Site Information\">SITE</a>"+
                    "</strong>"+
                    "<img width=\"7\" alt=\"\" src=\"\">\n"+
                    "</td>\n"+
                    "</tr>\n"+

                    "<tr>\n"+
                    "<td align=\"center\" rowspan=\"1\" colspan=\"7\">\n"+
                    "Variable " +
                    "<select name=\"Variable\" onChange=\"sqwfrm.variable.options[0].selected=true; operation.value='line'; submit()\">\n";

                    // Options are written only for TableVariables rows 4, 5, 7, 9 and 10, in that
                    // order, with the row index as the option value. Each one is skipped when the
                    // table has too few rows: with 8 rows, options 4, 5 and 7 appear and 9 and 10
                    // are left out.
                    int i =4;
                    
                    if (searchWDC.TableVariables.Rows.Count > i) 
                    {
                        // An option is marked selected when its VariableName equals the one in
                        // TableSites row 0, compared as exact strings after ToString; if no row
                        // matches, no option is selected.
                        if (searchWDC.TableSites.Rows[0]["VariableName"].ToString() == searchWDC.TableVariables.Rows[i]["VariableName"].ToString()) 
                        {
                            header += "<option value=4 selected>"+ searchWDC.TableVariables.Rows[i]["VariableName"].ToString() +"</option>\n";
                        }
                        else 
                        {
                            header += "<option value=4>"+ searchWDC.TableVariables.Rows[i]["VariableName"].ToString() +"</option>\n";
                        }
                    }

                    i = 5;

                    

                    if (searchWDC.TableVariables.Rows.Count > i)
                    {
                        if (searchWDC.TableSites.Rows[0]["VariableName"].ToString() == searchWDC.TableVariables.Rows[i]["VariableName"].ToString()) 
                        {
                            header += "<option value=5 selected>"+ searchWDC.TableVariables.Rows[i]["VariableName"].ToString() +"</option>\n";
                        }
                        else 
                        {
                            header += "<option value=5>"+ searchWDC.TableVariables.Rows[i]["VariableName"].ToString() +"</option>\n";
                        }
                    }



                    i = 7;

                    
                     
                    if (searchWDC.TableVariables.Rows.Count > i)
                    {
                        if (searchWDC.TableSites.Rows[0]["VariableName"].ToString() == searchWDC.TableVariables.Rows[i]["VariableName"].ToString()) 
                        {
                            header += "<option value=7 selected>"+ searchWDC.TableVariables.Rows[i]["VariableName"].ToString() +"</option>\n";
                        }
                         else 
                         {
                            header +="<option value=7>"+ searchWDC.TableVariables.Rows[i]["VariableName"].ToString() +"</option>\n";
                         }
                    }

                    i = 9;

                    if (searchWDC.TableVariables.Rows.Count > i)
                    {
                        if (searchWDC.TableSites.Rows[0]["VariableName"].ToString() == searchWDC.TableVariables.Rows[i]["VariableName"].ToString()) 
                        {
                            header +="<option value=9 selected>"+ searchWDC.TableVariables.Rows[i]["VariableName"].ToString() +"</option>\n";
                        }
                        else 
                        {
                            header +="<option value=9>"+ searchWDC.TableVariables.Rows[i]["VariableName"].ToString() +"</option>\n";
                        }
                    }

                    // Row 10 needs at least 11 rows; the Rows.Count > i test is what keeps each
                    // lookup in range.
                    i = 10;
                    if (searchWDC.TableVariables.Rows.Count > i)
                    {
                        if (searchWDC.TableSites.Rows[0]["VariableName"].ToString() == searchWDC.TableVariables.Rows[i]["VariableName"].ToString()) 
                        {
                            header +="<option value=10 selected>"+ searchWDC.TableVariables.Rows[i]["VariableName"].ToString() +"</option>\n";
                        }
                        else 
                        {
                            header +="<option value=10>"+ searchWDC.TableVariables.Rows[i]["VariableName"].ToString() +"</option>\n";
                        }
                    }

                   
                // Closes the select and the caption row, then opens the row the caller fills,
                // matching the ending of getSCADAHeader.
                header += "</select>\n"+
                    "Data\n" +
                    "</td>\n"+
                    "</tr>\n"+
                    "<tr>\n";
        
            return header;
        }
    }
}
