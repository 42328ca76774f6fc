// Stand-in for the DevExpress pivot grid: a plain pivot. It groups the rows of its data source by the visible
// row-area and column-area fields, sums each visible data-area field, raises the cell events and shows the
// result in a grid. Its context menu puts a field into another area.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.Data.PivotGrid
{
    public enum PivotSummaryType { Sum, Count, Average, Max, Min, Custom }
}

namespace DevExpress.XtraPivotGrid.Data
{
    internal static class Cl_Namespace { }
}

namespace DevExpress.XtraPivotGrid.ViewInfo
{
    internal static class Cl_Namespace { }
}

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }

    [Flags]
    public enum PivotGridAllowedAreas { All = 0, RowArea = 1, ColumnArea = 2, FilterArea = 4, DataArea = 8 }

    public enum PivotGroupInterval { Default, Date, DateYear, DateQuarter, DateMonth, DateWeekOfYear, DateDayOfWeek, DateDay }

    public enum PivotChartDataProvideMode { ProvideLastLevelData, UseCustomSettings }

    public enum PivotChartFieldValuesProvideMode { Default, Value, DisplayText }

    [Flags]
    public enum FilterPopupToolbarButtons
    {
        None = 0, ShowOnlyAvailableItems = 1, ShowNewValues = 2, IncrementalSearch = 4, MultiSelection = 8,
        RadioMode = 16, InvertFilter = 32, SelectAll = 64, ClearAll = 128, CancelFilter = 256, IncorrectFilteringInput = 512, AutoSize = 1024
    }

    public class PivotGridFieldOptions
    {
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class PivotGridFieldOptionsFilter
    {
        public DefaultBoolean PopupExcelFilterImmediateUpdate { get; set; } = DefaultBoolean.Default;
    }

    public class PivotGridField : Component
    {
        internal PivotGridControl Owner;
        private PivotArea vrcArea = PivotArea.FilterArea;
        private bool vrcVisible = true;
        private int vrcAreaIndex;

        public string Name { get; set; }
        public PivotGridFieldOptions Options { get; } = new PivotGridFieldOptions();
        public string FieldName { get; set; }
        public string Caption { get; set; }
        /// <summary>
        /// Width is only stored; column widths come from the DataGridView or BestFit, whereas
        /// DevExpress sizes the field's values with it.
        /// </summary>
        public int Width { get; set; } = 100;

        public PivotArea Area { get { return vrcArea; } set { vrcArea = value; Owner?.RefreshData(); } }
        public int AreaIndex { get { return vrcAreaIndex; } set { vrcAreaIndex = value; Owner?.RefreshData(); } }
        public bool Visible { get { return vrcVisible; } set { vrcVisible = value; Owner?.RefreshData(); } }
        public PivotGridAllowedAreas AllowedAreas { get; set; }
        public PivotGroupInterval GroupInterval { get; set; }
        public PivotSummaryType SummaryType { get; set; }
        public FormatInfo CellFormat { get; } = new FormatInfo();
        public FormatInfo ValueFormat { get; } = new FormatInfo();
        public string UnboundFieldName { get; set; }
        public DefaultBoolean UseNativeFormat { get; set; }
        public PivotGridFieldOptionsFilter OptionsFilter { get; } = new PivotGridFieldOptionsFilter();

        /// <summary>Value of the field in a row of the data source, grouped by GroupInterval.</summary>
        internal object GetValue(object vrpRow)
        {
            object lclValue = PivotDrillDownDataRow.GetPath(vrpRow, FieldName);
            if (!(lclValue is DateTime lclDate)) return lclValue;
            switch (GroupInterval)
            {
                case PivotGroupInterval.Date: return lclDate.Date;
                case PivotGroupInterval.DateYear: return lclDate.Year;
                case PivotGroupInterval.DateQuarter: return (lclDate.Month - 1) / 3 + 1;
                case PivotGroupInterval.DateMonth: return lclDate.Month;
                case PivotGroupInterval.DateDay: return lclDate.Day;
                case PivotGroupInterval.DateWeekOfYear: return CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(lclDate, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
                case PivotGroupInterval.DateDayOfWeek: return lclDate.DayOfWeek;
                default: return lclValue;
            }
        }

        internal string GetValueText(object vrpValue)
        {
            if (vrpValue is int lclMonth && GroupInterval == PivotGroupInterval.DateMonth && ValueFormat.FormatType == FormatType.DateTime)
                vrpValue = new DateTime(2000, lclMonth, 1);
            if (vrpValue is DateTime lclDate && ValueFormat.FormatString == string.Empty)
                return lclDate.ToShortDateString();
            return ValueFormat.GetDisplayText(vrpValue);
        }
    }

    public class PivotGridFieldCollection : List<PivotGridField>
    {
        private readonly PivotGridControl vrcOwner;
        public PivotGridFieldCollection(PivotGridControl vrpOwner) { vrcOwner = vrpOwner; }

        public new void Add(PivotGridField vrpField) { vrpField.Owner = vrcOwner; base.Add(vrpField); }
        public void AddRange(PivotGridField[] vrpFields) { foreach (PivotGridField lclField in vrpFields) Add(lclField); }
    }

    /// <summary>A row of the data source behind a cell.</summary>
    public class PivotDrillDownDataRow
    {
        private readonly object vrcRow;

        internal PivotDrillDownDataRow(object vrpRow, int vrpIndex)
        {
            vrcRow = vrpRow;
            ListSourceRowIndex = vrpIndex;
        }

        public int ListSourceRowIndex { get; }

        public object this[string vrpFieldName] => GetPath(vrcRow, vrpFieldName);

        internal static object GetPath(object vrpRow, string vrpPath)
        {
            if (string.IsNullOrEmpty(vrpPath)) return null;
            object lclValue = vrpRow;
            foreach (string lclName in vrpPath.Split('.'))
            {
                if (lclValue == null) return null;
                PropertyDescriptor lclProperty = TypeDescriptor.GetProperties(lclValue).Find(lclName, true);
                if (lclProperty == null) return null;
                lclValue = lclProperty.GetValue(lclValue);
            }
            return lclValue;
        }
    }

    /// <summary>The rows of the data source behind a cell.</summary>
    public class PivotDrillDownDataSource : IEnumerable, IDisposable
    {
        private readonly List<PivotDrillDownDataRow> vrcRows;
        internal PivotDrillDownDataSource(List<PivotDrillDownDataRow> vrpRows) { vrcRows = vrpRows; }
        public int Count => vrcRows.Count;
        public PivotDrillDownDataRow this[int vrpIndex] => vrcRows[vrpIndex];
        public IEnumerator GetEnumerator() { return vrcRows.GetEnumerator(); }
        public void Dispose() { }
    }

    public class PivotCellEventArgsBase : EventArgs
    {
        private readonly List<PivotDrillDownDataRow> vrcRows;
        internal PivotCellEventArgsBase(PivotGridField vrpField, List<PivotDrillDownDataRow> vrpRows) { DataField = vrpField; vrcRows = vrpRows; }
        public PivotGridField DataField { get; }
        public PivotDrillDownDataSource CreateDrillDownDataSource() { return new PivotDrillDownDataSource(vrcRows); }
    }

    public class PivotCellValueEventArgs : PivotCellEventArgsBase
    {
        internal PivotCellValueEventArgs(PivotGridField vrpField, List<PivotDrillDownDataRow> vrpRows, object vrpValue) : base(vrpField, vrpRows) { Value = vrpValue; }
        public object Value { get; set; }
    }

    public class PivotGridCustomSummaryEventArgs : PivotCellEventArgsBase
    {
        internal PivotGridCustomSummaryEventArgs(PivotGridField vrpField, List<PivotDrillDownDataRow> vrpRows) : base(vrpField, vrpRows) { }
        public object CustomValue { get; set; }
    }

    public delegate void PivotGridCustomSummaryEventHandler(object sender, PivotGridCustomSummaryEventArgs e);

    public class PivotCellDisplayTextEventArgs : EventArgs
    {
        internal PivotCellDisplayTextEventArgs(PivotGridField vrpField, object vrpValue, string vrpText) { DataField = vrpField; Value = vrpValue; DisplayText = vrpText; }
        public PivotGridField DataField { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    /// <summary>One computed cell of the pivot.</summary>
    public class PivotCell
    {
        public string RowText { get; internal set; }
        public string ColumnText { get; internal set; }
        public PivotGridField DataField { get; internal set; }
        public object Value { get; internal set; }
        public string DisplayText { get; internal set; }
        public bool IsTotal { get; internal set; }
    }

    /// <summary>
    /// One class stands for every options group of the control, and none of its values is read; in
    /// DevExpress these settings change behaviour, printing and charts.
    /// </summary>
    public class PivotOptions
    {
        public bool ApplyBestFitOnFieldDragging { get; set; }
        public PivotChartDataProvideMode DataProvideMode { get; set; }
        public PivotChartFieldValuesProvideMode FieldValuesProvideMode { get; set; }
        public int MaxAllowedPointCountInSeries { get; set; }
        public int MaxAllowedSeriesCount { get; set; }
        public bool ProvideColumnCustomTotals { get; set; }
        public bool ProvideColumnGrandTotals { get; set; }
        public bool ProvideColumnTotals { get; set; }
        public bool ProvideDataFieldsOnSeries { get; set; }
        public bool ProvideRowCustomTotals { get; set; }
        public bool ProvideRowGrandTotals { get; set; }
        public bool ProvideRowTotals { get; set; }
        public int RowHeaderWidth { get; set; }
        public FilterPopupToolbarButtons ToolbarButtons { get; set; }
        public DefaultBoolean PrintFilterHeaders { get; set; }
        public int RowTreeOffset { get; set; }
        public int RowTreeWidth { get; set; }
    }

    public class PivotGridControl : Control, ISupportInitialize, IPrintable
    {
        /// <summary>
        /// The grand-total caption is fixed text here whatever the culture; DevExpress takes it
        /// from its localizer.
        /// </summary>
        private const string cnsTotal = "Suma końcowa";
        private readonly DataGridView vrcGrid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, BackgroundColor = SystemColors.Window };
        private object vrcDataSource;
        private int vrcUpdateLevel;

        private static readonly Tuple<PivotArea, string, PivotGridAllowedAreas>[] vrcAreaNames =
        {
            Tuple.Create(PivotArea.RowArea, "Wiersze", PivotGridAllowedAreas.RowArea), Tuple.Create(PivotArea.ColumnArea, "Kolumny", PivotGridAllowedAreas.ColumnArea),
            Tuple.Create(PivotArea.DataArea, "Dane", PivotGridAllowedAreas.DataArea), Tuple.Create(PivotArea.FilterArea, "Filtr", PivotGridAllowedAreas.FilterArea)
        };

        public PivotGridControl()
        {
            Fields = new PivotGridFieldCollection(this);
            Controls.Add(vrcGrid);
            vrcGrid.ContextMenuStrip = new ContextMenuStrip();
            // A context menu stands in for dragging field headers between areas and for the
            // customization form, neither of which this stub has.
            vrcGrid.ContextMenuStrip.Opening += (s, e) => FillFieldMenu(vrcGrid.ContextMenuStrip.Items);
        }

        /// <summary>The context menu: each field that the field list shows, by caption, with the areas it can be put into (its AllowedAreas).
        /// A long list is cut into parts of 15 (Mono's menus do not scroll), each under "first … last".</summary>
        private void FillFieldMenu(ToolStripItemCollection vrpItems)
        {
            const int cnsPartLength = 15;
            vrpItems.Clear();
            List<PivotGridField> lclFields = Fields.Where(l => l.Visible && l.Options.ShowInCustomizationForm).ToList();
            for (int i = 0; i < lclFields.Count; i += cnsPartLength)
            {
                List<PivotGridField> lclPart = lclFields.Skip(i).Take(cnsPartLength).ToList();
                ToolStripItemCollection lclItems = lclFields.Count <= cnsPartLength ? vrpItems
                    : ((ToolStripMenuItem)vrpItems.Add(lclPart[0].Caption + " … " + lclPart.Last().Caption)).DropDownItems;
                foreach (PivotGridField lclField in lclPart)
                {
                    var lclItem = new ToolStripMenuItem(lclField.Caption);
                    foreach (Tuple<PivotArea, string, PivotGridAllowedAreas> lclArea in vrcAreaNames.Where(l => lclField.AllowedAreas == PivotGridAllowedAreas.All || lclField.AllowedAreas.HasFlag(l.Item3)))
                        lclItem.DropDownItems.Add(new ToolStripMenuItem(lclArea.Item2, null, (s, e) => MoveField(lclField, lclArea.Item1)) { Checked = lclField.Area == lclArea.Item1 });
                    lclItems.Add(lclItem);
                }
            }
        }

        /// <summary>Puts the field last in the area and refreshes the pivot once.</summary>
        private void MoveField(PivotGridField vrpField, PivotArea vrpArea)
        {
            BeginUpdate();
            vrpField.AreaIndex = Fields.Where(l => l != vrpField && l.Area == vrpArea).Select(l => l.AreaIndex + 1).DefaultIfEmpty(0).Max();
            vrpField.Area = vrpArea;
            EndUpdate();
        }

        public PivotGridFieldCollection Fields { get; }
        public PivotOptions OptionsBehavior { get; } = new PivotOptions();
        public PivotOptions OptionsChartDataSource { get; } = new PivotOptions();
        public PivotOptions OptionsDataField { get; } = new PivotOptions();
        public PivotOptions OptionsFilterPopup { get; } = new PivotOptions();
        public PivotOptions OptionsPrint { get; } = new PivotOptions();
        public PivotOptions OptionsView { get; } = new PivotOptions();

        /// <summary>The cells of the last refresh, totals included.</summary>
        public List<PivotCell> Cells { get; } = new List<PivotCell>();

        public event EventHandler<PivotCellValueEventArgs> CustomCellValue;
        public event EventHandler<PivotCellDisplayTextEventArgs> CustomCellDisplayText;
        public event PivotGridCustomSummaryEventHandler CustomSummary;
        public event EventHandler EndRefresh;

        public object DataSource
        {
            get { return vrcDataSource; }
            set
            {
                if (vrcDataSource is IBindingList lclOld) lclOld.ListChanged -= DataSourceListChanged;
                vrcDataSource = value;
                if (vrcDataSource is IBindingList lclNew) lclNew.ListChanged += DataSourceListChanged;
                RefreshData();
            }
        }

        private void DataSourceListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
                RefreshData();
        }

        public void BeginInit() { vrcUpdateLevel++; }
        public void EndInit() { EndUpdate(); }
        public void BeginUpdate() { vrcUpdateLevel++; }
        public void EndUpdate() { if (--vrcUpdateLevel <= 0) { vrcUpdateLevel = 0; RefreshData(); } }

        public void BestFit() { vrcGrid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells); }

        private IEnumerable<PivotGridField> AreaFields(PivotArea vrpArea)
        {
            return Fields.Where(l => l.Visible && l.Area == vrpArea).OrderBy(l => l.AreaIndex);
        }

        private static string KeyText(PivotGridField[] vrpFields, object[] vrpKey)
        {
            return string.Join(" | ", vrpFields.Select((l, i) => l.GetValueText(vrpKey[i])));
        }

        /// <summary>Groups the data source and recomputes every cell.</summary>
        public void RefreshData()
        {
            if (vrcUpdateLevel > 0) return;
            IList lclList = (vrcDataSource as IListSource)?.GetList() ?? vrcDataSource as IList ?? new object[0];
            var lclRows = lclList.Cast<object>().Select((l, i) => new PivotDrillDownDataRow(l, i)).ToList();
            // Filter-area fields and filter values play no part, so every row of the data source
            // is summed, whereas DevExpress lets filter fields exclude rows.
            PivotGridField[] lclRowFields = AreaFields(PivotArea.RowArea).ToArray();
            PivotGridField[] lclColumnFields = AreaFields(PivotArea.ColumnArea).ToArray();
            PivotGridField[] lclDataFields = AreaFields(PivotArea.DataArea).ToArray();
            object lclRowOf(PivotDrillDownDataRow r) => lclList[r.ListSourceRowIndex];
            var lclComparer = new KeyComparer();
            // Several row fields form one joined key per row, so there is no tree and no subtotal
            // per outer value, unlike DevExpress, which nests the values and totals each outer
            // one.
            var lclRowKeys = lclRows.Select(r => lclRowFields.Select(f => f.GetValue(lclRowOf(r))).ToArray()).Distinct(lclComparer).OrderBy(k => k, lclComparer).ToList();
            var lclColumnKeys = lclRows.Select(r => lclColumnFields.Select(f => f.GetValue(lclRowOf(r))).ToArray()).Distinct(lclComparer).OrderBy(k => k, lclComparer).ToList();

            Cells.Clear();
            vrcGrid.Columns.Clear();
            vrcGrid.Rows.Clear();
            vrcGrid.Columns.Add("rows", string.Join(" | ", lclRowFields.Select(l => l.Caption)));
            foreach (object[] lclColumnKey in lclColumnKeys.Concat(lclColumnFields.Length > 0 ? new[] { (object[])null } : new object[0][]))
                foreach (PivotGridField lclField in lclDataFields)
                    vrcGrid.Columns.Add("c" + vrcGrid.Columns.Count, (lclColumnKey == null ? cnsTotal : KeyText(lclColumnFields, lclColumnKey)) + (lclDataFields.Length > 1 || lclColumnFields.Length == 0 ? " | " + lclField.Caption : ""));
            foreach (object[] lclRowKey in lclRowKeys.Concat(new[] { (object[])null }))
            {
                var lclLine = new List<object> { lclRowKey == null ? cnsTotal : KeyText(lclRowFields, lclRowKey) };
                foreach (object[] lclColumnKey in lclColumnKeys.Concat(lclColumnFields.Length > 0 ? new[] { (object[])null } : new object[0][]))
                {
                    var lclCellRows = lclRows.Where(r => (lclRowKey == null || lclComparer.Equals(lclRowFields.Select(f => f.GetValue(lclRowOf(r))).ToArray(), lclRowKey))
                        && (lclColumnKey == null || lclComparer.Equals(lclColumnFields.Select(f => f.GetValue(lclRowOf(r))).ToArray(), lclColumnKey))).ToList();
                    foreach (PivotGridField lclField in lclDataFields)
                    {
                        PivotCell lclCell = ComputeCell(lclField, lclCellRows, lclList);
                        lclCell.RowText = (string)lclLine[0];
                        lclCell.ColumnText = lclColumnKey == null ? cnsTotal : KeyText(lclColumnFields, lclColumnKey);
                        lclCell.IsTotal = lclRowKey == null || (lclColumnKey == null && lclColumnFields.Length > 0);
                        Cells.Add(lclCell);
                        lclLine.Add(lclCell.DisplayText);
                    }
                }
                if (lclRowKeys.Count > 0 || lclRowKey != null) vrcGrid.Rows.Add(lclLine.ToArray());
            }
            EndRefresh?.Invoke(this, EventArgs.Empty);
        }

        private PivotCell ComputeCell(PivotGridField vrpField, List<PivotDrillDownDataRow> vrpRows, IList vrpList)
        {
            object lclValue;
            if (vrpField.SummaryType == PivotSummaryType.Custom)
            {
                var lclSummary = new PivotGridCustomSummaryEventArgs(vrpField, vrpRows);
                CustomSummary?.Invoke(this, lclSummary);
                lclValue = lclSummary.CustomValue;
            }
            else
            {
                var lclValues = vrpRows.Select(r => vrpField.GetValue(vrpList[r.ListSourceRowIndex])).Where(l => l != null).ToList();
                // Only Count and Custom differ from Sum here: Average, Max and Min also give the
                // sum of the values, unlike DevExpress, which computes each of them. Values that
                // are not IConvertible count as zero.
                lclValue = vrpField.SummaryType == PivotSummaryType.Count ? lclValues.Count : lclValues.Count == 0 ? 0m : (object)lclValues.Sum(l => l is IConvertible ? Convert.ToDecimal(l) : 0m);
            }
            var lclValueArgs = new PivotCellValueEventArgs(vrpField, vrpRows, lclValue);
            CustomCellValue?.Invoke(this, lclValueArgs);
            var lclTextArgs = new PivotCellDisplayTextEventArgs(vrpField, lclValueArgs.Value, vrpField.CellFormat.GetDisplayText(lclValueArgs.Value));
            CustomCellDisplayText?.Invoke(this, lclTextArgs);
            return new PivotCell { DataField = vrpField, Value = lclValueArgs.Value, DisplayText = lclTextArgs.DisplayText };
        }

        public Image GetPrintImage() { return PrintingSystem.CreatePicture(this); }

        private class KeyComparer : IEqualityComparer<object[]>, IComparer<object[]>
        {
            public bool Equals(object[] x, object[] y) { return x.Length == y.Length && x.Zip(y, (a, b) => Equals(a, b)).All(l => l); }
            public int GetHashCode(object[] obj) { return obj.Aggregate(17, (h, l) => h * 31 + (l?.GetHashCode() ?? 0)); }
            public int Compare(object[] x, object[] y)
            {
                for (int i = 0; i < x.Length; i++)
                {
                    int lclResult = x[i] == null ? (y[i] == null ? 0 : -1) : y[i] == null ? 1 : x[i] is IComparable lclX && x[i].GetType() == y[i].GetType() ? lclX.CompareTo(y[i]) : string.CompareOrdinal(x[i].ToString(), y[i].ToString());
                    if (lclResult != 0) return lclResult;
                }
                return 0;
            }
        }
    }
}
