using System;
using System.Data;

namespace waterOneFlow
{
    /// <summary>
    /// Tables of sites, variables and qualifiers as the service hands them on.
    /// </summary>
    public class DataTableWOMI
    {
        public DataTable TableSites;
        public DataTable TableVariables;
        public DataTable TableQualifiers;
    }
}
