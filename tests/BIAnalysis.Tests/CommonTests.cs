using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using BIAnalysisCommon;
using BIAnalysisCommon.Business;
using BIAnalysisCommon.Parameters;
using BIAnalysisCommon.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.MultiSystem.Utilities;
using Xunit;

namespace BIAnalysis.Tests
{
    [Collection("Database")]
    public class CommonTests
    {
        private readonly Cl_DatabaseFixture vrcDatabase;

        public CommonTests(Cl_DatabaseFixture vrpDatabase)
        {
            vrcDatabase = vrpDatabase;
        }

        [Fact]
        public void ConnectionStringUsesSqlLoginOrIntegratedSecurity()
        {
            var lclLogin = new SqlConnectionStringBuilder(new Cl_CreateString().GenerateNewConnectionString("srv", "db", "user", "secret", false));
            var lclIntegrated = new SqlConnectionStringBuilder(new Cl_CreateString().GenerateNewConnectionString("srv", "db", "user", "secret", true));

            Assert.Equal(new object[] { "srv", "db", false, "user", "secret" }, new object[] { lclLogin.DataSource, lclLogin.InitialCatalog, lclLogin.IntegratedSecurity, lclLogin.UserID, lclLogin.Password });
            Assert.True(lclIntegrated.IntegratedSecurity);
            Assert.Equal("", lclIntegrated.UserID);
        }

        [Fact]
        public void ParametersGiveDefaultsAndReadBackASavedValue()
        {
            var lclParameters = new Cl_Parameters(Cl_Common.Common);
            Assert.Equal(10, lclParameters[Cl_ParameterName.cnsTimeout]);
            Assert.Equal(true, lclParameters[Cl_ParameterName.cnsAuthentication]);
            Assert.Equal(false, lclParameters[Cl_ParameterName.cnsUsePostWindowFiltering]);

            lclParameters[Cl_ParameterName.cnsServer] = "raporty";
            lclParameters.Save();

            Assert.Equal("raporty", new Cl_Parameters(Cl_Common.Common)[Cl_ParameterName.cnsServer]);
            lclParameters[Cl_ParameterName.cnsServer] = string.Empty;
            lclParameters.Save();
        }

        [Fact]
        public void HostStartUpInstallsProceduresThatAnswerWithRows()
        {
            using (var lclCommand = new SqlCommand("sp_bia_Sales", Cl_Connection.Connection) { CommandType = CommandType.StoredProcedure })
            {
                lclCommand.Parameters.AddWithValue("@DateFrom", new DateTime(2026, 1, 1));
                lclCommand.Parameters.AddWithValue("@DateTo", new DateTime(2026, 12, 31));
                lclCommand.Parameters.AddWithValue("@UserId", 0);
                lclCommand.Parameters.AddWithValue("@ShowOrders", true);
                var lclTable = new DataTable();
                lclTable.Load(lclCommand.ExecuteReader());

                Assert.Equal(6, lclTable.Rows.Count);
                Assert.Equal("ZK 1/2026", lclTable.Rows[0]["dok_DoDokNrPelny"]);
            }
        }

        [Fact]
        public void CompanyVatNumberIsTheNipDigits()
        {
            Assert.Equal("5211234567", new ClM_Administration().GetCompanyVATNumber(Cl_Connection.Connection));
        }

        [Fact]
        public void DatabaseManagerListsSubiektDatabasesAndTheirLicence()
        {
            var lclManager = new Cl_SubiektNavireoDatabaseManager(Cl_Connection.ConnectionString);

            var lclDatabases = lclManager.GetDatabases(lclManager.SystemTypes).ToList();
            var lclLicenses = lclManager.CheckSystemType("Subiekt_Demo", new Cl_LicenseProvider().GetLicenses()).ToList();

            Assert.Contains(lclDatabases, l => l.Name == "Subiekt_Demo" && l.SystemType == E_SystemType.Insubiekt_Dramevex);
            Assert.IsType<Cl_LicenseSubiekt>(Assert.Single(lclLicenses));
        }

        [Fact]
        public void UnknownDatabaseGivesSqlException()
        {
            using (var lclConnection = new SqlConnection(vrcDatabase.ConnectionString("Nie_Ma_Takiej")))
                Assert.Throws<SqlException>(() => lclConnection.Open());
        }
    }
}
