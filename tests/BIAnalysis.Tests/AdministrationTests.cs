/*
 * Drives the administration form against the shared database server. Each test fills in the
 * report-server fields with a SQL login, presses save, and checks what followed: the dialog
 * result, the last message, a validation error and the stored program parameters. The form's
 * controls are private designer fields reached by name, so renaming a control breaks these tests.
 * The parameters are static and shared with the other tests of the collection, so Dispose puts the
 * report server back to none and saves that.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using BIAnalysisCommon;
using BIAnalysisCommon.Parameters;
using BIAnalysisCommon.Utilities;
using BIAnalysisCommon.View;
using DevExpress.XtraEditors;
using elmeTia.Controls.Administration.View;
using elmeTia.Utilities;
using Xunit;

namespace BIAnalysis.Tests
{
    [Collection("Database")]
    public class AdministrationTests : IDisposable
    {
        private readonly Cl_DatabaseFixture vrcDatabase;
        private readonly Frm_Administration vrcForm;

        public AdministrationTests(Cl_DatabaseFixture vrpDatabase)
        {
            vrcDatabase = vrpDatabase;
            // A new form is built and shown for each test, because xUnit creates one instance per
            // test; the refusal test checks that it stays visible.
            vrcForm = new Frm_Administration(Cl_Common.Common, new Cl_LicenseProvider().GetLicenses());
            vrcForm.Show();
        }

        private T Control<T>(string vrpName)
        {
            return Cl_Panels.Member<T>(vrcForm, vrpName);
        }

        /// <summary>
        /// Ticks "use a different server", unticks authentication and gives the sa/demo login, the
        /// same settings that ModuleTests.UseReportDatabase writes straight into the parameters.
        /// </summary>
        private void SaveReportServer(string vrpServer, string vrpDatabase)
        {
            Control<CheckEdit>("frbitUseDifferentServer").Checked = true;
            Control<CheckEdit>("frbitAuthentication").Checked = false;
            Control<TextEdit>("frtxtServer").Text = vrpServer;
            Control<TextEdit>("frtxtDatabase").Text = vrpDatabase;
            Control<TextEdit>("frtxtUser").Text = "sa";
            Control<TextEdit>("frtxtPassword").Text = "demo";
            Control<SimpleButton>("btnSave").PerformClick();
        }

        /// <summary>
        /// The form is disposed before the parameters are reset, and Save writes the reset values
        /// into the fixture's parameters folder, so the next test starts with no report server.
        /// </summary>
        public void Dispose()
        {
            vrcForm.Dispose();
            Cl_Common.Parameters[Cl_ParameterName.cnsUseDifferentServer] = false;
            Cl_Common.Parameters[Cl_ParameterName.cnsServer] = string.Empty;
            Cl_Common.Parameters[Cl_ParameterName.cnsDatabase] = string.Empty;
            Cl_Common.Parameters[Cl_ParameterName.cnsAuthentication] = true;
            Cl_Common.Parameters.Save();
        }

        [Fact]
        public void SavingAReportServerInstallsTheProceduresThere()
        {
            // Clearing the pool first leaves only connections that are still in use in the
            // baseline, so idle pooled connections from earlier tests cannot hide a new one.
            SqlConnection.ClearAllPools();
            int[] lclPorts = vrcDatabase.ConnectionPorts();
            SaveReportServer("127.0.0.1," + vrcDatabase.Port, "Subiekt_Raporty");
            // the install's connections are closed: none stays open once the pool is cleared
            SqlConnection.ClearAllPools();
            // Except keeps only the ports that were not in the baseline; an empty result means
            // every connection the save opened has been closed.
            Assert.Empty(vrcDatabase.ConnectionPorts().Except(lclPorts));

            Assert.Equal(DialogResult.OK, vrcForm.DialogResult);
            Assert.Equal("Subiekt_Raporty", Cl_ProgramParameters.DataBase);
            // Subiekt_Raporty is seeded as a copy of Subiekt_Demo, so the installed procedure
            // returns the same four purchase rows for 2026 that the purchases refresh test loads
            // from the host's database.
            using (SqlConnection lclConnection = new Cl_ConnectionCreator().GetNewOpenedConnection())
            using (var lclCommand = new SqlCommand("sp_bia_Purchases", lclConnection) { CommandType = CommandType.StoredProcedure })
            {
                lclCommand.Parameters.AddWithValue("@DateFrom", new DateTime(2026, 1, 1));
                lclCommand.Parameters.AddWithValue("@DateTo", new DateTime(2026, 12, 31));
                lclCommand.Parameters.AddWithValue("@UserId", 0);
                var lclTable = new DataTable();
                lclTable.Load(lclCommand.ExecuteReader());
                Assert.Equal(4, lclTable.Rows.Count);
            }
        }

        [Fact]
        public void AReportDatabaseOfAnotherCompanyIsRefused()
        {
            // The fixture seeds Subiekt_Inna with a different NIP, so the VAT number check refuses
            // it.
            SaveReportServer("127.0.0.1," + vrcDatabase.Port, "Subiekt_Inna");

            Assert.Equal("NIP klienta nie jest zgodny z NIPem bazy dodatkowej", Cl_ProgramMessages.LastMessage);
            Assert.True(vrcForm.Visible);
            // The database parameter is still empty because Dispose of the previous test reset it
            // and the refused save stored nothing.
            Assert.Equal(string.Empty, Cl_ProgramParameters.DataBase);
        }

        [Fact]
        public void AnEmptyServerNameIsRefusedByTheValidation()
        {
            SaveReportServer(string.Empty, "Subiekt_Raporty");

            Assert.Equal("Nazwa serwera nie może być pusta", vrcForm.Validation.GetError(Control<TextEdit>("frtxtServer")));
            // The validation stops the save before anything is stored, so this flag stays false
            // even though its checkbox was ticked.
            Assert.False(Cl_ProgramParameters.UseDifferentServer);
        }
    }
}
