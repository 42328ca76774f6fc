/*
 * Checks common-library pieces against the host's connection to Subiekt_Demo: the connection
 * string builder, the company VAT number read from the database, and the listing of databases and
 * their matching licence.
 */
using System.Data.SqlClient;
using System.Linq;
using BIAnalysisCommon;
using BIAnalysisCommon.Business;
using BIAnalysisCommon.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.MultiSystem.Utilities;
using Xunit;

namespace BIAnalysis.Tests
{
    [Collection("Database")]
    public class CommonTests
    {
        public CommonTests(Cl_DatabaseFixture vrpDatabase)
        {
        }

        [Fact]
        public void ConnectionStringUsesSqlLoginOrIntegratedSecurity()
        {
            var lclLogin = new SqlConnectionStringBuilder(new Cl_CreateString().GenerateNewConnectionString("srv", "db", "user", "secret", false));
            // Passing true as the last argument switches the builder to integrated security, and
            // then the user is left empty even though one was passed.
            var lclIntegrated = new SqlConnectionStringBuilder(new Cl_CreateString().GenerateNewConnectionString("srv", "db", "user", "secret", true));

            Assert.Equal(new object[] { "srv", "db", false, "user", "secret" }, new object[] { lclLogin.DataSource, lclLogin.InitialCatalog, lclLogin.IntegratedSecurity, lclLogin.UserID, lclLogin.Password });
            Assert.True(lclIntegrated.IntegratedSecurity);
            Assert.Equal("", lclIntegrated.UserID);
        }

        [Fact]
        public void CompanyVatNumberIsTheNipDigits()
        {
            // The seed holds the NIP with dashes, and the method returns only its digits.
            Assert.Equal("5211234567", new ClM_Administration().GetCompanyVATNumber(Cl_Connection.Connection));
        }

        [Fact]
        public void DatabaseManagerListsSubiektDatabasesAndTheirLicence()
        {
            // Uses the connection string that the host's start-up stored in Cl_Connection.
            var lclManager = new Cl_SubiektNavireoDatabaseManager(Cl_Connection.ConnectionString);

            var lclDatabases = lclManager.GetDatabases(lclManager.SystemTypes).ToList();
            var lclLicenses = lclManager.CheckSystemType("Subiekt_Demo", new Cl_LicenseProvider().GetLicenses()).ToList();
            var lclScripts = new Cl_LicenseSubiekt().Scripts.ToList();

            Assert.Contains(lclDatabases, l => l.Name == "Subiekt_Demo" && l.SystemType == E_SystemType.Insubiekt_Dramevex);
            // Exactly one licence matches the demo database, and it is the Subiekt one.
            Assert.IsType<Cl_LicenseSubiekt>(Assert.Single(lclLicenses));
            // the host installs each script of the licence once
            Assert.Equal(lclScripts.Distinct(), lclScripts);
        }
    }
}
