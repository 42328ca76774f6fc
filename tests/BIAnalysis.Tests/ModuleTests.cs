/*
 * Opens each analysis panel (sales, warehouse receive, purchases, warehouse issue, sales orders)
 * in a form and loads it from Subiekt_Demo. The tests check that an unset period is refused, which
 * rows a period gives, pivot totals, and loading from a report server, including that its
 * connections are released. The helpers add temporary documents with ids 900 to 904 through the
 * host's shared connection and delete them in finally blocks, so later loads see only the seed
 * data. Parameters that a test changes are static and shared by the collection, so each one is
 * reset in a finally block.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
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
using DevExpress.XtraPivotGrid;
using elmeTia.Controls.FormManager.Interface;
using elmeTia.Controls.PeriodEdit.View;
using elmeTia.Utilities;
using Xunit;

namespace BIAnalysis.Tests
{
    [Collection("Database")]
    public class ModuleTests
    {
        /// <summary>
        /// The caption of the pivot's grand total; Cell uses it as the column text and, for the
        /// total row, as the row text.
        /// </summary>
        private const string cnsTotal = "Suma końcowa";
        private readonly Cl_DatabaseFixture vrcDatabase;

        public ModuleTests(Cl_DatabaseFixture vrpDatabase)
        {
            vrcDatabase = vrpDatabase;
        }

        private static BindingSource Rows(Control vrpPanel, string vrpName)
        {
            return Cl_Panels.Member<BindingSource>(vrpPanel, vrpName);
        }

        private static void Execute(string vrpSql)
        {
            // Runs on the host's own connection, which the host's start-up opened; a SqlCommand on
            // a closed connection throws.
            using (var lclCommand = new SqlCommand(vrpSql, Cl_Connection.Connection))
                lclCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Presses the load button with the period unset while the database holds a document of the panel's kind
        /// dated today (the dates that an unset period editor gives): nothing is loaded and the editor shows the error.
        /// </summary>
        private static void AssertAnUnsetPeriodIsRefused(Control vrpPanel, string vrpRows, int vrpDocumentType)
        {
            // The document is dated today, which is the range an unset period editor gives, so it
            // would show up if the load ran; a row count of zero then proves that the load was
            // refused and not merely empty.
            Execute($"INSERT INTO dok__Dokument VALUES (900, {vrpDocumentType}, 'X 900', '', '', '', '{DateTime.Today:yyyy-MM-dd}', 1, 1, 1, 'Anna Nowak', 1, 6, NULL); " +
                "INSERT INTO dok_Pozycja VALUES (900, 900, 1, 1, 'szt', 1, 0, 10, 12.3, 10, 12.3, 5, 1)");
            try
            {
                Cl_Panels.Load(vrpPanel, null, null);
            }
            finally
            {
                // The cleanup runs even if the load throws, so the extra document never reaches
                // the next load.
                Execute("DELETE FROM dok_Pozycja WHERE ob_Id = 900; DELETE FROM dok__Dokument WHERE dok_Id = 900");
            }
            Assert.Equal(0, Rows(vrpPanel, vrpRows).Count);
            // The error is read from the panel's DXErrorProvider for the period editor control.
            Assert.Equal("Proszę podać poprawną datę.", Cl_Panels.Member<DXErrorProvider>(vrpPanel, "epvError").GetError(Cl_Panels.Member<Cl_PeriodEdit>(vrpPanel, "frdatPeriod")));
        }

        private static PivotCell Cell(Control vrpPanel, string vrpField, string vrpRow)
        {
            var lclField = Cl_Panels.Member<PivotGridField>(vrpPanel, vrpField);
            // Single throws unless exactly one cell matches the data field, the row text and the
            // grand-total column.
            return Cl_Panels.Member<PivotGridControl>(vrpPanel, "pgcAnalysisPivot").Cells.Single(l => l.DataField == lclField && l.RowText == vrpRow && l.ColumnText == cnsTotal);
        }

        /// <summary>
        /// Puts a field into an area through the pivot's context menu, as the user does.
        /// </summary>
        private static void MoveField(Control vrpPanel, string vrpCaption, string vrpArea)
        {
            var lclPivot = Cl_Panels.Member<PivotGridControl>(vrpPanel, "pgcAnalysisPivot");
            // The field list lives in the context menu of the grid inside the pivot: each top
            // item's submenu holds the field captions, and each field's own submenu holds the
            // areas.
            ContextMenuStrip lclMenu = lclPivot.Controls.OfType<DataGridView>().Single().ContextMenuStrip;
            // The menu is shown before its items are searched and closed before the area item is
            // clicked.
            lclMenu.Show(lclPivot, Point.Empty);
            ToolStripMenuItem lclField = lclMenu.Items.OfType<ToolStripMenuItem>().SelectMany(l => l.DropDownItems.OfType<ToolStripMenuItem>()).Single(l => l.Text == vrpCaption);
            lclMenu.Close();
            lclField.DropDownItems.OfType<ToolStripMenuItem>().Single(l => l.Text == vrpArea).PerformClick();
        }

        /// <summary>
        /// Loads the discount of one product that stands twice on each of two documents of the kind, dated 2025-06-02.
        /// </summary>
        private static decimal DiscountOfOneProductOnTwoDocuments(Control vrpPanel, int vrpDocumentType)
        {
            // Document 901 has two positions of quantity 1 with discounts 10 and 20; document 902
            // has one of quantity 1 with discount 30 and one of quantity 3 with discount 50. Sales
            // weights by quantity (15 and 45, mean 30); Purchases divides the summed discounts by
            // the summed quantities (15 and 20, mean 17.5).
            Execute($"INSERT INTO dok__Dokument VALUES (901, {vrpDocumentType}, 'X 901', '', '', '', '2025-06-02', 1, 1, 1, 'Anna Nowak', 1, 6, NULL), " +
                $"(902, {vrpDocumentType}, 'X 902', '', '', '', '2025-06-02', 1, 1, 1, 'Anna Nowak', 1, 6, NULL); " +
                "INSERT INTO dok_Pozycja VALUES (901, 901, 1, 1, 'szt', 1, 10, 10, 12.3, 10, 12.3, 5, 1), (902, 901, 1, 1, 'szt', 1, 20, 10, 12.3, 10, 12.3, 5, 1), " +
                "(903, 902, 1, 1, 'szt', 1, 30, 10, 12.3, 10, 12.3, 5, 1), (904, 902, 1, 3, 'szt', 3, 50, 10, 12.3, 30, 36.9, 15, 1)");
            try
            {
                // The discount field is put into the data area before the load, so that Cell finds
                // a cell for it.
                Cl_Panels.Member<PivotGridField>(vrpPanel, "fieldDiscount").Area = PivotArea.DataArea;
                Cl_Panels.Load(vrpPanel, new DateTime(2025, 6, 1), new DateTime(2025, 6, 30));
            }
            finally
            {
                Execute("DELETE FROM dok_Pozycja WHERE ob_Id BETWEEN 901 AND 904; DELETE FROM dok__Dokument WHERE dok_Id IN (901, 902)");
            }
            // Reads the grand-total cell, whose value is a boxed decimal.
            return (decimal)Cell(vrpPanel, "fieldDiscount", cnsTotal).Value;
        }

        /// <summary>
        /// Sets the report server's parameters to a database of the stand-in (SQL login), or back to none.
        /// </summary>
        private void UseReportDatabase(string vrpDatabase)
        {
            // An empty name means no report server.
            bool lclUsed = vrpDatabase != string.Empty;
            // With a database, the parameters get a SQL login (sa/demo) on the fixture's port with
            // authentication off; with none, every value is cleared and authentication is turned
            // back on. Nothing is saved, so only the values held in memory change.
            Cl_Common.Parameters[Cl_ParameterName.cnsUseDifferentServer] = lclUsed;
            Cl_Common.Parameters[Cl_ParameterName.cnsServer] = lclUsed ? "127.0.0.1," + vrcDatabase.Port : string.Empty;
            Cl_Common.Parameters[Cl_ParameterName.cnsDatabase] = vrpDatabase;
            Cl_Common.Parameters[Cl_ParameterName.cnsAuthentication] = !lclUsed;
            Cl_Common.Parameters[Cl_ParameterName.cnsUser] = lclUsed ? "sa" : string.Empty;
            Cl_Common.Parameters[Cl_ParameterName.cnsPassword] = lclUsed ? "demo" : string.Empty;
        }

        /// <summary>
        /// Loads from a report server. From a database without the procedures the load fails and the pivot shows the emptied
        /// rows; from the host's own database it shows the rows again, and a further load opens only the host's new
        /// connection: the report connections of the load before are back in the pool. So is the presenter's: clearing
        /// the pool right after its load closes it (one still in use would stay open).
        /// </summary>
        private void AssertTheReportServerIsLoadedFromAndReleased(Control vrpPanel)
        {
            var lclPivot = Cl_Panels.Member<PivotGridControl>(vrpPanel, "pgcAnalysisPivot");
            // The presenter is a private field; its one public method whose name starts with
            // "Load" is found by reflection, and Single throws if there is none or more than one.
            object lclPresenter = Cl_Panels.Member<object>(vrpPanel, "vrcPresenter");
            MethodInfo lclLoad = lclPresenter.GetType().GetMethods().Single(l => l.Name.StartsWith("Load"));
            DateTime lclFrom = new DateTime(2026, 1, 1), lclTo = new DateTime(2026, 12, 31);
            try
            {
                // Subiekt_Inna has no procedures, so the load fails, and only total cells are left
                // in the pivot.
                UseReportDatabase("Subiekt_Inna");
                Cl_Panels.Load(vrpPanel, lclFrom, lclTo);
                Assert.DoesNotContain(lclPivot.Cells, l => !l.IsTotal);

                UseReportDatabase("Subiekt_Demo");
                // The pool is cleared so that this load opens new report connections, which go
                // back to the pool before the snapshot below.
                SqlConnection.ClearAllPools();
                Cl_Panels.Load(vrpPanel, lclFrom, lclTo);
                Assert.Contains(lclPivot.Cells, l => !l.IsTotal);
                int[] lclPorts = vrcDatabase.ConnectionPorts();
                Cl_Panels.Load(vrpPanel, lclFrom, lclTo);
                // Exactly one new port means the second load reused the pooled report connections
                // and opened only the host's new one.
                Assert.Single(vrcDatabase.ConnectionPorts().Except(lclPorts));

                SqlConnection.ClearAllPools();
                lclPorts = vrcDatabase.ConnectionPorts();
                // Calls the presenter directly with the same dates, bypassing the panel.
                lclLoad.Invoke(lclPresenter, new object[] { lclFrom, lclTo });
                SqlConnection.ClearAllPools();
                // No new port after the pool is cleared means the presenter's connection had been
                // returned to the pool, not left in use.
                Assert.Empty(vrcDatabase.ConnectionPorts().Except(lclPorts));
            }
            finally
            {
                // The report server is reset even when an assertion fails, so later tests load
                // from the host's database.
                UseReportDatabase(string.Empty);
            }
        }

        [Fact]
        public void SalesLoadsThePeriodsPositionsAndRefusesAnUnsetPeriod()
        {
            var lclPanel = Cl_Panels.Open(new UC_Sales());
            // Runs first, so the temporary document is already gone before the real period is
            // loaded.
            AssertAnUnsetPeriodIsRefused(lclPanel, "bsSales", 2);

            Cl_Panels.Load(lclPanel, new DateTime(2026, 1, 1), new DateTime(2026, 2, 28));

            // January and February 2026 give three positions, two of them on the same invoice, in
            // this order.
            Assert.Equal(new[] { "FS 1/2026", "FS 1/2026", "FS 2/2026" }, lclPanel.SalesDataSource.Select(l => l.DocumentNumber).ToArray());

            MoveField(lclPanel, "Wartość stawki VAT", "Dane");
            // When the positions have different VAT rates, the grand total holds the text "Różne
            // stawki", not a number.
            Assert.Equal("Różne stawki", Cell(lclPanel, "fieldVatValue1", cnsTotal).Value);
            // quantity-weighted on each document: (10 + 20) / 2 and (30 + 3 * 50) / 4, then their average
            Assert.Equal(30m, DiscountOfOneProductOnTwoDocuments(lclPanel, 2));
            AssertTheReportServerIsLoadedFromAndReleased(lclPanel);
            Cl_Panels.Close(lclPanel);
        }

        [Fact]
        public void WarehouseReceiveKeepsOnlyTheCheckedDocumentTypes()
        {
            var lclPanel = Cl_Panels.Open(new UC_WarehouseReceive());
            AssertAnUnsetPeriodIsRefused(lclPanel, "bsWarehouseReceive", 10);

            Cl_Panels.Load(lclPanel, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));
            // Without a type filter, all six receipts of 2026 load; the types are sorted because
            // the row order is not checked.
            Assert.Equal(new[] { 9, 9, 10, 10, 12, 35 }, lclPanel.WarehouseReceiveDataSource.Select(l => l.DocumentTypeValue).OrderBy(l => l).ToArray());

            // Checking types 9, 12 and 35 in the combo box drops the two documents of type 10 from
            // the next load.
            Cl_Panels.Member<CheckedComboBoxEdit>(lclPanel, "frintDocumentType").EditValue = "9, 12, 35";
            Cl_Panels.Load(lclPanel, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));
            Assert.Equal(new[] { 9, 9, 12, 35 }, lclPanel.WarehouseReceiveDataSource.Select(l => l.DocumentTypeValue).OrderBy(l => l).ToArray());
            AssertTheReportServerIsLoadedFromAndReleased(lclPanel);
            Cl_Panels.Close(lclPanel);
        }

        [Fact]
        public void PurchasesLoadsThePeriodsPositionsAndRefusesAnUnsetPeriod()
        {
            var lclPanel = Cl_Panels.Open(new UC_Purchases());
            AssertAnUnsetPeriodIsRefused(lclPanel, "bsPurchases", 1);

            Cl_Panels.Load(lclPanel, new DateTime(2026, 2, 1), new DateTime(2026, 12, 31));

            // February to December 2026 gives two positions with these net values, in this order.
            Assert.Equal(new[] { 1600m, 1440m }, lclPanel.DataSourcePurchases.Select(l => l.NetValue).ToArray());

            // on each document the discounts' sum over the quantities': 30 / 2 and 80 / 4, then their average
            Assert.Equal(17.5m, DiscountOfOneProductOnTwoDocuments(lclPanel, 1));
            AssertTheReportServerIsLoadedFromAndReleased(lclPanel);
            Cl_Panels.Close(lclPanel);
        }

        /// <summary>
        /// The host's "Odśwież": the panel loads again for the period that its editor now holds.
        /// </summary>
        [Fact]
        public void PurchasesRefreshLoadsThePeriodOfTheEditorAgain()
        {
            var lclPanel = Cl_Panels.Open(new UC_Purchases());
            Cl_Panels.Load(lclPanel, new DateTime(2026, 2, 1), new DateTime(2026, 12, 31));
            // Only the start date is changed; the period type stays Range from the load above.
            Cl_Panels.Member<Cl_PeriodEdit>(lclPanel, "frdatPeriod").SelectedDateFrom = new DateTime(2026, 1, 1);

            ((I_Panel)lclPanel).RefreshPanel();

            // The two January rows now come before the two later ones, which shows that the
            // refresh reads the period editor instead of reusing the last loaded period.
            Assert.Equal(new[] { 1250m, 2375m, 1600m, 1440m }, lclPanel.DataSourcePurchases.Select(l => l.NetValue).ToArray());
            Cl_Panels.Close(lclPanel);
        }

        [Fact]
        public void WarehouseIssueShowsQuantitiesInTheBasicUnitWhenAsked()
        {
            var lclPanel = Cl_Panels.Open(new UC_WarehouseIssue());
            AssertAnUnsetPeriodIsRefused(lclPanel, "bsWarehouseIssue", 11);

            Cl_Panels.Load(lclPanel, new DateTime(2026, 1, 1), new DateTime(2026, 1, 31));
            // Without the parameter, this row keeps the document's unit.
            Assert.Contains(lclPanel.WarehouseIssueDataSource, l => l.Measure == "worek" && l.Quantity == 20m);

            Cl_Common.Parameters[Cl_ParameterName.cnsUseBasicUnitOfMeasure] = true;
            try
            {
                Cl_Panels.Load(lclPanel, new DateTime(2026, 1, 1), new DateTime(2026, 1, 31));
            }
            finally
            {
                // The parameter is reset in finally so that a failing load cannot leave it on; the
                // data source checked below has already been loaded.
                Cl_Common.Parameters[Cl_ParameterName.cnsUseBasicUnitOfMeasure] = false;
            }
            // With the basic unit on, the rows come back in kilograms, and there are two of them.
            Assert.Contains(lclPanel.WarehouseIssueDataSource, l => l.Measure == "kg" && l.Quantity == 500m);
            Assert.Equal(2, lclPanel.WarehouseIssueDataSource.Count);
            AssertTheReportServerIsLoadedFromAndReleased(lclPanel);
            Cl_Panels.Close(lclPanel);
        }

        [Fact]
        public void SalesOrdersGiveEachRowItsStatusText()
        {
            var lclPanel = Cl_Panels.Open(new UC_SalesOrders());
            AssertAnUnsetPeriodIsRefused(lclPanel, "bsSalesOrders", 16);

            Cl_Panels.Load(lclPanel, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));

            // The five orders of 2026 in load order; each status text comes from the document's
            // state, including the cancelled one.
            Assert.Equal(new[] { "Zamówienie zrealizowane", "Zamówienie zrealizowane", "Zamówienie nie zrealizowane", "Zamówienie nie zrealizowane z rezerwacją", "Unieważniony" },
                lclPanel.SalesOrdersDataSource.Select(l => l.DocumentStatusName).ToArray());

            MoveField(lclPanel, "Wartość stawki VAT", "Dane");
            // One contractor's orders have different VAT rates, so its total is text; the other's
            // all carry 23 %, so its total is the number 23.
            Assert.Equal("Różne stawki", Cell(lclPanel, "fieldVatRate", "Budmax Sp. z o.o.").Value);
            Assert.Equal(23m, Cell(lclPanel, "fieldVatRate", "Jan Kowalski Handel").Value);
            AssertTheReportServerIsLoadedFromAndReleased(lclPanel);
            Cl_Panels.Close(lclPanel);
        }
    }
}
