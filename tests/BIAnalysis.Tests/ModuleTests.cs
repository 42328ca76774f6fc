using System;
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
using DevExpress.XtraPivotGrid;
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

        [Fact]
        public void SalesLoadsThePeriodsPositionsAndRefusesAnUnsetPeriod()
        {
            var lclPanel = Cl_Panels.Open(new UC_Sales());
            Cl_Panels.Load(lclPanel, null, null);
            Assert.Equal(0, Rows(lclPanel, "bsSales").Count);

            Cl_Panels.Load(lclPanel, new DateTime(2026, 1, 1), new DateTime(2026, 2, 28));

            Assert.Equal(new[] { "FS 1/2026", "FS 1/2026", "FS 2/2026" }, lclPanel.SalesDataSource.Select(l => l.DocumentNumber).ToArray());
            Cl_Panels.Close(lclPanel);
        }

        [Fact]
        public void SalesMarginCellIsProfitOverNetValue()
        {
            var lclPanel = Cl_Panels.Open(new UC_Sales());
            var lclPivot = Cl_Panels.Member<PivotGridControl>(lclPanel, "pgcAnalysisPivot");
            Cl_Panels.Member<PivotGridField>(lclPanel, "field").Area = PivotArea.DataArea;

            Cl_Panels.Load(lclPanel, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));

            PivotCell lclCell = lclPivot.Cells.Single(l => l.DataField.Caption == "Marża" && l.RowText == "Budmax Sp. z o.o." && l.ColumnText == "Suma końcowa");
            Assert.Equal(410m / 1240m, (decimal)lclCell.Value);
            Cl_Panels.Close(lclPanel);
        }

        [Fact]
        public void WarehouseReceiveKeepsOnlyTheCheckedDocumentTypes()
        {
            var lclPanel = Cl_Panels.Open(new UC_WarehouseReceive());
            Cl_Panels.Load(lclPanel, null, null);
            Assert.Equal(0, Rows(lclPanel, "bsWarehouseReceive").Count);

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
            Cl_Panels.Load(lclPanel, null, null);
            Assert.Equal(0, Rows(lclPanel, "bsPurchases").Count);

            Cl_Panels.Load(lclPanel, new DateTime(2026, 2, 1), new DateTime(2026, 12, 31));

            Assert.Equal(new[] { 1600m, 1440m }, lclPanel.DataSourcePurchases.Select(l => l.NetValue).ToArray());
            Cl_Panels.Close(lclPanel);
        }

        [Fact]
        public void WarehouseIssueShowsQuantitiesInTheBasicUnitWhenAsked()
        {
            var lclPanel = Cl_Panels.Open(new UC_WarehouseIssue());
            Cl_Panels.Load(lclPanel, null, null);
            Assert.Equal(0, Rows(lclPanel, "bsWarehouseIssue").Count);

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
            Cl_Panels.Load(lclPanel, null, null);
            Assert.Equal(0, Rows(lclPanel, "bsSalesOrders").Count);

            Cl_Panels.Load(lclPanel, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));

            Assert.Equal(new[] { "Zamówienie zrealizowane", "Zamówienie zrealizowane", "Zamówienie nie zrealizowane", "Zamówienie nie zrealizowane z rezerwacją", "Unieważniony" },
                lclPanel.SalesOrdersDataSource.Select(l => l.DocumentStatusName).ToArray());
            Cl_Panels.Close(lclPanel);
        }
    }
}
