/*
 * Shows warehouse issue rows in a pivot grid and chart, filtered by a period and by the checked
 * document types. The load button and RefreshPivotData both go through LoadWarehouseIssueData.
 * That method validates the period, runs the presenter query inside a loader while the pivot is
 * paused, then narrows the rows in memory and rebinds them through bsWarehouseIssue.
 * UpdateSubgroups runs when the control loads and after each data load: it swaps the shared static
 * Cl_Connection around the subgroup lookups, then shows, hides and captions the ten subgroup
 * fields. Quantity cells are totalled by a custom summary that adds different units only through
 * their basic-unit quantity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using elmeTia.Controls.Loader.Utilities;
using BIAnalysisCommon;
using BIAnalysisCommon.Business;
using BIAnalysisCommon.Parameters;
using BiAnalysisWarehouseIssue.Entity;
using BiAnalysisWarehouseIssue.Presenter;
using BiAnalysisWarehouseIssue.Interface;
using BIAnalysisCommon.Interface;
using BIAnalysisCommon.View;
using elmeTia.Subgroup;
using elmeTia.Subgroup.Entity;
using BIAnalysisCommon.Utilities;
using elmeTia.Utilities;
using System.Data.SqlClient;
using DevExpress.XtraPivotGrid;
using elmeTia.Utilities.Parameter;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraEditors.Controls;
using System.Collections;
using elmeTia.Controls.Utilities;

// PGC - PivotGridControl
// PGF - PivotGridField
// CHC - ChartControl
// DATSR - DataSource

namespace BiAnalysisWarehouseIssue.View
{
    /// <summary>
    /// Implements I_WarehouseIssue so the presenter created in the constructor can drive this view;
    /// the pivot grid, chart, filter group and toolbar it configures are inherited from
    /// UC_PivotChartAnalysis.
    /// </summary>
    public class UC_WarehouseIssue : UC_PivotChartAnalysis, I_WarehouseIssue
    {
        /// <summary>
        /// Created only outside design mode, so it stays null when the designer hosts the control;
        /// every data load goes through it.
        /// </summary>
        private ClP_WarehouseIssue vrcPresenter;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Data source of pgcAnalysisPivot; it holds the designer's entity type until a list of
        /// ClE_WarehouseIssue rows is assigned through WarehouseIssueDataSource.
        /// </summary>
        private System.Windows.Forms.BindingSource bsWarehouseIssue;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProductSymbol1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProductName1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProductCategory1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProducer1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldWarehouse1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiverSymbol1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiver1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiverVatCode1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiverCity1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiverVoivodeship1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiverCountry1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiverRegion1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiverCategory1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiverTrade1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAttendant1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQuantity1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMeasure1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldWarehouseValue1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDate1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDocumentEngross1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDepartment1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSupergroup1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDocumentCategory1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSubtitle1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDocumentType1;
        /// <summary>
        /// The ten subgroup fields start with placeholder captions and are hidden from the
        /// customization form; UpdateSubgroups captions each one and shows or hides it by its
        /// subgroup's status.
        /// </summary>
        protected DevExpress.XtraPivotGrid.PivotGridField fieldCustomerSubgroupA;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldCustomerSubgroupB;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldCustomerSubgroupC;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldCustomerSubgroupD;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldCustomerSubgroupE;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldProductSubgroupA;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldProductSubgroupB;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldProductSubgroupC;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldProductSubgroupD;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldProductSubgroupE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Supplies DateFrom and DateTo for the query; a PeriodType of Nothing blocks loading in
        /// ValidateForm.
        /// </summary>
        protected elmeTia.Controls.PeriodEdit.View.Cl_PeriodEdit frdatPeriod;
        private DevExpress.XtraEditors.SimpleButton btnLoadData;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDate2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDateQuarter;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Each item's value is a document type id; the checked ids filter rows in memory after the
        /// query, and all four items start checked.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit frintDocumentType;
        /// <summary>
        /// Shows the validation icon next to the period editor; cleared at the start of each
        /// ValidateForm call.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProductDescription;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDocumenteEpander;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldDay;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldWeek;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldQuarter;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldMonth;

        #region Constructor

        /// <summary>
        /// Builds the designer layout first and the presenter only at runtime, so opening the
        /// control in the designer creates no presenter.
        /// </summary>
        public UC_WarehouseIssue()
        {
            InitializeComponent();

            if (!Cl_Utilities.IsInDesignMode())
            {
                vrcPresenter = new ClP_WarehouseIssue(this);
            }
        }

        #endregion

        #region Public declarations

        /// <summary>
        /// Public route into the same load path as the load button.
        /// </summary>
        public void RefreshPivotData()
        {
            LoadWarehouseIssueData();
        }

        #endregion

        public void ExportAnalysisData()
        {
        }

        /// <summary>
        /// Loads and shows data only when the form validates; any exception from the query, the
        /// filter or the subgroup update clears the bound rows and is logged instead of
        /// propagating.
        /// </summary>
        private void LoadWarehouseIssueData()
        {
            try
            {
                if (ValidateForm())
                {
                    var vrlLoader = new Cl_Loader(Cl_Common.Messages, delegate
                    {
                        LoadWarehouseIssue();
                    });
                    // Pausing the pivot stops it recalculating while its data source is replaced;
                    // the finally block resumes it even when the loader throws, so the grid is not
                    // left frozen.
                    pgcAnalysisPivot.BeginUpdate();
                    try
                    {
                        vrlLoader.Execute("Ładowanie danych zestawienia");
                    }
                    finally
                    {
                        pgcAnalysisPivot.EndUpdate();
                    }
                    // Runs after every load so subgroup captions and visibility follow the current
                    // configuration; because it sits inside the try, a failure here also clears
                    // the freshly loaded rows.
                    UpdateSubgroups();
                    // Caps chart series at 1000, the same value the designer sets on the pivot's
                    // chart data source options.
                    chcChart.PivotGridDataSourceOptions.MaxAllowedSeriesCount = 1000;
                }
            }
            catch (Exception vrlErrors)
            {
                bsWarehouseIssue.Clear();
                Cl_Common.Log.HandleException(vrlErrors);
            }
        }

        #region Algorytm aktualizacji grup

        /// <summary>
        /// Shows, hides and captions the subgroup fields, switching the shared static connection
        /// around the lookups and rebuilding it afterwards from the connection string captured at
        /// the start.
        /// </summary>
        private void UpdateSubgroups()
        {
            // Captured before anything is swapped, so the closing block can restore it.
            var vrlConnectionString = Cl_Connection.ConnectionString;
            var localConnectionCreator = new Cl_ConnectionCreator();
            #region Zmienne

            var vrlSEDatabaseManager = new Cl_SubiektNavireoDatabaseManager(vrlConnectionString);
            var vrlDatabases = vrlSEDatabaseManager.GetDatabases(vrlSEDatabaseManager.SystemTypes);            
            bool vrbDatabaseFound = false;
            bool vrbEmptyDatabase = false;

            // Name of the configured database; an empty name skips both the search and the error
            // message.
            var vrsDatabase = Cl_Common.Parameters[Cl_ParameterName.cnsDatabase].ToString();
            #endregion              

            // Scans every listed database without stopping at the first match; only whether the
            // exact name appears matters.
            if (vrsDatabase == string.Empty)
                vrbEmptyDatabase = true;
            else
                foreach (var vrlDatabase in vrlDatabases)
                {
                    if (vrlDatabase.Name == vrsDatabase)
                        vrbDatabaseFound = true;
                }

            // Only a non-empty name that was found replaces the shared connection, disposing the
            // old one first; a non-empty name that was not found leaves the connection as it is
            // and shows an error.
            if (Convert.ToString(Cl_Common.Parameters[Cl_ParameterName.cnsDatabase]) != string.Empty && vrbDatabaseFound == true)
            {
                Cl_Connection.Connection?.Dispose();
                Cl_Connection.Connection = localConnectionCreator.GetNewOpenedConnection();
            }
            else if (vrbEmptyDatabase != true)
            {
                Cl_Common.Messages.Error("Sprawdź poprawność nazwy powiązanej bazy danych oraz jej dostępność", E_WhitespaceCharacterType.None);
            }
            // Each subgroup is matched by Id to one of five fields, and an Id outside SubgroupA to
            // SubgroupE changes nothing. Inactive subgroups are hidden; active ones take the
            // configured name as caption, prefixed with "P: " for customer subgroups only.
            foreach(var vrlCustomerSubgroup in Cl_SubgroupManager.CustomerSubgroupsGet())
            {
                if(!vrlCustomerSubgroup.Status)
                {
                    switch(vrlCustomerSubgroup.Id)
                    {
                        case (int)E_Subgroup.SubgroupA:
                            HideField(fieldCustomerSubgroupA);
                            break;
                        case (int)E_Subgroup.SubgroupB:
                            HideField(fieldCustomerSubgroupB);
                            break;
                        case (int)E_Subgroup.SubgroupC:
                            HideField(fieldCustomerSubgroupC);
                            break;
                        case (int)E_Subgroup.SubgroupD:
                            HideField(fieldCustomerSubgroupD);
                            break;
                        case (int)E_Subgroup.SubgroupE:
                            HideField(fieldCustomerSubgroupE);
                            break;
                    }
                }
                else
                {
                    switch(vrlCustomerSubgroup.Id)
                    {
                        case (int)E_Subgroup.SubgroupA:
                            fieldCustomerSubgroupA.Caption = "P: " + vrlCustomerSubgroup.Name;
                            ShowField(fieldCustomerSubgroupA);
                            break;
                        case (int)E_Subgroup.SubgroupB:
                            fieldCustomerSubgroupB.Caption = "P: " + vrlCustomerSubgroup.Name;
                            ShowField(fieldCustomerSubgroupB);
                            break;
                        case (int)E_Subgroup.SubgroupC:
                            fieldCustomerSubgroupC.Caption = "P: " + vrlCustomerSubgroup.Name;
                            ShowField(fieldCustomerSubgroupC);
                            break;
                        case (int)E_Subgroup.SubgroupD:
                            fieldCustomerSubgroupD.Caption = "P: " + vrlCustomerSubgroup.Name;
                            ShowField(fieldCustomerSubgroupD);
                            break;
                        case (int)E_Subgroup.SubgroupE:
                            fieldCustomerSubgroupE.Caption = "P: " + vrlCustomerSubgroup.Name;
                            ShowField(fieldCustomerSubgroupE);
                            break;
                    }
                }
            }

            // Same mapping for product subgroups, except that the caption is the bare subgroup
            // name.
            foreach(var vrlProductSubgroup in Cl_SubgroupManager.ProductSubgroupsGet())
            {
                if(!vrlProductSubgroup.Status)
                {
                    switch(vrlProductSubgroup.Id)
                    {
                        case (int)E_Subgroup.SubgroupA:
                            HideField(fieldProductSubgroupA);
                            break;
                        case (int)E_Subgroup.SubgroupB:
                            HideField(fieldProductSubgroupB);
                            break;
                        case (int)E_Subgroup.SubgroupC:
                            HideField(fieldProductSubgroupC);
                            break;
                        case (int)E_Subgroup.SubgroupD:
                            HideField(fieldProductSubgroupD);
                            break;
                        case (int)E_Subgroup.SubgroupE:
                            HideField(fieldProductSubgroupE);
                            break;
                    }
                }
                else
                {
                    switch(vrlProductSubgroup.Id)
                    {
                        case (int)E_Subgroup.SubgroupA:
                            fieldProductSubgroupA.Caption = vrlProductSubgroup.Name;
                            ShowField(fieldProductSubgroupA);
                            break;
                        case (int)E_Subgroup.SubgroupB:
                            fieldProductSubgroupB.Caption = vrlProductSubgroup.Name;
                            ShowField(fieldProductSubgroupB);
                            break;
                        case (int)E_Subgroup.SubgroupC:
                            fieldProductSubgroupC.Caption = vrlProductSubgroup.Name;
                            ShowField(fieldProductSubgroupC);
                            break;
                        case (int)E_Subgroup.SubgroupD:
                            fieldProductSubgroupD.Caption = vrlProductSubgroup.Name;
                            ShowField(fieldProductSubgroupD);
                            break;
                        case (int)E_Subgroup.SubgroupE:
                            fieldProductSubgroupE.Caption = vrlProductSubgroup.Name;
                            ShowField(fieldProductSubgroupE);
                            break;
                    }
                }
            }
            // Whenever the name is non-empty, found or not, the captured connection string is put
            // back and a fresh SqlConnection is opened on it, disposing whatever connection was in
            // place; with an empty name the connection is left untouched.
            if (Convert.ToString(Cl_Common.Parameters[Cl_ParameterName.cnsDatabase]) != string.Empty)
            {
                Cl_Connection.ConnectionString = vrlConnectionString;
                Cl_Connection.Connection?.Dispose();
                Cl_Connection.Connection = new SqlConnection(vrlConnectionString);
                Cl_Connection.Connection.Open();
            }
        }
        #endregion

        /// <summary>
        /// Restricts where users may drag fields: the two value fields may sit only in the filter
        /// or data area, and the grouping fields only in rows, columns or filter.
        /// fieldReceiverVoivodeship1, fieldDocumenteEpander, fieldDay, fieldWeek, fieldMonth and
        /// fieldQuarter appear in neither list, so they keep their default allowed areas.
        /// </summary>
        private void UpdateAllowedAreas()
        {
            foreach(PivotGridField groupingField in GroupingFieldsData)
            {
                groupingField.AllowedAreas = PivotGridAllowedAreas.FilterArea | PivotGridAllowedAreas.DataArea;
            }

            foreach(PivotGridField groupingField in GroupingFieldsRowsCols)
            {
                groupingField.AllowedAreas = PivotGridAllowedAreas.RowArea | PivotGridAllowedAreas.ColumnArea | PivotGridAllowedAreas.FilterArea;
            }
        }

        /// <summary>
        /// Runs inside the loader. The presenter call is expected to fill WarehouseIssueDataSource
        /// for the period, because the filter below reads it back.
        /// </summary>
        private void LoadWarehouseIssue()
        {
            vrcPresenter.LoadWarehouseIssueData(DateFrom, DateTo);
            var vrlDocumentType = new List<int>();
            // Item values are stored as strings such as "9", so each one is converted to int
            // before it is compared with the row's DocumentType.
            foreach (object vrlCheckedValue in frintDocumentType.Properties.Items.GetCheckedValues())
            {
                vrlDocumentType.Add(Convert.ToInt32(vrlCheckedValue));
            }

            // Keeps only rows whose DocumentType is checked and rebinds the result. With only 9
            // and 11 checked, rows of types 13 and 36 are dropped; with nothing checked the list
            // becomes empty.
            WarehouseIssueDataSource = WarehouseIssueDataSource.Where(l => vrlDocumentType.Contains(l.DocumentType)).ToList();
        }

        #region Metoda ValidateForm()

        /// <summary>
        /// The only rule checked is that a period has been chosen; errors from the previous run are
        /// cleared first so a corrected field loses its icon.
        /// </summary>
        private bool ValidateForm()
        {
            bool vrbExecutable = true;

            epvError.ClearErrors();

            /* Walidacja Pól formularza oraz określenie komunikatów błędu w przypadku nie przejścia walidacji*/
            if (frdatPeriod.PeriodType == elmeTia.Controls.PeriodEdit.Entity.E_Period.Nothing)
            {
                vrbExecutable = false;
                // Sets a critical error icon, placed to the right of the period editor.
                epvError.SetError(frdatPeriod, "Proszę podać poprawną datę.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                epvError.SetIconAlignment(frdatPeriod, ErrorIconAlignment.MiddleRight);
            }
            return vrbExecutable;
        }
        #endregion

        /// <summary>
        /// At runtime prepares the subgroup fields and allowed areas before any data is loaded;
        /// failures are logged so the control still opens.
        /// </summary>
        private void UC_WarehouseIssue_Load(object sender, EventArgs e)
        {
            if (!Cl_Utilities.IsInDesignMode())
            {
                try
                {
                    UpdateSubgroups();
                    UpdateAllowedAreas();
                }
                catch (Exception loadErrors)
                {
                    Cl_Common.Log.HandleException(loadErrors);
                }
            }
        }

        #region Click przycisku

        private void btnLoadData_Click(object sender, EventArgs e)
        {
            LoadWarehouseIssueData();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Setting it rebinds the pivot through the binding source. At runtime the getter casts the
        /// binding source's DataSource to a list, so read it only after a list has been assigned;
        /// at design time it returns null.
        /// </summary>
        public List<ClE_WarehouseIssue> WarehouseIssueDataSource
        {
            set
            {
                bsWarehouseIssue.DataSource = value;
            }
            get
            {
                if (!Cl_Utilities.IsInDesignMode())
                    return (List<ClE_WarehouseIssue>)bsWarehouseIssue.DataSource;
                else
                    return null;
            }
        }

        /// <summary>
        /// Custom summary for Quantity, whose SummaryType is Custom. Over a cell's underlying rows
        /// it sums quantities per unit and also sums the basic-unit quantity. If all rows share one
        /// unit, that unit's sum is shown; otherwise the basic-unit sum is shown. Example: rows of
        /// 2 kg and 3 kg give 5; rows of 2 kg and 500 g, with basic quantities 2 and 0.5, give 2.5.
        /// A cell with no rows gives 0.
        /// </summary>
        private void pgcAnalysisPivot_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
        {
            var drillDownRows = e.CreateDrillDownDataSource();
            var quantitiesByMeasure = new Dictionary<string, decimal>();
            decimal quantityInBasicUnitOfMeasure = 0;
            for (var i = 0; i < drillDownRows.Count; i++)
            {
                var row = drillDownRows[i];
                var quantity = Convert.ToDecimal(row["Quantity"]);
                var measure = Convert.ToString(row["Measure"]);
                // Accumulated for every row regardless of unit, so it is ready when a second unit
                // appears.
                quantityInBasicUnitOfMeasure += Convert.ToDecimal(row["QuantityInBasicUnitOfMeasure"]);
                // Rows whose measure text matches exactly, case included, add to one entry under
                // the dictionary's default string comparison.
                if (!quantitiesByMeasure.ContainsKey(measure))
                {
                    quantitiesByMeasure.Add(measure, quantity);
                }
                else
                {
                    quantitiesByMeasure[measure] = quantitiesByMeasure[measure] + quantity;
                }
            }
            e.CustomValue = quantityInBasicUnitOfMeasure;
            if (quantitiesByMeasure.Count == 1)
            {
                e.CustomValue = quantitiesByMeasure.First().Value;
            }
            else
            {
                e.CustomValue = quantityInBasicUnitOfMeasure;
            }
        }
        #endregion

        #region Locally defined properties

        /// <summary>
        /// Passed to the presenter as the start and end of the query range.
        /// </summary>
        private DateTime DateFrom
        {
            get
            {
                return this.frdatPeriod.PeriodFrom;
            }
        }

        private DateTime DateTo
        {
            get
            {
                return this.frdatPeriod.PeriodTo;
            }
        }

        /// <summary>
        /// Fields users may place in rows, columns or filter; read only by UpdateAllowedAreas,
        /// which enumerates it afresh on each call.
        /// </summary>
        private IEnumerable<PivotGridField> GroupingFieldsRowsCols
        {
            get
            {
                yield return this.fieldAttendant1;
                yield return this.fieldDate1;
                yield return this.fieldDate2;
                yield return this.fieldDepartment1;
                yield return this.fieldDocumentCategory1;
                yield return this.fieldDocumentEngross1;
                yield return this.fieldMeasure1;
                yield return this.fieldProducer1;
                yield return this.fieldProductCategory1;
                yield return this.fieldProductName1;
                yield return this.fieldCustomerSubgroupA;
                yield return this.fieldCustomerSubgroupB;
                yield return this.fieldCustomerSubgroupC;
                yield return this.fieldCustomerSubgroupD;
                yield return this.fieldCustomerSubgroupE;
                yield return this.fieldProductSubgroupA;
                yield return this.fieldProductSubgroupB;
                yield return this.fieldProductSubgroupC;
                yield return this.fieldProductSubgroupD;
                yield return this.fieldProductSubgroupE;
                yield return this.fieldProductSymbol1;
                yield return this.fieldReceiver1;
                yield return this.fieldReceiverCategory1;
                yield return this.fieldReceiverCity1;
                yield return this.fieldReceiverCountry1;
                yield return this.fieldReceiverRegion1;
                yield return this.fieldReceiverSymbol1;
                yield return this.fieldReceiverTrade1;
                yield return this.fieldReceiverVatCode1;
                yield return this.fieldSupergroup1;
                yield return this.fieldWarehouse1;
                yield return this.fieldDateQuarter;
                yield return this.fieldDocumentType1;
                yield return this.fieldSubtitle1;
                yield return this.fieldProductDescription;
                yield return this.fieldDocumentType1;
                yield return this.fieldSubtitle1;
            }
        }

        /// <summary>
        /// Value fields, limited to the filter and data areas.
        /// </summary>
        private IEnumerable<PivotGridField> GroupingFieldsData
        {
            get
            {
                yield return this.fieldWarehouseValue1;
                yield return this.fieldQuantity1;
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer container, which owns the binding source and the error provider,
        /// before the base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the child controls and pivot fields and wires the Load, button Click and
        /// CustomSummary handlers. Several fields bind to Date with different group intervals, such
        /// as year, quarter, month, week and day, and fieldDateQuarter is created invisible.
        /// Quantity is formatted to three decimals and uses the Custom summary type. The document
        /// type combo gets four items, all checked, so a first load keeps every type.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_WarehouseIssue));
            this.bsWarehouseIssue = new System.Windows.Forms.BindingSource(this.components);
            this.fieldProductSymbol1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductName1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductCategory1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProducer1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldWarehouse1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiverSymbol1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiver1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiverVatCode1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiverCity1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiverVoivodeship1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiverCountry1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiverRegion1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiverCategory1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiverTrade1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAttendant1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQuantity1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMeasure1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldWarehouseValue1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDate1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDocumentEngross1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDepartment1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSupergroup1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDocumentCategory1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSubtitle1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDocumentType1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerSubgroupA = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerSubgroupB = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerSubgroupC = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerSubgroupD = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerSubgroupE = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductSubgroupA = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductSubgroupB = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductSubgroupC = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductSubgroupD = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductSubgroupE = new DevExpress.XtraPivotGrid.PivotGridField();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.frdatPeriod = new elmeTia.Controls.PeriodEdit.View.Cl_PeriodEdit();
            this.btnLoadData = new DevExpress.XtraEditors.SimpleButton();
            this.fieldDate2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDateQuarter = new DevExpress.XtraPivotGrid.PivotGridField();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.frintDocumentType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.fieldProductDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDocumenteEpander = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDay = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldWeek = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQuarter = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMonth = new DevExpress.XtraPivotGrid.PivotGridField();
            ((System.ComponentModel.ISupportInitialize)(this.chcChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgcAnalysisPivot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilters)).BeginInit();
            this.grpFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpChart)).BeginInit();
            this.grpChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpGrid)).BeginInit();
            this.grpGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frmSplit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmSplit.Panel1)).BeginInit();
            this.frmSplit.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frmSplit.Panel2)).BeginInit();
            this.frmSplit.Panel2.SuspendLayout();
            this.frmSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frmBasePanelBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWarehouseIssue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDocumentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            this.SuspendLayout();
            // 
            // chcChart
            // 
            this.chcChart.Legend.MaxHorizontalPercentage = 30D;
            this.chcChart.Legend.Name = "Default Legend";
            this.chcChart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chcChart.Size = new System.Drawing.Size(1220, 124);
            this.chcChart.SmallChartText.Text = "Proszę zwiększyć rozmiar wykresu, aby zobaczyć dane w nim zawarte.";
            // 
            // pgcAnalysisPivot
            // 
            this.pgcAnalysisPivot.DataSource = this.bsWarehouseIssue;
            this.pgcAnalysisPivot.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldProductSymbol1,
            this.fieldProductName1,
            this.fieldProductCategory1,
            this.fieldProducer1,
            this.fieldWarehouse1,
            this.fieldReceiverSymbol1,
            this.fieldReceiver1,
            this.fieldReceiverVatCode1,
            this.fieldReceiverCity1,
            this.fieldReceiverVoivodeship1,
            this.fieldReceiverCountry1,
            this.fieldReceiverRegion1,
            this.fieldReceiverCategory1,
            this.fieldReceiverTrade1,
            this.fieldAttendant1,
            this.fieldQuantity1,
            this.fieldMeasure1,
            this.fieldWarehouseValue1,
            this.fieldDate1,
            this.fieldDocumentEngross1,
            this.fieldDepartment1,
            this.fieldSupergroup1,
            this.fieldDocumentCategory1,
            this.fieldSubtitle1,
            this.fieldDocumentType1,
            this.fieldDate2,
            this.fieldDateQuarter,
            this.fieldCustomerSubgroupA,
            this.fieldCustomerSubgroupB,
            this.fieldCustomerSubgroupC,
            this.fieldCustomerSubgroupD,
            this.fieldCustomerSubgroupE,
            this.fieldProductSubgroupA,
            this.fieldProductSubgroupB,
            this.fieldProductSubgroupC,
            this.fieldProductSubgroupD,
            this.fieldProductSubgroupE,
            this.fieldProductDescription,
            this.fieldDocumenteEpander,
            this.fieldDay,
            this.fieldWeek,
            this.fieldQuarter,
            this.fieldMonth});
            this.pgcAnalysisPivot.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pgcAnalysisPivot.OptionsBehavior.ApplyBestFitOnFieldDragging = true;
            this.pgcAnalysisPivot.OptionsChartDataSource.DataProvideMode = DevExpress.XtraPivotGrid.PivotChartDataProvideMode.UseCustomSettings;
            this.pgcAnalysisPivot.OptionsChartDataSource.FieldValuesProvideMode = DevExpress.XtraPivotGrid.PivotChartFieldValuesProvideMode.DisplayText;
            this.pgcAnalysisPivot.OptionsChartDataSource.MaxAllowedPointCountInSeries = 1000;
            this.pgcAnalysisPivot.OptionsChartDataSource.MaxAllowedSeriesCount = 1000;
            this.pgcAnalysisPivot.OptionsChartDataSource.ProvideColumnCustomTotals = true;
            this.pgcAnalysisPivot.OptionsChartDataSource.ProvideColumnGrandTotals = true;
            this.pgcAnalysisPivot.OptionsChartDataSource.ProvideColumnTotals = true;
            this.pgcAnalysisPivot.OptionsChartDataSource.ProvideDataFieldsOnSeries = true;
            this.pgcAnalysisPivot.OptionsChartDataSource.ProvideRowCustomTotals = true;
            this.pgcAnalysisPivot.OptionsChartDataSource.ProvideRowGrandTotals = true;
            this.pgcAnalysisPivot.OptionsChartDataSource.ProvideRowTotals = true;
            this.pgcAnalysisPivot.OptionsDataField.RowHeaderWidth = 125;
            this.pgcAnalysisPivot.OptionsFilterPopup.ToolbarButtons = ((DevExpress.XtraPivotGrid.FilterPopupToolbarButtons)((((DevExpress.XtraPivotGrid.FilterPopupToolbarButtons.ShowOnlyAvailableItems | DevExpress.XtraPivotGrid.FilterPopupToolbarButtons.ShowNewValues) 
            | DevExpress.XtraPivotGrid.FilterPopupToolbarButtons.IncorrectFilteringInput) 
            | DevExpress.XtraPivotGrid.FilterPopupToolbarButtons.AutoSize)));
            this.pgcAnalysisPivot.OptionsPrint.PrintFilterHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.pgcAnalysisPivot.OptionsView.RowTreeOffset = 30;
            this.pgcAnalysisPivot.OptionsView.RowTreeWidth = 600;
            this.pgcAnalysisPivot.Size = new System.Drawing.Size(1220, 265);
            this.pgcAnalysisPivot.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.pgcAnalysisPivot_CustomSummary);
            // 
            // grpFilters
            // 
            this.grpFilters.Controls.Add(this.labelControl1);
            this.grpFilters.Controls.Add(this.frintDocumentType);
            this.grpFilters.Controls.Add(this.labelControl3);
            this.grpFilters.Controls.Add(this.frdatPeriod);
            this.grpFilters.Controls.Add(this.btnLoadData);
            this.grpFilters.Location = new System.Drawing.Point(0, 24);
            this.grpFilters.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpFilters.Size = new System.Drawing.Size(1224, 90);
            // 
            // grpChart
            // 
            this.grpChart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpChart.MinimumSize = new System.Drawing.Size(0, 26);
            this.grpChart.Size = new System.Drawing.Size(1224, 149);
            // 
            // ttbPrint
            // 
            this.ttbPrint.Caption = "Drukuj  ";
            this.ttbPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ttbPrint.ImageOptions.Image")));
            this.ttbPrint.ImageOptions.ImageIndex = 0;
            // 
            // ttbPrintData
            // 
            this.ttbPrintData.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ttbPrintData.ImageOptions.Image")));
            this.ttbPrintData.ImageOptions.ImageIndex = 2;
            // 
            // ttbPrintChart
            // 
            this.ttbPrintChart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ttbPrintChart.ImageOptions.Image")));
            this.ttbPrintChart.ImageOptions.ImageIndex = 1;
            // 
            // grpGrid
            // 
            this.grpGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpGrid.MinimumSize = new System.Drawing.Size(0, 26);
            this.grpGrid.Size = new System.Drawing.Size(1224, 290);
            // 
            // frmSplit
            // 
            this.frmSplit.Location = new System.Drawing.Point(0, 114);
            this.frmSplit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.frmSplit.Size = new System.Drawing.Size(1224, 449);
            // 
            // barBasePanelToolBoxTop
            // 
            this.barBasePanelToolBoxTop.OptionsBar.AllowQuickCustomization = false;
            this.barBasePanelToolBoxTop.OptionsBar.DisableClose = true;
            this.barBasePanelToolBoxTop.OptionsBar.DisableCustomization = true;
            this.barBasePanelToolBoxTop.OptionsBar.DrawDragBorder = false;
            this.barBasePanelToolBoxTop.OptionsBar.MultiLine = true;
            this.barBasePanelToolBoxTop.OptionsBar.UseWholeRow = true;
            // 
            // bsWarehouseIssue
            // 
            this.bsWarehouseIssue.DataSource = typeof(BiAnalysisWarehouseIssue.Entity.ClE_WarehouseIssue);
            // 
            // fieldProductSymbol1
            // 
            this.fieldProductSymbol1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldProductSymbol1.AreaIndex = 0;
            this.fieldProductSymbol1.Caption = "Symbol produktu";
            this.fieldProductSymbol1.FieldName = "ProductSymbol";
            this.fieldProductSymbol1.Name = "fieldProductSymbol1";
            this.fieldProductSymbol1.Width = 131;
            // 
            // fieldProductName1
            // 
            this.fieldProductName1.AreaIndex = 34;
            this.fieldProductName1.Caption = "Nazwa produktu";
            this.fieldProductName1.FieldName = "ProductName";
            this.fieldProductName1.Name = "fieldProductName1";
            this.fieldProductName1.Width = 66;
            // 
            // fieldProductCategory1
            // 
            this.fieldProductCategory1.AreaIndex = 0;
            this.fieldProductCategory1.Caption = "Grupa towaru";
            this.fieldProductCategory1.FieldName = "ProductCategory";
            this.fieldProductCategory1.Name = "fieldProductCategory1";
            // 
            // fieldProducer1
            // 
            this.fieldProducer1.AreaIndex = 2;
            this.fieldProducer1.Caption = "Producent";
            this.fieldProducer1.FieldName = "Producer";
            this.fieldProducer1.Name = "fieldProducer1";
            // 
            // fieldWarehouse1
            // 
            this.fieldWarehouse1.AreaIndex = 3;
            this.fieldWarehouse1.Caption = "Magazyn";
            this.fieldWarehouse1.FieldName = "Warehouse";
            this.fieldWarehouse1.Name = "fieldWarehouse1";
            // 
            // fieldReceiverSymbol1
            // 
            this.fieldReceiverSymbol1.AreaIndex = 4;
            this.fieldReceiverSymbol1.Caption = "Symbol odbiorcy";
            this.fieldReceiverSymbol1.FieldName = "ReceiverSymbol";
            this.fieldReceiverSymbol1.Name = "fieldReceiverSymbol1";
            // 
            // fieldReceiver1
            // 
            this.fieldReceiver1.AreaIndex = 5;
            this.fieldReceiver1.Caption = "Nazwa odbiorcy";
            this.fieldReceiver1.FieldName = "Receiver";
            this.fieldReceiver1.Name = "fieldReceiver1";
            // 
            // fieldReceiverVatCode1
            // 
            this.fieldReceiverVatCode1.AreaIndex = 6;
            this.fieldReceiverVatCode1.Caption = "NIP odbiorcy";
            this.fieldReceiverVatCode1.FieldName = "ReceiverVatCode";
            this.fieldReceiverVatCode1.Name = "fieldReceiverVatCode1";
            // 
            // fieldReceiverCity1
            // 
            this.fieldReceiverCity1.AreaIndex = 7;
            this.fieldReceiverCity1.Caption = "Miejscowość odbiorcy";
            this.fieldReceiverCity1.FieldName = "ReceiverCity";
            this.fieldReceiverCity1.Name = "fieldReceiverCity1";
            // 
            // fieldReceiverVoivodeship1
            // 
            this.fieldReceiverVoivodeship1.AreaIndex = 8;
            this.fieldReceiverVoivodeship1.Caption = "Województwo odbiorcy";
            this.fieldReceiverVoivodeship1.FieldName = "ReceiverVoivodeship";
            this.fieldReceiverVoivodeship1.Name = "fieldReceiverVoivodeship1";
            // 
            // fieldReceiverCountry1
            // 
            this.fieldReceiverCountry1.AreaIndex = 9;
            this.fieldReceiverCountry1.Caption = "Państwo odbiorcy";
            this.fieldReceiverCountry1.FieldName = "ReceiverCountry";
            this.fieldReceiverCountry1.Name = "fieldReceiverCountry1";
            // 
            // fieldReceiverRegion1
            // 
            this.fieldReceiverRegion1.AreaIndex = 10;
            this.fieldReceiverRegion1.Caption = "Region odbiorcy";
            this.fieldReceiverRegion1.FieldName = "ReceiverRegion";
            this.fieldReceiverRegion1.Name = "fieldReceiverRegion1";
            // 
            // fieldReceiverCategory1
            // 
            this.fieldReceiverCategory1.AreaIndex = 11;
            this.fieldReceiverCategory1.Caption = "Grupa odbiorcy";
            this.fieldReceiverCategory1.FieldName = "ReceiverCategory";
            this.fieldReceiverCategory1.Name = "fieldReceiverCategory1";
            // 
            // fieldReceiverTrade1
            // 
            this.fieldReceiverTrade1.AreaIndex = 12;
            this.fieldReceiverTrade1.Caption = "Branża odbiorcy";
            this.fieldReceiverTrade1.FieldName = "ReceiverTrade";
            this.fieldReceiverTrade1.Name = "fieldReceiverTrade1";
            // 
            // fieldAttendant1
            // 
            this.fieldAttendant1.AreaIndex = 13;
            this.fieldAttendant1.Caption = "Opiekun";
            this.fieldAttendant1.FieldName = "Attendant";
            this.fieldAttendant1.Name = "fieldAttendant1";
            // 
            // fieldQuantity1
            // 
            this.fieldQuantity1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQuantity1.AreaIndex = 0;
            this.fieldQuantity1.Caption = "Ilość";
            this.fieldQuantity1.CellFormat.FormatString = "f3";
            this.fieldQuantity1.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQuantity1.FieldName = "Quantity";
            this.fieldQuantity1.Name = "fieldQuantity1";
            this.fieldQuantity1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldQuantity1.Width = 65;
            // 
            // fieldMeasure1
            // 
            this.fieldMeasure1.AreaIndex = 19;
            this.fieldMeasure1.Caption = "J.M.";
            this.fieldMeasure1.FieldName = "Measure";
            this.fieldMeasure1.Name = "fieldMeasure1";
            // 
            // fieldWarehouseValue1
            // 
            this.fieldWarehouseValue1.AreaIndex = 20;
            this.fieldWarehouseValue1.Caption = "Wartość magazynowa";
            this.fieldWarehouseValue1.FieldName = "WarehouseValue";
            this.fieldWarehouseValue1.Name = "fieldWarehouseValue1";
            // 
            // fieldDate1
            // 
            this.fieldDate1.AreaIndex = 14;
            this.fieldDate1.Caption = "Data";
            this.fieldDate1.FieldName = "Date";
            this.fieldDate1.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.Date;
            this.fieldDate1.Name = "fieldDate1";
            this.fieldDate1.UnboundFieldName = "fieldDate1";
            this.fieldDate1.ValueFormat.FormatString = "d";
            this.fieldDate1.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldDate1.Width = 66;
            // 
            // fieldDocumentEngross1
            // 
            this.fieldDocumentEngross1.AreaIndex = 21;
            this.fieldDocumentEngross1.Caption = "Wystawił";
            this.fieldDocumentEngross1.FieldName = "DocumentEngross";
            this.fieldDocumentEngross1.Name = "fieldDocumentEngross1";
            // 
            // fieldDepartment1
            // 
            this.fieldDepartment1.AreaIndex = 22;
            this.fieldDepartment1.Caption = "Oddział";
            this.fieldDepartment1.FieldName = "Department";
            this.fieldDepartment1.Name = "fieldDepartment1";
            // 
            // fieldSupergroup1
            // 
            this.fieldSupergroup1.AreaIndex = 23;
            this.fieldSupergroup1.Caption = "Nadgrupa";
            this.fieldSupergroup1.FieldName = "Supergroup";
            this.fieldSupergroup1.Name = "fieldSupergroup1";
            // 
            // fieldDocumentCategory1
            // 
            this.fieldDocumentCategory1.AreaIndex = 24;
            this.fieldDocumentCategory1.Caption = "Kategoria dokumentu";
            this.fieldDocumentCategory1.FieldName = "DocumentCategory";
            this.fieldDocumentCategory1.Name = "fieldDocumentCategory1";
            // 
            // fieldSubtitle1
            // 
            this.fieldSubtitle1.AreaIndex = 25;
            this.fieldSubtitle1.Caption = "Podtytuł";
            this.fieldSubtitle1.FieldName = "Subtitle";
            this.fieldSubtitle1.Name = "fieldSubtitle1";
            // 
            // fieldDocumentType1
            // 
            this.fieldDocumentType1.AreaIndex = 26;
            this.fieldDocumentType1.Caption = "Typ dokumentu";
            this.fieldDocumentType1.FieldName = "DocumentTypeName";
            this.fieldDocumentType1.Name = "fieldDocumentType1";
            // 
            // fieldCustomerSubgroupA
            // 
            this.fieldCustomerSubgroupA.AreaIndex = 28;
            this.fieldCustomerSubgroupA.Caption = "CustomerSubgroupA";
            this.fieldCustomerSubgroupA.FieldName = "CustomerSubgroups.SubgroupA";
            this.fieldCustomerSubgroupA.Name = "fieldCustomerSubgroupA";
            this.fieldCustomerSubgroupA.Options.ShowInCustomizationForm = false;
            // 
            // fieldCustomerSubgroupB
            // 
            this.fieldCustomerSubgroupB.AreaIndex = 29;
            this.fieldCustomerSubgroupB.Caption = "CustomerSubgroupB";
            this.fieldCustomerSubgroupB.FieldName = "CustomerSubgroups.SubgroupB";
            this.fieldCustomerSubgroupB.Name = "fieldCustomerSubgroupB";
            this.fieldCustomerSubgroupB.Options.ShowInCustomizationForm = false;
            // 
            // fieldCustomerSubgroupC
            // 
            this.fieldCustomerSubgroupC.AreaIndex = 30;
            this.fieldCustomerSubgroupC.Caption = "CustomerSubgroupC";
            this.fieldCustomerSubgroupC.FieldName = "CustomerSubgroups.SubgroupC";
            this.fieldCustomerSubgroupC.Name = "fieldCustomerSubgroupC";
            this.fieldCustomerSubgroupC.Options.ShowInCustomizationForm = false;
            // 
            // fieldCustomerSubgroupD
            // 
            this.fieldCustomerSubgroupD.AreaIndex = 31;
            this.fieldCustomerSubgroupD.Caption = "CustomerSubgroupD";
            this.fieldCustomerSubgroupD.FieldName = "CustomerSubgroups.SubgroupD";
            this.fieldCustomerSubgroupD.Name = "fieldCustomerSubgroupD";
            this.fieldCustomerSubgroupD.Options.ShowInCustomizationForm = false;
            // 
            // fieldCustomerSubgroupE
            // 
            this.fieldCustomerSubgroupE.AreaIndex = 32;
            this.fieldCustomerSubgroupE.Caption = "CustomerSubgroupE";
            this.fieldCustomerSubgroupE.FieldName = "CustomerSubgroups.SubgroupE";
            this.fieldCustomerSubgroupE.Name = "fieldCustomerSubgroupE";
            this.fieldCustomerSubgroupE.Options.ShowInCustomizationForm = false;
            // 
            // fieldProductSubgroupA
            // 
            this.fieldProductSubgroupA.AreaIndex = 33;
            this.fieldProductSubgroupA.Caption = "ProductSubgroupA";
            this.fieldProductSubgroupA.FieldName = "ProductSubgroups.SubgroupA";
            this.fieldProductSubgroupA.Name = "fieldProductSubgroupA";
            this.fieldProductSubgroupA.Options.ShowInCustomizationForm = false;
            // 
            // fieldProductSubgroupB
            // 
            this.fieldProductSubgroupB.AreaIndex = 35;
            this.fieldProductSubgroupB.Caption = "ProductSubgroupB";
            this.fieldProductSubgroupB.FieldName = "ProductSubgroups.SubgroupB";
            this.fieldProductSubgroupB.Name = "fieldProductSubgroupB";
            this.fieldProductSubgroupB.Options.ShowInCustomizationForm = false;
            // 
            // fieldProductSubgroupC
            // 
            this.fieldProductSubgroupC.AreaIndex = 36;
            this.fieldProductSubgroupC.Caption = "ProductSubgroupC";
            this.fieldProductSubgroupC.FieldName = "ProductSubgroups.SubgroupC";
            this.fieldProductSubgroupC.Name = "fieldProductSubgroupC";
            this.fieldProductSubgroupC.Options.ShowInCustomizationForm = false;
            // 
            // fieldProductSubgroupD
            // 
            this.fieldProductSubgroupD.AreaIndex = 37;
            this.fieldProductSubgroupD.Caption = "ProductSubgroupD";
            this.fieldProductSubgroupD.FieldName = "ProductSubgroups.SubgroupD";
            this.fieldProductSubgroupD.Name = "fieldProductSubgroupD";
            this.fieldProductSubgroupD.Options.ShowInCustomizationForm = false;
            // 
            // fieldProductSubgroupE
            // 
            this.fieldProductSubgroupE.AreaIndex = 38;
            this.fieldProductSubgroupE.Caption = "ProductSubgroupE";
            this.fieldProductSubgroupE.FieldName = "ProductSubgroups.SubgroupE";
            this.fieldProductSubgroupE.Name = "fieldProductSubgroupE";
            this.fieldProductSubgroupE.Options.ShowInCustomizationForm = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 33);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(32, 13);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "Okres:";
            // 
            // frdatPeriod
            // 
            this.frdatPeriod.IsBeingRestored = false;
            this.frdatPeriod.Location = new System.Drawing.Point(104, 30);
            this.frdatPeriod.Name = "frdatPeriod";
            this.frdatPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdatPeriod.SelectedDateFrom = new System.DateTime(2015, 5, 22, 0, 0, 0, 0);
            this.frdatPeriod.SelectedDateTo = new System.DateTime(2015, 5, 23, 0, 0, 0, 0);
            this.frdatPeriod.Size = new System.Drawing.Size(175, 20);
            this.frdatPeriod.TabIndex = 11;
            // 
            // btnLoadData
            // 
            this.btnLoadData.ImageOptions.Image = global::BiAnalysisWarehouseIssue.Properties.Resources.prisma_general_info_16;
            this.btnLoadData.Location = new System.Drawing.Point(285, 57);
            this.btnLoadData.Name = "btnLoadData";
            this.btnLoadData.Size = new System.Drawing.Size(24, 24);
            this.btnLoadData.TabIndex = 10;
            this.btnLoadData.ToolTip = "Wczytaj dane";
            this.btnLoadData.Click += new System.EventHandler(this.btnLoadData_Click);
            // 
            // fieldDate2
            // 
            this.fieldDate2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDate2.AreaIndex = 0;
            this.fieldDate2.Caption = "Rok";
            this.fieldDate2.FieldName = "Date";
            this.fieldDate2.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateYear;
            this.fieldDate2.Name = "fieldDate2";
            this.fieldDate2.UnboundFieldName = "fieldDate2";
            this.fieldDate2.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldDate2.Width = 65;
            // 
            // fieldDateQuarter
            // 
            this.fieldDateQuarter.AreaIndex = 25;
            this.fieldDateQuarter.FieldName = "Date";
            this.fieldDateQuarter.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateQuarter;
            this.fieldDateQuarter.Name = "fieldDateQuarter";
            this.fieldDateQuarter.UnboundFieldName = "fieldDateQuarter";
            this.fieldDateQuarter.ValueFormat.FormatString = "{0}. kwartał";
            this.fieldDateQuarter.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 63);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(78, 13);
            this.labelControl1.TabIndex = 22;
            this.labelControl1.Text = "Typ dokumentu:";
            // 
            // frintDocumentType
            // 
            this.frintDocumentType.EditValue = "9, 13, 11, 36";
            this.frintDocumentType.Location = new System.Drawing.Point(104, 60);
            this.frintDocumentType.Name = "frintDocumentType";
            this.frintDocumentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintDocumentType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("9", "MM", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("13", "RW", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("11", "WZ", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("36", "ZWZ", System.Windows.Forms.CheckState.Checked)});
            this.frintDocumentType.Properties.NullText = "Wybierz typ okresu";
            this.frintDocumentType.Size = new System.Drawing.Size(175, 20);
            this.frintDocumentType.TabIndex = 21;
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // fieldProductDescription
            // 
            this.fieldProductDescription.AreaIndex = 1;
            this.fieldProductDescription.Caption = "Opis towaru";
            this.fieldProductDescription.FieldName = "ProductDescription";
            this.fieldProductDescription.Name = "fieldProductDescription";
            // 
            // fieldDocumenteEpander
            // 
            this.fieldDocumenteEpander.AreaIndex = 27;
            this.fieldDocumenteEpander.Caption = "Rozszerzenia numerów dokumentów";
            this.fieldDocumenteEpander.FieldName = "DocumenteEpander";
            this.fieldDocumenteEpander.Name = "fieldDocumenteEpander";
            // 
            // fieldDay
            // 
            this.fieldDay.AreaIndex = 15;
            this.fieldDay.Caption = "Dzień";
            this.fieldDay.FieldName = "Date";
            this.fieldDay.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateDayOfWeek;
            this.fieldDay.Name = "fieldDay";
            this.fieldDay.UnboundFieldName = "fieldDay";
            // 
            // fieldWeek
            // 
            this.fieldWeek.AreaIndex = 16;
            this.fieldWeek.Caption = "Tydzień";
            this.fieldWeek.FieldName = "Date";
            this.fieldWeek.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateWeekOfYear;
            this.fieldWeek.Name = "fieldWeek";
            this.fieldWeek.UnboundFieldName = "fieldWeek";
            this.fieldWeek.ValueFormat.FormatString = "{0}. tydzień";
            this.fieldWeek.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // fieldQuarter
            // 
            this.fieldQuarter.AreaIndex = 18;
            this.fieldQuarter.Caption = "Kwartał";
            this.fieldQuarter.FieldName = "Date";
            this.fieldQuarter.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateQuarter;
            this.fieldQuarter.Name = "fieldQuarter";
            this.fieldQuarter.UnboundFieldName = "fieldQuarter";
            this.fieldQuarter.ValueFormat.FormatString = "{0}. kwartał";
            this.fieldQuarter.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // fieldMonth
            // 
            this.fieldMonth.AreaIndex = 17;
            this.fieldMonth.Caption = "Miesiąc";
            this.fieldMonth.FieldName = "Date";
            this.fieldMonth.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonth;
            this.fieldMonth.Name = "fieldMonth";
            this.fieldMonth.UnboundFieldName = "fieldMonth";
            // 
            // UC_WarehouseIssue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(3);
            this.Name = "UC_WarehouseIssue";
            this.Size = new System.Drawing.Size(1224, 563);
            this.Load += new System.EventHandler(this.UC_WarehouseIssue_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chcChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgcAnalysisPivot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilters)).EndInit();
            this.grpFilters.ResumeLayout(false);
            this.grpFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpChart)).EndInit();
            this.grpChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpGrid)).EndInit();
            this.grpGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frmSplit.Panel1)).EndInit();
            this.frmSplit.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frmSplit.Panel2)).EndInit();
            this.frmSplit.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frmSplit)).EndInit();
            this.frmSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frmBasePanelBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWarehouseIssue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDocumentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
