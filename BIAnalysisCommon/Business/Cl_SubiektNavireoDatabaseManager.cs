/*
 * Finds databases on a SQL Server instance that carry the database-level extended property inspdm
 * or inspdmQuattro, and maps them to E_SystemType.Insubiekt_Dramevex or Insubiekt_Quattro. Both
 * public operations turn the requested types into property names and build one batch with
 * GetAllDatabasesWithExCommand. Each then opens its own connection from the stored connection
 * string and reads rows ordered by name. GetDatabases returns every match. CheckSystemType keeps
 * only the rows for one database name and returns the matching license objects. Errors go to
 * Cl_Common.Messages.Error, and the method returns whatever was read before the error.
 */
namespace BIAnalysisCommon.Business
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Text;
    using BIAnalysisCommon.Utilities;
    using elmeTia.Utilities.MultiSystem.Utilities;
    using elmeTia.Utilities.Utilities;

    public class Cl_SubiektNavireoDatabaseManager : Cl_DatabaseManagerBase
    {
        public Cl_SubiektNavireoDatabaseManager(string vrpConnectionString)
            : base(vrpConnectionString)
        {
        }

        public override IEnumerable<Cl_Database> GetDatabases(IEnumerable<E_SystemType> vrpSystemTypes)
        {
            return this.GetSubiektNavireoDatabases(vrpSystemTypes);
        }

        public override IEnumerable<I_LicenseDetails> CheckSystemType(string vrpDatabaseName, IEnumerable<I_LicenseDetails> vrpLicenseTypes)
        {
            return this.CheckSubiektNavireoSystemType(vrpDatabaseName, vrpLicenseTypes);
        }

        /// <summary>
        /// Lists the two system types this manager recognises. The iterator rebuilds the sequence
        /// on each enumeration.
        /// </summary>
        public override IEnumerable<E_SystemType> SystemTypes
        {
            get
            {
                yield return E_SystemType.Insubiekt_Dramevex;
                yield return E_SystemType.Insubiekt_Quattro;
            }
        }

        /// <summary>
        /// Builds one batch that collects each database's class 0 (database-level) extended
        /// properties into temp table #EP. It uses sp_msforeachdb, which runs the quoted statement
        /// once per database with that database's name in place of '?'. The batch then joins #EP to
        /// sys.databases for online databases only and drops #EP at its end. For the names inspdm
        /// and inspdmQuattro, the filter becomes AND PropertyName IN ('inspdm', 'inspdmQuattro').
        /// </summary>
        private string GetAllDatabasesWithExCommand(IEnumerable<string> vrpExtendedProperties)
        {
            StringBuilder lcmComm = new StringBuilder("CREATE TABLE #EP (DatabaseName varchar(255), PropertyName varchar(max), PropertyValue varchar(max)) EXEC sp_msforeachdb 'INSERT INTO #EP SELECT ''?'' AS DatabaseName, CAST(name AS varchar), CAST(Value AS varchar) FROM [?].sys.extended_properties WHERE class=0' SELECT db.Name, #EP.PropertyName, #EP.PropertyValue FROM sys.databases db LEFT OUTER JOIN #EP ON db.name = #EP.DatabaseName WHERE databasepropertyex(db.Name, 'status' ) = 'ONLINE' ");

            // The IN filter also drops databases that have none of the names, because their joined
            // PropertyName is NULL.
            if (vrpExtendedProperties.Any())
            {
                lcmComm.Append(string.Format("AND PropertyName IN ('{0}') ", string.Join("', '", vrpExtendedProperties.ToArray())));
            }

            lcmComm.Append("ORDER BY name DROP TABLE #EP");

            return lcmComm.ToString();
        }

        /// <summary>
        /// Adds one Cl_Database per returned row, so a database that carries both properties
        /// appears twice, once per type. If vrpSystemTypes holds neither supported type, no query
        /// runs and the list stays empty.
        /// </summary>
        private IEnumerable<Cl_Database> GetSubiektNavireoDatabases(IEnumerable<E_SystemType> vrpSystemTypes)
        {
            List<Cl_Database> lcoDatabases = new List<Cl_Database>();

            if (vrpSystemTypes.Any(l => l == E_SystemType.Insubiekt_Dramevex || l == E_SystemType.Insubiekt_Quattro))
            {
                // The enclosing check guarantees at least one supported type, so at least one name
                // is added and the IN filter always applies.
                List<string> vrtExtendedProperties = new List<string>();

                if (vrpSystemTypes.Any(l => l == E_SystemType.Insubiekt_Dramevex))
                {
                    vrtExtendedProperties.Add("inspdm");
                }

                if (vrpSystemTypes.Any(l => l == E_SystemType.Insubiekt_Quattro))
                {
                    vrtExtendedProperties.Add("inspdmQuattro");
                }

                using (SqlConnection lclConnection = new SqlConnection(this.vrcConnectionString))
                {
                    SqlCommand lclDatabaseCommand = lclConnection.CreateCommand();
                    lclDatabaseCommand.CommandType = CommandType.Text;
                    lclDatabaseCommand.CommandText = this.GetAllDatabasesWithExCommand(vrtExtendedProperties);

                    lclConnection.Open();

                    try
                    {
                        SqlDataReader lclReader = lclDatabaseCommand.ExecuteReader();

                        while (lclReader.Read())
                        {
                            // Column 1 is the property name. Because of the IN filter, any value
                            // other than inspdm here can only be inspdmQuattro.
                            lcoDatabases.Add(new Cl_Database()
                            {
                                Name = lclReader[0].ToString(),
                                SystemType = lclReader[1].ToString() == "inspdm" ? E_SystemType.Insubiekt_Dramevex : E_SystemType.Insubiekt_Quattro
                            });
                        }
                    }
                    catch (Exception lclEx)
                    {
                        Cl_Common.Messages.Error(lclEx.Message);
                    }
                }
            }

            return lcoDatabases;
        }

        /// <summary>
        /// Each supported system type should occur exactly once in vrpLicenseTypes, because Single
        /// picks the license for each matching row. A second license of the same type throws, and
        /// the catch reports that error. For example, a database that carries only inspdm yields
        /// just the Dramevex license, and an unknown name yields an empty list.
        /// </summary>
        private IEnumerable<I_LicenseDetails> CheckSubiektNavireoSystemType(string vrpDatabaseName, IEnumerable<I_LicenseDetails> vrpLicenseTypes)
        {
            List<I_LicenseDetails> lcoLicenses = new List<I_LicenseDetails>();

            if (vrpLicenseTypes.Any(l => l.System == E_SystemType.Insubiekt_Dramevex || l.System == E_SystemType.Insubiekt_Quattro))
            {
                List<string> vrtExtendedProperties = new List<string>();

                if (vrpLicenseTypes.Any(l => l.System == E_SystemType.Insubiekt_Dramevex))
                {
                    vrtExtendedProperties.Add("inspdm");
                }

                if (vrpLicenseTypes.Any(l => l.System == E_SystemType.Insubiekt_Quattro))
                {
                    vrtExtendedProperties.Add("inspdmQuattro");
                }

                using (SqlConnection lclConnection = new SqlConnection(this.vrcConnectionString))
                {
                    SqlCommand lclDatabaseCommand = lclConnection.CreateCommand();
                    lclDatabaseCommand.CommandType = CommandType.Text;
                    lclDatabaseCommand.CommandText = this.GetAllDatabasesWithExCommand(vrtExtendedProperties);

                    lclConnection.Open();

                    try
                    {
                        SqlDataReader lclReader = lclDatabaseCommand.ExecuteReader();

                        while (lclReader.Read())
                        {
                            // Only the passed name is trimmed, and the comparison is
                            // case-sensitive. For example, " Sales " matches a database named
                            // Sales.
                            if (lclReader[0].ToString() == vrpDatabaseName.Trim())
                            {
                                I_LicenseDetails lclLicenseDetails = lclReader[1].ToString() == "inspdm" ? vrpLicenseTypes.Single(l => l.System == E_SystemType.Insubiekt_Dramevex) : vrpLicenseTypes.Single(l => l.System == E_SystemType.Insubiekt_Quattro);
                                lcoLicenses.Add(lclLicenseDetails);
                            }
                        }
                    }
                    catch (Exception lclEx)
                    {
                        Cl_Common.Messages.Error(lclEx.Message);
                    }
                }
            }

            return lcoLicenses;
        }
    }    
}
