using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using BIAnalysisCommon;
using BIAnalysisCommon.Parameters;
using BIAnalysisSales.View;
using BIAnalysisPurchases.View;
using BIAnalysisSalesOrders.View;
using BiAnalysisWarehouseIssue.View;
using BiAnalysisWarehouseReceive.View;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using elmeTia.Controls.PeriodEdit.View;
using elmeTia.Utilities;
using Xunit;

namespace BIAnalysis.Tests
{
    [Collection("Database")]
    public class ModuleTests
    {
        public ModuleTests(Cl_DatabaseFixture vrpDatabase)
        {
        }

        private static BindingSource Rows(Control vrpPanel, string vrpName)
        {
            return Cl_Panels.Member<BindingSource>(vrpPanel, vrpName);
        }

        private static void Execute(string vrpSql)
        {
            using (var lclCommand = new SqlCommand(vrpSql, Cl_Connection.Connection))
                lclCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Presses the load button with the period unset while the database holds a document of the panel's kind
        /// dated today (the dates that an unset period editor gives): nothing is loaded and the editor shows the error.
        /// </summary>
        private static void AssertAnUnsetPeriodIsRefused(Control vrpPanel, string vrpRows, int vrpDocumentType)
        {
            Execute($"INSERT INTO dok__Dokument VALUES (900, {vrpDocumentType}, 'X 900', '', '', '', '{DateTime.Today:yyyy-MM-dd}', 1, 1, 1, 'Anna Nowak', 1, 6, NULL); " +
                "INSERT INTO dok_Pozycja VALUES (900, 900, 1, 1, 'szt', 1, 0, 10, 12.3, 10, 12.3, 5, 1)");
            try
            {
                Cl_Panels.Load(vrpPanel, null, null);
            }
            finally
            {
                Execute("DELETE FROM dok_Pozycja WHERE ob_Id = 900; DELETE FROM dok__Dokument WHERE dok_Id = 900");
            }
            Assert.Equal(0, Rows(vrpPanel, vrpRows).Count);
            Assert.Equal("Proszę podać poprawną datę.", Cl_Panels.Member<DXErrorProvider>(vrpPanel, "epvError").GetError(Cl_Panels.Member<Cl_PeriodEdit>(vrpPanel, "frdatPeriod")));
        }

        [Fact]
        public void SalesLoadsThePeriodsPositionsAndRefusesAnUnsetPeriod()
        {
            var lclPanel = Cl_Panels.Open(new UC_Sales());
            AssertAnUnsetPeriodIsRefused(lclPanel, "bsSales", 2);

            Cl_Panels.Load(lclPanel, new DateTime(2026, 1, 1), new DateTime(2026, 2, 28));

            Assert.Equal(new[] { "FS 1/2026", "FS 1/2026", "FS 2/2026" }, lclPanel.SalesDataSource.Select(l => l.DocumentNumber).ToArray());
            Cl_Panels.Close(lclPanel);
        }

        [Fact]
        public void WarehouseReceiveKeepsOnlyTheCheckedDocumentTypes()
        {
            var lclPanel = Cl_Panels.Open(new UC_WarehouseReceive());
            AssertAnUnsetPeriodIsRefused(lclPanel, "bsWarehouseReceive", 10);

            Cl_Panels.Load(lclPanel, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));
            Assert.Equal(new[] { 9, 9, 10, 10, 12, 35 }, lclPanel.SalesDataSource.Select(l => l.DocumentTypeValue).OrderBy(l => l).ToArray());

            Cl_Panels.Member<CheckedComboBoxEdit>(lclPanel, "frintDocumentType").EditValue = "9, 12, 35";
            Cl_Panels.Load(lclPanel, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));
            Assert.Equal(new[] { 9, 9, 12, 35 }, lclPanel.SalesDataSource.Select(l => l.DocumentTypeValue).OrderBy(l => l).ToArray());
            Cl_Panels.Close(lclPanel);
        }

        [Fact]
        public void PurchasesLoadsThePeriodsPositionsAndRefusesAnUnsetPeriod()
        {
            var lclPanel = Cl_Panels.Open(new UC_Purchases());
            AssertAnUnsetPeriodIsRefused(lclPanel, "bsPurchases", 1);

            Cl_Panels.Load(lclPanel, new DateTime(2026, 2, 1), new DateTime(2026, 12, 31));

            Assert.Equal(new[] { 1600m, 1440m }, lclPanel.DataSourcePurchases.Select(l => l.NetValue).ToArray());
            Cl_Panels.Close(lclPanel);
        }

        [Fact]
        public void WarehouseIssueShowsQuantitiesInTheBasicUnitWhenAsked()
        {
            var lclPanel = Cl_Panels.Open(new UC_WarehouseIssue());
            AssertAnUnsetPeriodIsRefused(lclPanel, "bsWarehouseIssue", 11);

            Cl_Panels.Load(lclPanel, new DateTime(2026, 1, 1), new DateTime(2026, 1, 31));
            Assert.Contains(lclPanel.SalesDataSource, l => l.Measure == "worek" && l.Quantity == 20m);

            Cl_Common.Parameters[Cl_ParameterName.cnsUseBasicUnitOfMeasure] = true;
            try
            {
                Cl_Panels.Load(lclPanel, new DateTime(2026, 1, 1), new DateTime(2026, 1, 31));
            }
            finally
            {
                Cl_Common.Parameters[Cl_ParameterName.cnsUseBasicUnitOfMeasure] = false;
            }
            Assert.Contains(lclPanel.SalesDataSource, l => l.Measure == "kg" && l.Quantity == 500m);
            Assert.Equal(2, lclPanel.SalesDataSource.Count);
            Cl_Panels.Close(lclPanel);
        }

        [Fact]
        public void SalesOrdersGiveEachRowItsStatusText()
        {
            var lclPanel = Cl_Panels.Open(new UC_SalesOrders());
            AssertAnUnsetPeriodIsRefused(lclPanel, "bsSalesOrders", 16);

            Cl_Panels.Load(lclPanel, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));

            Assert.Equal(new[] { "Zamówienie zrealizowane", "Zamówienie zrealizowane", "Zamówienie nie zrealizowane", "Zamówienie nie zrealizowane z rezerwacją", "Unieważniony" },
                lclPanel.SalesOrdersDataSource.Select(l => l.DocumentStatusName).ToArray());
            Cl_Panels.Close(lclPanel);
        }
    }
}
