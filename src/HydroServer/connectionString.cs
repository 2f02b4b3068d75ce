/*
 * Reads database and account settings from the application's AppSettings into static fields the
 * first time the class is used. The values are not read again, so a changed configuration takes
 * effect only after the application restarts. A missing key leaves its field null.
 */
using System.Configuration;
namespace HydroServer
{
    static class connectionString
    {
        // connection string for (MSAcess, MSSQL, MYSQL, PostgreSQL database)
        static public string connectionStringMSAccess =  System.Configuration.ConfigurationManager.AppSettings["HydroServerDBConnectionString"];
        static public string connectionStringMSAccess2 =  System.Configuration.ConfigurationManager.AppSettings["HydroServerDBConnectionString2"];
        static public string connectionStringMSAccess3 =  System.Configuration.ConfigurationManager.AppSettings["HydroServerDBConnectionString3"];

        /// <summary>
        /// connType is compared as an exact string with MSAccess, MSSQL and MySQL in GetSitesTable;
        /// any other value, including null, matches no branch.
        /// </summary>
        static public string connType = System.Configuration.ConfigurationManager.AppSettings["DBType"];
        static public string UserTable = System.Configuration.ConfigurationManager.AppSettings["UserTable"];
        static public string ODMUser = System.Configuration.ConfigurationManager.AppSettings["ODMUser"];

        //more generic
        static public string databaseServer = System.Configuration.ConfigurationManager.AppSettings["DBServerName"];
        /// <summary>
        /// The DB* settings are held separately here and are not combined into a connection string.
        /// </summary>
        static public string databaseName = System.Configuration.ConfigurationManager.AppSettings["DBName"];
        static public string databaseUID = System.Configuration.ConfigurationManager.AppSettings["DBUID"];
        static public string databaseUserPassword = System.Configuration.ConfigurationManager.AppSettings["DBPassword"];

        static public string connStringValue4 = System.Configuration.ConfigurationManager.AppSettings["HydroServerDBConnectionString4"];
        /// <summary>
        /// connStringValue, connectionStringMSAccess, connectionStringMSSQL and
        /// connectionStringMySQL all read the same key, HydroServerDBConnectionString, so they
        /// start with the same value; only the numbered keys differ.
        /// </summary>
        static public string connStringValue = System.Configuration.ConfigurationManager.AppSettings["HydroServerDBConnectionString"];
        static public string connStringValue2 = System.Configuration.ConfigurationManager.AppSettings["HydroServerDBConnectionString2"];
        static public string connStringValue3 = System.Configuration.ConfigurationManager.AppSettings["HydroServerDBConnectionString3"];
        static public string connStringValue1 = System.Configuration.ConfigurationManager.AppSettings["HydroServerDBConnectionString1"];

        // connection string for MS SQL database
        static public string connectionStringMSSQL =  System.Configuration.ConfigurationManager.AppSettings["HydroServerDBConnectionString"];

        // connection string for MY SQL server database
        static public string connectionStringMySQL =  System.Configuration.ConfigurationManager.AppSettings["HydroServerDBConnectionString"];

    }
}
