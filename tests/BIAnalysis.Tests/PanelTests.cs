using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BIAnalysisCommon.Presenter;
using BIAnalysisCommon.View;
using BIAnalysisSales.View;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;
using Xunit;

namespace BIAnalysis.Tests
{
    [Collection("Database")]
    public class PanelTests
    {
        public PanelTests(Cl_DatabaseFixture vrpDatabase)
        {
        }

        private class ClP_TestChart : ClP_ChartAnalysisBase
        {
            public override string GetArgumentDataMember() { return "Key"; }
        }

        private class UC_TestChart : UC_ChartAnalysis
        {
            protected override ClP_ChartAnalysisBase CreatePresenter() { return new ClP_TestChart(); }

            protected override void AddSeriesToChart()
            {
                AddSeriesToPrimaryAxisY("Ilość", ViewType.Bar, "Value", ScaleType.Numerical, "Ilość");
            }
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
            Cl_Panels.Member<PivotGridField>(lclPanel, "field").Area = PivotArea.DataArea;
            Cl_Panels.Member<PivotGridField>(lclPanel, "fieldGrossValue1").CellFormat.FormatString = "n0";
            Cl_Panels.Member<PivotGridField>(lclPanel, "fieldProfit1").CellFormat.FormatString = string.Empty;

            Cl_Panels.Load(lclPanel, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));

            PivotCell[] lclCells = lclPivot.Cells.Where(l => l.RowText == "Budmax Sp. z o.o." && l.ColumnText == "Suma końcowa").ToArray();
            Assert.Equal(1240m.ToString("C2", new CultureInfo("pl-PL")), lclCells.Single(l => l.DataField.Caption == "Netto").DisplayText);
            Assert.Equal((410m / 1240m).ToString("p2"), lclCells.Single(l => l.DataField.Caption == "Marża").DisplayText);
            Assert.Equal(1439.70m.ToString("n0"), lclCells.Single(l => l.DataField.Caption == "Brutto").DisplayText);
            Assert.Equal(410m.ToString("n2"), lclCells.Single(l => l.DataField.Caption == "Zysk").DisplayText);
            Series lclMargin = Cl_Panels.Member<ChartControl>(lclPanel, "chcChart").Series.Single(l => l.Name == "2026 | Marża");
            Assert.Equal("{V:P2}", lclMargin.Label.TextPattern);
            Assert.Equal(2, lclMargin.Points.Count);
            Cl_Panels.Close(lclPanel);
        }

        [Fact]
        public void ChartAnalysisGetsItsSeriesOnLoad()
        {
            var lclPanel = Cl_Panels.Open(new UC_TestChart());
            lclPanel.chartControl.DataSource = new List<KeyValuePair<string, int>> { new KeyValuePair<string, int>("A", 3), new KeyValuePair<string, int>("B", 5) };

            Series lclSeries = lclPanel.chartControl.Series.Single();
            Assert.Equal(new[] { "A", "B" }, lclSeries.Points.Select(l => l.Argument).ToArray());
            Assert.Equal(new[] { 3.0, 5.0 }, lclSeries.Points.Select(l => l.Value).ToArray());
            Cl_Panels.Close(lclPanel);
        }
    }
}
