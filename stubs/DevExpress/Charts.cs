// Stand-in for the DevExpress chart: series built from a pivot (one per data field) or from the data members
// of its data source, painted as plain bars.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraCharts.Native
{
    /// <summary>
    /// Keeps the chart's settings as plain properties and builds series from a pivot grid or a
    /// bound list, drawing every series as simple bars. Unlike DevExpress, the axes, titles, label
    /// patterns and view types are stored but never drawn, and no series are generated from
    /// SeriesDataMember or SeriesTemplate.
    /// </summary>
    internal static class Cl_Namespace { }
}

namespace DevExpress.XtraCharts.Designer
{
    internal static class Cl_Namespace { }
}

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, Line, Pie, Area, Point, Spline }
    public enum ScaleType { Qualitative, Numerical, DateTime, Auto }
    public enum ResolveOverlappingMode { Default, None, HideOverlapped, JustifyAroundPoint, JustifyAllAroundPoint }

    public class ChartTitle
    {
        public string Text { get; set; }
        public DefaultBoolean Visibility { get; set; }
    }

    public class AxisLabel
    {
        public bool Staggered { get; set; }
    }

    public class AxisBase
    {
        public ChartTitle Title { get; } = new ChartTitle();
        public AxisLabel Label { get; } = new AxisLabel();
        public string VisibleInPanesSerializable { get; set; }
        public DefaultBoolean Visibility { get; set; } = DefaultBoolean.True;
    }

    public class SecondaryAxisY : AxisBase
    {
        public SecondaryAxisY(string vrpName) { Name = vrpName; }
        public string Name { get; }
    }

    public class XYDiagram : ISupportInitialize
    {
        public AxisBase AxisX { get; } = new AxisBase();
        public AxisBase AxisY { get; } = new AxisBase();
        public List<SecondaryAxisY> SecondaryAxesY { get; } = new List<SecondaryAxisY>();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SeriesLabelBase : ISupportInitialize
    {
        public string TextPattern { get; set; } = "{V}";
        public DefaultBoolean LineVisibility { get; set; }
        public ResolveOverlappingMode ResolveOverlappingMode { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SideBySideBarSeriesLabel : SeriesLabelBase { }

    public class XYDiagramSeriesViewBase
    {
        public AxisBase AxisY { get; set; }
    }

    public class SeriesPoint
    {
        public SeriesPoint(string vrpArgument, double vrpValue) { Argument = vrpArgument; Value = vrpValue; }
        public string Argument { get; }
        public double Value { get; }
    }

    public class SeriesBase
    {
        public string ArgumentDataMember { get; set; }
        public ScaleType ArgumentScaleType { get; set; }
        public ScaleType ValueScaleType { get; set; }
        public SeriesLabelBase Label { get; set; } = new SideBySideBarSeriesLabel();
        public DefaultBoolean LabelsVisibility { get; set; }
        public string SeriesDataMember { get; set; }
        public string ValueDataMembersSerializable { get; set; }
        public List<string> ValueDataMembers { get; } = new List<string>();
    }

    public class Series : SeriesBase
    {
        public Series(string vrpName, ViewType vrpViewType) { Name = vrpName; ViewType = vrpViewType; }
        public string Name { get; set; }
        public ViewType ViewType { get; }
        public string LegendText { get; set; }
        public XYDiagramSeriesViewBase View { get; } = new XYDiagramSeriesViewBase();
        public List<SeriesPoint> Points { get; } = new List<SeriesPoint>();
        internal bool IsBound;
    }

    public class ChartLegend
    {
        public string Name { get; set; }
        public double MaxHorizontalPercentage { get; set; }
    }

    public class ChartText
    {
        public string Text { get; set; }
    }

    public class PivotGridDataSourceOptions
    {
        public int MaxAllowedSeriesCount { get; set; }
    }

    public class ChartControl : Control, ISupportInitialize, IPrintable
    {
        private object vrcDataSource;

        public ChartControl() { DoubleBuffered = true; BackColor = Color.White; }

        public object Diagram { get; set; } = new XYDiagram();
        public ChartLegend Legend { get; } = new ChartLegend();
        public string SeriesDataMember { get; set; }
        public Series[] SeriesSerializable { get { return Series.ToArray(); } set { Series.Clear(); Series.AddRange(value); } }
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public ChartText SmallChartText { get; } = new ChartText();
        public PivotGridDataSourceOptions PivotGridDataSourceOptions { get; } = new PivotGridDataSourceOptions();
        public List<Series> Series { get; } = new List<Series>();
        public event EventHandler BoundDataChanged;

        public object DataSource
        {
            get { return vrcDataSource; }
            set
            {
                if (vrcDataSource is PivotGridControl lclOldPivot) lclOldPivot.EndRefresh -= DataChanged;
                if (vrcDataSource is IBindingList lclOldList) lclOldList.ListChanged -= DataChanged;
                vrcDataSource = value;
                if (vrcDataSource is PivotGridControl lclPivot) lclPivot.EndRefresh += DataChanged;
                if (vrcDataSource is IBindingList lclList) lclList.ListChanged += DataChanged;
                RefreshData();
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        private void DataChanged(object sender, EventArgs e) { RefreshData(); }

        /// <summary>Rebuilds the points of every series from the data source.</summary>
        public void RefreshData()
        {
            // Series are grouped by column text and data field caption, with totals left out.
            // MaxAllowedSeriesCount is ignored here, whereas DevExpress caps the number of series
            // generated from a pivot grid at that value.
            if (vrcDataSource is PivotGridControl lclPivot)
            {
                Series.RemoveAll(l => l.IsBound);
                foreach (var lclGroup in lclPivot.Cells.Where(l => !l.IsTotal).GroupBy(l => l.ColumnText + " | " + l.DataField.Caption))
                {
                    var lclSeries = new Series(lclGroup.Key, ViewType.Bar) { IsBound = true, Label = new SideBySideBarSeriesLabel { TextPattern = SeriesTemplate.Label.TextPattern } };
                    foreach (PivotCell lclCell in lclGroup.Where(l => l.Value is IConvertible && !(l.Value is string)))
                        lclSeries.Points.Add(new SeriesPoint(lclCell.RowText, Convert.ToDouble(lclCell.Value)));
                    Series.Add(lclSeries);
                }
            }
            else
            {
                // Only series added beforehand are filled, and each series reads only its first
                // value data member.
                IList lclList = (vrcDataSource as IListSource)?.GetList() ?? vrcDataSource as IList;
                foreach (Series lclSeries in Series.Where(l => !l.IsBound && lclList != null))
                {
                    lclSeries.Points.Clear();
                    foreach (object lclRow in lclList)
                    {
                        PropertyDescriptorCollection lclProperties = TypeDescriptor.GetProperties(lclRow);
                        object lclValue = lclProperties.Find(lclSeries.ValueDataMembers.FirstOrDefault() ?? "", true)?.GetValue(lclRow);
                        if (lclValue is IConvertible)
                            lclSeries.Points.Add(new SeriesPoint(Convert.ToString(lclProperties.Find(lclSeries.ArgumentDataMember ?? "", true)?.GetValue(lclRow)), Convert.ToDouble(lclValue)));
                    }
                }
            }
            BoundDataChanged?.Invoke(this, EventArgs.Empty);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // At most 12 series are painted, all as bars whatever their ViewType. Negative values
            // rise upward by their absolute size, unlike DevExpress, which draws each view type
            // and plots negatives below zero.
            var lclSeries = Series.Where(l => l.Points.Count > 0).Take(12).ToList();
            if (lclSeries.Count == 0) return;
            var lclArguments = lclSeries.SelectMany(l => l.Points.Select(p => p.Argument)).Distinct().ToList();
            double lclMax = Math.Max(lclSeries.SelectMany(l => l.Points).Max(p => Math.Abs(p.Value)), 1e-9);
            int lclLegendWidth = 180, lclBottom = Height - 20;
            float lclGroupWidth = (Width - lclLegendWidth - 20f) / lclArguments.Count;
            float lclBarWidth = Math.Max(1f, lclGroupWidth * 0.8f / lclSeries.Count);
            Color[] lclColors = { Color.SteelBlue, Color.DarkOrange, Color.SeaGreen, Color.IndianRed, Color.MediumPurple, Color.Goldenrod };
            e.Graphics.DrawLine(Pens.Gray, 10, lclBottom, Width - lclLegendWidth, lclBottom);
            for (int s = 0; s < lclSeries.Count; s++)
            {
                using (var lclBrush = new SolidBrush(lclColors[s % lclColors.Length]))
                {
                    foreach (SeriesPoint lclPoint in lclSeries[s].Points)
                    {
                        float lclHeight = (float)(Math.Abs(lclPoint.Value) / lclMax * (lclBottom - 20));
                        float lclX = 10 + lclArguments.IndexOf(lclPoint.Argument) * lclGroupWidth + lclGroupWidth * 0.1f + s * lclBarWidth;
                        e.Graphics.FillRectangle(lclBrush, lclX, lclBottom - lclHeight, lclBarWidth, lclHeight);
                    }
                    e.Graphics.FillRectangle(lclBrush, Width - lclLegendWidth + 5, 10 + s * 16, 10, 10);
                }
                e.Graphics.DrawString(lclSeries[s].LegendText ?? lclSeries[s].Name, Font, Brushes.Black, Width - lclLegendWidth + 18, 8 + s * 16);
            }
            for (int a = 0; a < lclArguments.Count; a++)
                e.Graphics.DrawString(lclArguments[a], Font, Brushes.Black, new RectangleF(10 + a * lclGroupWidth, lclBottom + 2, lclGroupWidth, 16));
        }

        public Image GetPrintImage() { return PrintingSystem.CreatePicture(this); }
    }
}
