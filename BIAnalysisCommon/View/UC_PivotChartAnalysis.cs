/*
 * Provides a base analysis view with a DevExpress pivot grid that also feeds a chart placed above
 * it. The constructor builds the controls and, outside the designer, copies the licensed program
 * id into the pivot. Export and refresh calls are forwarded by casting this to
 * I_PivotChartAnalysis, which derived views are expected to implement. Event handlers format pivot
 * cells by their format string, best-fit columns after each refresh, and switch margin series
 * labels to percentages.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;

using BIAnalysisCommon.Interface;

namespace BIAnalysisCommon.View
{
    public class UC_PivotChartAnalysis : UC_Analysis, I_Analysis
    {
        #region Fields
        private IContainer components;
        protected ChartControl chcChart;
        protected Cl_BIPivotVariantGrid pgcAnalysisPivot;
        #endregion
        #region Constructors

        public UC_PivotChartAnalysis()
        {
            InitializeComponent();

            // Skipped in the designer, so the license lookup through Cl_Common runs only at run
            // time.
            if (!elmeTia.Controls.Utilities.Cl_Utilities.IsInDesignMode())
            {
                SetProgramId();
            }
        }

        #endregion
        #region Interface Methods
        /// <summary>
        /// Any chart series whose name contains this text gets percent labels in
        /// chcChart_BoundDataChanged, and derived views can override it.
        /// </summary>
        public virtual string MarginFieldName { get { return "Marża"; } }
        /// <summary>
        /// The cast throws InvalidCastException if the concrete view does not implement
        /// I_PivotChartAnalysis.
        /// </summary>
        public void ExportModuleData()
        {
            ((I_PivotChartAnalysis)this).ExportAnalysisData();
        }
        /// <summary>
        /// Always returns 0, whatever the pivot holds.
        /// </summary>
        public int GetPivotRecordsNumber()
        {
            return 0;
        }
        public void RefreshPivot()
        {
            ((I_PivotChartAnalysis)this).RefreshPivotData();
        }
        protected virtual void SetProgramId()
        {
            pgcAnalysisPivot.ProgramId = Cl_Common.Common.LicenseDetails.ProgramId;
        }
        #endregion
        #region Methods
        /// <summary>
        /// Shows the field and also lets the user add it back through the customization form;
        /// HideField removes it from both places.
        /// </summary>
        protected void ShowField(PivotGridField vrpField)
        {
            vrpField.Visible = true;
            vrpField.Options.ShowInCustomizationForm = true;
        }
        protected void HideField(PivotGridField vrpField)
        {
            vrpField.Visible = false;
            vrpField.Options.ShowInCustomizationForm = false;
        }

        #endregion
        #region Events
        /// <summary>
        /// Each format string is checked on its own. "C2" is rendered with pl-PL currency, "p2",
        /// "n0" and "n2" use the current culture, and an empty format falls back to two decimals.
        /// For example, 1234.5 under "n0" becomes 1235 with a group separator.
        /// </summary>
        private void pgcData_CustomCellDisplayText(object sender, DevExpress.XtraPivotGrid.PivotCellDisplayTextEventArgs e)
        {
            if (e.Value != null)
            {
                if (e.DataField.CellFormat.FormatString == "C2")
                    e.DisplayText = Convert.ToDecimal(e.Value).ToString(e.DataField.CellFormat.FormatString, new CultureInfo("pl-PL"));

                if (e.DataField.CellFormat.FormatString == "p2")
                {
                    e.DisplayText = Convert.ToDecimal(e.Value).ToString("p2");
                }
                if (e.DataField.CellFormat.FormatString == "n0")
                {
                    e.DisplayText = Convert.ToDecimal(e.Value).ToString("n0");
                }
                if (e.DataField.CellFormat.FormatString == string.Empty)
                {
                    e.DisplayText = Convert.ToDecimal(e.Value).ToString("n2");
                }
            }
        }
        /// <summary>
        /// Columns are resized after every data refresh so that new values fit.
        /// </summary>
        private void pgcData_EndRefresh(object sender, EventArgs e)
        {
            pgcAnalysisPivot.BestFit();
        }
        /// <summary>
        /// Labels use "{V:N2}" from the series template by default. Margin series are switched here
        /// to percent, so 0.153 shows as 15.30%.
        /// </summary>
        private void chcChart_BoundDataChanged(object sender, EventArgs e)
        {
            ChartControl chart = (ChartControl)sender;
            foreach (Series item in chart.Series)
            {
                if (item.Name.Contains(MarginFieldName))
                    item.Label.TextPattern = "{V:P2}";
            }
        }
        #endregion
        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Component Designer generated code

        /// <summary>
        /// The chart takes its data from the pivot. Series come from the "Series" member, X
        /// arguments from "Arguments" and values from "Values", and the pivot supplies totals and
        /// grand totals with up to 1000 series and points.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UC_PivotChartAnalysis));
            XYDiagram xyDiagram = new XYDiagram();
            SideBySideBarSeriesLabel sideBySideBarSeriesLabel = new SideBySideBarSeriesLabel();
            chcChart = new ChartControl();
            pgcAnalysisPivot = new Cl_BIPivotVariantGrid();
            ((System.ComponentModel.ISupportInitialize)grpFilters).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grpChart).BeginInit();
            grpChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grpGrid).BeginInit();
            grpGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)frmSplit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frmSplit.Panel1).BeginInit();
            frmSplit.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)frmSplit.Panel2).BeginInit();
            frmSplit.Panel2.SuspendLayout();
            frmSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)frmBasePanelBarManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chcChart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xyDiagram).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sideBySideBarSeriesLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pgcAnalysisPivot).BeginInit();
            SuspendLayout();
            // 
            // grpFilters
            // 
            grpFilters.Location = new System.Drawing.Point(0, 24);
            // 
            // grpChart
            // 
            grpChart.Controls.Add(chcChart);
            grpChart.Size = new System.Drawing.Size(640, 96);
            // 
            // ttbPrint
            // 
            ttbPrint.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("ttbPrint.ImageOptions.Image");
            ttbPrint.ImageOptions.ImageIndex = 0;
            // 
            // ttbPrintData
            // 
            ttbPrintData.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("ttbPrintData.ImageOptions.Image");
            ttbPrintData.ImageOptions.ImageIndex = 2;
            // 
            // ttbPrintChart
            // 
            ttbPrintChart.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("ttbPrintChart.ImageOptions.Image");
            ttbPrintChart.ImageOptions.ImageIndex = 1;
            // 
            // grpGrid
            // 
            grpGrid.Controls.Add(pgcAnalysisPivot);
            // 
            // frmSplit
            // 
            frmSplit.Location = new System.Drawing.Point(0, 84);
            frmSplit.Size = new System.Drawing.Size(640, 396);
            // 
            // barBasePanelToolBoxTop
            // 
            barBasePanelToolBoxTop.OptionsBar.AllowQuickCustomization = false;
            barBasePanelToolBoxTop.OptionsBar.DisableClose = true;
            barBasePanelToolBoxTop.OptionsBar.DisableCustomization = true;
            barBasePanelToolBoxTop.OptionsBar.DrawDragBorder = false;
            barBasePanelToolBoxTop.OptionsBar.MultiLine = true;
            barBasePanelToolBoxTop.OptionsBar.UseWholeRow = true;
            // 
            // chcChart
            // 
            chcChart.DataSource = pgcAnalysisPivot;
            xyDiagram.AxisX.Label.Staggered = true;
            xyDiagram.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram.AxisY.VisibleInPanesSerializable = "-1";
            chcChart.Diagram = xyDiagram;
            chcChart.Dock = System.Windows.Forms.DockStyle.Fill;
            chcChart.Legend.MaxHorizontalPercentage = 30D;
            chcChart.Legend.Name = "Default Legend";
            chcChart.Location = new System.Drawing.Point(2, 23);
            chcChart.Name = "chcChart";
            chcChart.SeriesDataMember = "Series";
            chcChart.SeriesSerializable = new Series[0];
            chcChart.SeriesTemplate.ArgumentDataMember = "Arguments";
            chcChart.SeriesTemplate.ArgumentScaleType = ScaleType.Qualitative;
            sideBySideBarSeriesLabel.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            sideBySideBarSeriesLabel.ResolveOverlappingMode = ResolveOverlappingMode.Default;
            sideBySideBarSeriesLabel.TextPattern = "{V:N2}";
            chcChart.SeriesTemplate.Label = sideBySideBarSeriesLabel;
            chcChart.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            chcChart.SeriesTemplate.SeriesDataMember = "Series";
            chcChart.SeriesTemplate.ValueDataMembersSerializable = "Values";
            chcChart.Size = new System.Drawing.Size(636, 71);
            chcChart.SmallChartText.Text = "Proszę zwiększyć rozmiar wykresu, aby zobaczyć dane w nim zawarte.";
            chcChart.TabIndex = 0;
            chcChart.BoundDataChanged += chcChart_BoundDataChanged;
            // 
            // pgcAnalysisPivot
            // 
            pgcAnalysisPivot.Dock = System.Windows.Forms.DockStyle.Fill;
            pgcAnalysisPivot.IsControlDisposed = false;
            pgcAnalysisPivot.IsRestored = false;
            pgcAnalysisPivot.LoadInThread = false;
            pgcAnalysisPivot.Location = new System.Drawing.Point(2, 23);
            pgcAnalysisPivot.Name = "pgcAnalysisPivot";
            pgcAnalysisPivot.OptionsBehavior.ApplyBestFitOnFieldDragging = true;
            pgcAnalysisPivot.OptionsChartDataSource.DataProvideMode = DevExpress.XtraPivotGrid.PivotChartDataProvideMode.UseCustomSettings;
            pgcAnalysisPivot.OptionsChartDataSource.FieldValuesProvideMode = DevExpress.XtraPivotGrid.PivotChartFieldValuesProvideMode.DisplayText;
            pgcAnalysisPivot.OptionsChartDataSource.MaxAllowedPointCountInSeries = 1000;
            pgcAnalysisPivot.OptionsChartDataSource.MaxAllowedSeriesCount = 1000;
            pgcAnalysisPivot.OptionsChartDataSource.ProvideColumnCustomTotals = true;
            pgcAnalysisPivot.OptionsChartDataSource.ProvideColumnGrandTotals = true;
            pgcAnalysisPivot.OptionsChartDataSource.ProvideColumnTotals = true;
            pgcAnalysisPivot.OptionsChartDataSource.ProvideDataFieldsOnSeries = true;
            pgcAnalysisPivot.OptionsChartDataSource.ProvideRowCustomTotals = true;
            pgcAnalysisPivot.OptionsChartDataSource.ProvideRowGrandTotals = true;
            pgcAnalysisPivot.OptionsChartDataSource.ProvideRowTotals = true;
            pgcAnalysisPivot.OptionsDataField.RowHeaderWidth = 125;
            pgcAnalysisPivot.OptionsFilterPopup.ToolbarButtons = FilterPopupToolbarButtons.ShowOnlyAvailableItems | FilterPopupToolbarButtons.ShowNewValues | FilterPopupToolbarButtons.RadioMode | FilterPopupToolbarButtons.InvertFilter;
            pgcAnalysisPivot.OptionsPrint.PrintFilterHeaders = DevExpress.Utils.DefaultBoolean.False;
            pgcAnalysisPivot.OptionsView.RowTreeOffset = 30;
            pgcAnalysisPivot.OptionsView.RowTreeWidth = 600;
            pgcAnalysisPivot.SaveAs = false;
            pgcAnalysisPivot.Size = new System.Drawing.Size(636, 265);
            pgcAnalysisPivot.TabIndex = 1;
            pgcAnalysisPivot.EndRefresh += pgcData_EndRefresh;
            pgcAnalysisPivot.CustomCellDisplayText += pgcData_CustomCellDisplayText;
            // 
            // UC_PivotChartAnalysis
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Name = "UC_PivotChartAnalysis";
            ShowExportButton = false;
            ShowRecodrsCount = false;
            ((System.ComponentModel.ISupportInitialize)grpFilters).EndInit();
            ((System.ComponentModel.ISupportInitialize)grpChart).EndInit();
            grpChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grpGrid).EndInit();
            grpGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)frmSplit.Panel1).EndInit();
            frmSplit.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)frmSplit.Panel2).EndInit();
            frmSplit.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)frmSplit).EndInit();
            frmSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)frmBasePanelBarManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)xyDiagram).EndInit();
            ((System.ComponentModel.ISupportInitialize)sideBySideBarSeriesLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)chcChart).EndInit();
            ((System.ComponentModel.ISupportInitialize)pgcAnalysisPivot).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
    }
}
