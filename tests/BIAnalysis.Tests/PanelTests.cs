/*
 * Tests for the sales and analysis panels. Each test builds a panel with Cl_Panels.Open and
 * reaches its non-public controls and fields by name through Cl_Panels.Member. Where data is
 * needed, it loads a date range, then checks field captions, cell and label formats, chart series,
 * grid rows or the lookup edit's value. Every test ends by passing each panel it opened to
 * Cl_Panels.Close. The nested classes are small subclasses of the analysis bases; they supply only
 * the presenter, series or row source that a test needs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BIAnalysisCommon.Controls.Model;
using BIAnalysisCommon.Controls.Presenter;
using BIAnalysisCommon.Controls.View;
using BIAnalysisCommon.Presenter;
using BIAnalysisCommon.View;
using BIAnalysisSales.View;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting.Preview;
using Xunit;

namespace BIAnalysis.Tests
{
    /// <summary>
    /// Tests in the "Database" collection do not run in parallel with each other. Taking
    /// Cl_DatabaseFixture in the constructor makes xUnit create that shared fixture before any test
    /// here runs, even though the body never uses it.
    /// </summary>
    [Collection("Database")]
    public class PanelTests
    {
        public PanelTests(Cl_DatabaseFixture vrpDatabase)
        {
        }

        /// <summary>
        /// "Key" is the argument member, so the KeyValuePair items set as the chart's data source
        /// give the point arguments.
        /// </summary>
        private class ClP_TestChart : ClP_ChartAnalysisBase
        {
            public override string GetArgumentDataMember() { return "Key"; }
        }

        private class UC_TestChart : UC_ChartAnalysis
        {
            protected override ClP_ChartAnalysisBase CreatePresenter() { return new ClP_TestChart(); }

            /// <summary>
            /// The test chart adds exactly one series, a bar series bound to "Value", so each
            /// pair's number becomes a point value.
            /// </summary>
            protected override void AddSeriesToChart()
            {
                AddSeriesToPrimaryAxisY("Ilość", ViewType.Bar, "Value", ScaleType.Numerical, "Ilość");
            }
        }

        private class UC_TestGrid : UC_GridAnalysis
        {
            /// <summary>
            /// Exposes the base's grid so a test can hand it rows directly.
            /// </summary>
            public void ShowRows(object vrpRows) { cl_ViewGrid1.DataSource = vrpRows; }
        }

        private class UC_TestGridView : UC_GridViewAnalisys
        {
            public void ShowRows(object vrpRows) { prgSalda.DataSource = vrpRows; }
        }

        private class ClP_TestLookUp : ClP_ObjectListLookUpEdit
        {
            /// <summary>
            /// Returns a fixed object with Key 7. The lookup test expects this key as the edit
            /// value and this display text as the edit's text.
            /// </summary>
            public override Cl_LookUpObject SelectObject() { return new Cl_LookUpObject { Key = 7, DisplayValue = "Magazyn główny" }; }
        }

        private class Cl_TestLookUpEdit : Cl_ObjectListLookUpEdit
        {
            protected override ClP_ObjectListLookUpEdit CreatePresenter() { return new ClP_TestLookUp(); }

            /// <summary>What the user's click on the list button does.</summary>
            public void OpenList() { OnDropDown(EventArgs.Empty); }
        }

        [Fact]
        public void SubgroupFieldsAreCaptionedOrHiddenAsTheSubgroupsSay()
        {
            var lclPanel = Cl_Panels.Open(new UC_Sales());

            var lclCustomerA = Cl_Panels.Member<PivotGridField>(lclPanel, "fieldCustomerSubgroupA");
            var lclCustomerB = Cl_Panels.Member<PivotGridField>(lclPanel, "fieldCustomerSubgroupB");
            Assert.Equal("P: Segment", lclCustomerA.Caption);
            Assert.Equal("O: Segment", Cl_Panels.Member<PivotGridField>(lclPanel, "fieldReceiverSubgroupA").Caption);
            Assert.True(lclCustomerA.Visible && lclCustomerA.Options.ShowInCustomizationForm);
            Assert.False(lclCustomerB.Visible || lclCustomerB.Options.ShowInCustomizationForm);
            Assert.Equal("Marka", Cl_Panels.Member<PivotGridField>(lclPanel, "fieldProductSubgroupA").Caption);
            Cl_Panels.Close(lclPanel);
        }

        [Fact]
        public void DataCellsAreFormattedAndTheMarginSeriesShowsPercents()
        {
            var lclPanel = Cl_Panels.Open(new UC_Sales());
            var lclPivot = Cl_Panels.Member<PivotGridControl>(lclPanel, "pgcAnalysisPivot");
            // The field named "field" is moved into the data area before loading.
            Cl_Panels.Member<PivotGridField>(lclPanel, "field").Area = PivotArea.DataArea;

            Cl_Panels.Load(lclPanel, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));

            // These are the cells of one row in the column whose text is "Suma końcowa". The test
            // expects exactly one cell for each data field.
            PivotCell[] lclCells = lclPivot.Cells.Where(l => l.RowText == "Budmax Sp. z o.o." && l.ColumnText == "Suma końcowa").ToArray();
            // The net cell shows 1240 as currency formatted for the pl-PL culture.
            Assert.Equal(1240m.ToString("C2", new CultureInfo("pl-PL")), lclCells.Single(l => l.DataField.Caption == "Netto").DisplayText);
            // The margin cell shows 410 / 1240 ≈ 0.3306, which "p2" in the current culture renders
            // as 33.06 percent.
            Assert.Equal((410m / 1240m).ToString("p2"), lclCells.Single(l => l.DataField.Caption == "Marża").DisplayText);
            // The series name joins a year and a data field caption with " | ".
            Series lclMargin = Cl_Panels.Member<ChartControl>(lclPanel, "chcChart").Series.Single(l => l.Name == "2026 | Marża");
            Assert.Equal("{V:P2}", lclMargin.Label.TextPattern);
            Assert.Equal(2, lclMargin.Points.Count);
            Cl_Panels.Close(lclPanel);
        }

        [Fact]
        public void PrintingTheChartPreviewsItsPictureAndReleasesThePreview()
        {
            var lclPanel = Cl_Panels.Open(new UC_Sales());
            Cl_Panels.Load(lclPanel, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));
            PrintPreviewRibbonFormEx lclPreview = null;
            Size lclPictureSize = Size.Empty;
            // The handler runs on each idle pass of the message loop and ignores passes with no
            // visible preview. When a preview is showing, it records the preview's picture size
            // and closes the preview, so the click can finish.
            EventHandler lclCloseThePreview = (s, e) =>
            {
                PrintPreviewRibbonFormEx lclShown = Application.OpenForms.OfType<PrintPreviewRibbonFormEx>().FirstOrDefault(l => l.Visible);
                if (lclShown == null) return;
                lclPreview = lclShown;
                lclPictureSize = lclShown.PrintingSystem.Picture.Size;
                lclShown.Close();
            };
            Application.Idle += lclCloseThePreview;
            try
            {
                Cl_Panels.Member<BarButtonItem>(lclPanel, "ttbPrintChart").PerformClick();
            }
            finally
            {
                // The handler is removed in finally so that it cannot fire during later tests,
                // even when the click throws.
                Application.Idle -= lclCloseThePreview;
            }

            // The printed picture has the same size as the chart control.
            Assert.Equal(Cl_Panels.Member<ChartControl>(lclPanel, "chcChart").Size, lclPictureSize);
            Assert.True(lclPreview.IsDisposed);
            Cl_Panels.Close(lclPanel);
        }

        [Fact]
        public void ChartAnalysisGetsItsSeriesOnLoad()
        {
            var lclPanel = Cl_Panels.Open(new UC_TestChart());
            // Only the data source is set, with no load call, yet the single series must already
            // hold both points.
            lclPanel.chartControl.DataSource = new List<KeyValuePair<string, int>> { new KeyValuePair<string, int>("A", 3), new KeyValuePair<string, int>("B", 5) };

            Series lclSeries = lclPanel.chartControl.Series.Single();
            Assert.Equal(new[] { "A", "B" }, lclSeries.Points.Select(l => l.Argument).ToArray());
            // The points keep the ints 3 and 5 as the doubles 3.0 and 5.0.
            Assert.Equal(new[] { 3.0, 5.0 }, lclSeries.Points.Select(l => l.Value).ToArray());
            Cl_Panels.Close(lclPanel);
        }

        [Fact]
        public void GridBasesShowTheirRowsAndTheLookUpTakesThePresentersObject()
        {
            var lclRows = new[] { new KeyValuePair<string, int>("A", 3), new KeyValuePair<string, int>("B", 5) };
            var lclGrid = Cl_Panels.Open(new UC_TestGrid());
            var lclGridView = Cl_Panels.Open(new UC_TestGridView());
            lclGrid.ShowRows(lclRows);
            lclGridView.ShowRows(lclRows);

            // Each grid shows one row for each of the two pairs.
            Assert.Equal(2, Cl_Panels.Member<DataGridView>(Cl_Panels.Member<GridControl>(lclGrid, "cl_ViewGrid1"), "vrcGrid").Rows.Count);
            Assert.Equal(2, Cl_Panels.Member<DataGridView>(Cl_Panels.Member<GridControl>(lclGridView, "prgSalda"), "vrcGrid").Rows.Count);
            Cl_Panels.Close(lclGrid);
            Cl_Panels.Close(lclGridView);

            var lclEdit = Cl_Panels.Open(new Cl_TestLookUpEdit());
            // The list is opened twice, yet the data source must end up holding a single object.
            lclEdit.OpenList();
            lclEdit.OpenList();

            Assert.Equal(7, lclEdit.EditValue);
            Assert.Equal("Magazyn główny", lclEdit.Text);
            Assert.Single((ICollection<Cl_LookUpObject>)lclEdit.Properties.DataSource);
            Cl_Panels.Close(lclEdit);
        }
    }
}
