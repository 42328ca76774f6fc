/*
 * Shows purchase rows in a pivot grid with a linked chart, loaded for the period chosen in the
 * period editor. The load button and RefreshPivotData both go through LoadPurchasesData: it checks
 * the period, asks the presenter to load purchases for DateFrom to DateTo while pivot updates are
 * suspended, then refreshes the subgroup fields. The pivot reads its rows from the binding source
 * bsPurchases, which DataSourcePurchases exposes. UpdateSubgroups briefly switches the shared
 * static Cl_Connection to the linked database named in the parameters to read subgroup
 * definitions, hides or renames the ten subgroup fields, and then rebuilds a connection from the
 * saved connection string. A custom cell handler replaces the discount field's value with an
 * average computed from the drill-down rows.
 */
namespace BIAnalysisPurchases.View
{
    using BIAnalysisCommon;
    using BIAnalysisCommon.Business;
    using BIAnalysisCommon.Parameters;
    using BIAnalysisCommon.Utilities;
    using BIAnalysisCommon.View;
    using BIAnalysisPurchases.Entity;
    using BIAnalysisPurchases.Interface;
    using BIAnalysisPurchases.Presenter;
    using DevExpress.Data;
    using DevExpress.Data.PivotGrid;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraPivotGrid;
    using elmeTia.Controls.FormManager.View;
    using elmeTia.Controls.Loader.Utilities;
    using elmeTia.Controls.PeriodEdit.View;
    using elmeTia.Controls.Utilities;
    using elmeTia.Subgroup;
    using elmeTia.Subgroup.Entity;
    using elmeTia.Utilities;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraPivotGrid.ViewInfo;

    /// <summary>
    /// Pivot and chart view for purchases, acting as the I_Purchases view for its presenter; the
    /// chart, pivot grid, group panels and toolbar items it configures are inherited from
    /// UC_PivotChartAnalysis.
    /// </summary>
    public class UC_Purchases : UC_PivotChartAnalysis, I_Purchases
    {
        #region Fields

        /// <summary>
        /// Presenter created in the constructor with this view; LoadPurchases sends it the chosen
        /// date range.
        /// </summary>
        ClP_Purchases vrcPresenter;

        #endregion

        #region Interface

        /// <summary>
        /// Any exception is logged instead of rethrown, so construction always returns a control,
        /// and the presenter is only assigned if InitializeComponent succeeded.
        /// </summary>
        public UC_Purchases()
        {
            try
            {
                this.InitializeComponent();

                this.vrcPresenter = new ClP_Purchases(this);
            }
            catch (Exception e)
            {
                Cl_Common.Log.HandleException(e);
            }
        }

        /// <summary>
        /// Runs the same validate-load-refresh path as the load button.
        /// </summary>
        public void RefreshPivotData()
        {
            this.LoadPurchasesData();
        }

        public void ExportAnalysisData()
        {
        }
        #endregion
        #region Private

        /// <summary>
        /// Reads customer and product subgroup definitions and applies them to the ten subgroup
        /// pivot fields. The shared static connection may be replaced twice here, so no other code
        /// should rely on a Cl_Connection.Connection instance it obtained before this call.
        /// </summary>
        private void UpdateSubgroups()
        {
            // The current connection string is saved so that it can be restored once the subgroups
            // have been read.
            var vrlOldConnection = Cl_Connection.ConnectionString;
            var vrlConnectionCreator = new Cl_ConnectionCreator();

            var vrlDatabaseManager = new Cl_SubiektNavireoDatabaseManager(vrlOldConnection);
            IEnumerable<Cl_Database> vrsDatabases = vrlDatabaseManager.GetDatabases(vrlDatabaseManager.SystemTypes);

            bool vrlBaseExists = false;
            bool vrlEmpty = false;

            // Name of the linked database from the parameters; an empty name means the subgroups
            // are read through the current connection.
            string vrsDatabase = Cl_Common.Parameters[Cl_ParameterName.cnsDatabase].ToString();

            // The three outcomes are empty name, a name found among the listed databases, and a
            // name not found.
            if (vrsDatabase == string.Empty)
            {
                vrlEmpty = true;
            }
            else
            {
                // The loop does not stop at the first match; any entry with an equal name sets the
                // flag.
                foreach (Cl_Database vrlDatabase in vrsDatabases)
                {
                    if (vrlDatabase.Name == vrsDatabase)
                    {
                        vrlBaseExists = true;
                    }
                }
            }

            // The connection is only switched when the name is set and found. The old connection
            // is disposed before the new opened one is stored in the shared static slot.
            if (Convert.ToString(Cl_Common.Parameters[Cl_ParameterName.cnsDatabase]) != string.Empty && vrlBaseExists == true)
            {
                Cl_Connection.Connection?.Dispose();
                Cl_Connection.Connection = vrlConnectionCreator.GetNewOpenedConnection();
            }
            else if (!vrlEmpty)
            {
                Cl_Common.Messages.Error("Sprawdź poprawność nazwy powiązanej bazy danych oraz jej dostępność");
            }

            // Customer subgroups  
            IEnumerable<ClE_Subgroup> customerSubgroups = Cl_SubgroupManager.CustomerSubgroupsGet();
            // A subgroup whose Status is false hides its field, and the continue below skips the
            // caption update. An Id outside A to E matches no case and is ignored.
            foreach (ClE_Subgroup subgroup in customerSubgroups)
            {
                if (subgroup.Status == false)
                {
                    switch (subgroup.Id)
                    {
                        case (int)E_Subgroup.SubgroupA:
                            {
                                this.HideField(this.fieldCustomerSubgroupA);
                                break;
                            }

                        case (int)E_Subgroup.SubgroupB:
                            {
                                this.HideField(this.fieldCustomerSubgroupB);
                                break;
                            }

                        case (int)E_Subgroup.SubgroupC:
                            {
                                this.HideField(this.fieldCustomerSubgroupC);
                                break;
                            }

                        case (int)E_Subgroup.SubgroupD:
                            {
                                this.HideField(this.fieldCustomerSubgroupD);
                                break;
                            }

                        case (int)E_Subgroup.SubgroupE:
                            {
                                this.HideField(this.fieldCustomerSubgroupE);
                                break;
                            }
                    }
                    continue;
                }

                // For an active subgroup, the field caption becomes the subgroup's name before the
                // field is shown, so the pivot header shows the configured name rather than the
                // designer caption.
                switch (subgroup.Id)
                {
                    case (int)E_Subgroup.SubgroupA:
                        {
                            this.fieldCustomerSubgroupA.Caption = subgroup.Name;
                            this.ShowField(this.fieldCustomerSubgroupA);
                            break;
                        }

                    case (int)E_Subgroup.SubgroupB:
                        {
                            this.fieldCustomerSubgroupB.Caption = subgroup.Name;
                            this.ShowField(this.fieldCustomerSubgroupB);
                            break;
                        }

                    case (int)E_Subgroup.SubgroupC:
                        {
                            this.fieldCustomerSubgroupC.Caption = subgroup.Name;
                            this.ShowField(this.fieldCustomerSubgroupC);
                            break;
                        }

                    case (int)E_Subgroup.SubgroupD:
                        {
                            this.fieldCustomerSubgroupD.Caption = subgroup.Name;
                            this.ShowField(this.fieldCustomerSubgroupD);
                            break;
                        }

                    case (int)E_Subgroup.SubgroupE:
                        {
                            this.fieldCustomerSubgroupE.Caption = subgroup.Name;
                            this.ShowField(this.fieldCustomerSubgroupE);
                            break;
                        }
                }
            }

            // Products subgroups
            IEnumerable<ClE_Subgroup> productSubgroups = Cl_SubgroupManager.ProductSubgroupsGet();
            // Product subgroups follow the same rules as the customer subgroups above, applied to
            // the product fields.
            foreach (ClE_Subgroup subgroup in productSubgroups)
            {
                if (subgroup.Status == false)
                {
                    switch (subgroup.Id)
                    {
                        case (int)E_Subgroup.SubgroupA:
                            {
                                this.HideField(this.fieldProductSubgroupA);
                                break;
                            }

                        case (int)E_Subgroup.SubgroupB:
                            {
                                this.HideField(this.fieldProductSubgroupB);
                                break;
                            }

                        case (int)E_Subgroup.SubgroupC:
                            {
                                this.HideField(this.fieldProductSubgroupC);
                                break;
                            }

                        case (int)E_Subgroup.SubgroupD:
                            {
                                this.HideField(this.fieldProductSubgroupD);
                                break;
                            }

                        case (int)E_Subgroup.SubgroupE:
                            {
                                this.HideField(this.fieldProductSubgroupE);
                                break;
                            }
                    }
                    continue;
                }

                switch (subgroup.Id)
                {
                    case (int)E_Subgroup.SubgroupA:
                        {
                            this.fieldProductSubgroupA.Caption = subgroup.Name;
                            this.ShowField(this.fieldProductSubgroupA);
                            break;
                        }

                    case (int)E_Subgroup.SubgroupB:
                        {
                            this.fieldProductSubgroupB.Caption = subgroup.Name;
                            this.ShowField(this.fieldProductSubgroupB);
                            break;
                        }

                    case (int)E_Subgroup.SubgroupC:
                        {
                            this.fieldProductSubgroupC.Caption = subgroup.Name;
                            this.ShowField(this.fieldProductSubgroupC);
                            break;
                        }

                    case (int)E_Subgroup.SubgroupD:
                        {
                            this.fieldProductSubgroupD.Caption = subgroup.Name;
                            this.ShowField(this.fieldProductSubgroupD);
                            break;
                        }

                    case (int)E_Subgroup.SubgroupE:
                        {
                            this.fieldProductSubgroupE.Caption = subgroup.Name;
                            this.ShowField(this.fieldProductSubgroupE);
                            break;
                        }
                }
            }

            // The connection is restored whenever the database name is non-empty, including when
            // it was not found and no switch was made. In every such case a fresh SqlConnection is
            // opened from the saved string.
            if (Convert.ToString(Cl_Common.Parameters[Cl_ParameterName.cnsDatabase]) != string.Empty)
            {
                Cl_Connection.ConnectionString = vrlOldConnection;
                Cl_Connection.Connection?.Dispose();
                Cl_Connection.Connection = new SqlConnection(vrlOldConnection);
                Cl_Connection.Connection.Open();
            }
        }

        /// <summary>
        /// Runs only when the period is valid. Exceptions from loading or from the subgroup refresh
        /// are logged, and the binding source is cleared.
        /// </summary>
        private void LoadPurchasesData()
        {
            try
            {
                if (this.ValidateForm())
                {
                    // The lambda ignores its loader argument and only calls LoadPurchases.
                    Cl_Loader loader = new Cl_Loader(Cl_Common.Messages, (l) =>
                    {
                        this.LoadPurchases();
                    });

                    // Pivot updates are suspended during the load, and EndUpdate sits in finally
                    // so the grid resumes redrawing even if the loader throws.
                    this.pgcAnalysisPivot.BeginUpdate();
                    try
                    {
                        loader.Execute("Ładowanie danych zestawienia");
                    }
                    finally
                    {
                        this.pgcAnalysisPivot.EndUpdate();
                    }
                    // Subgroups are re-read after every load, so changes to subgroup names or
                    // status appear without reopening the view.
                    this.UpdateSubgroups();

                    // Raises the chart's series limit to 1000 after each load, matching the
                    // pivot's chart data source settings in InitializeComponent.
                    this.chcChart.PivotGridDataSourceOptions.MaxAllowedSeriesCount = 1000;
                }
            }
            catch (Exception e)
            {
                // Clearing the binding source ensures the pivot shows no rows left over from a
                // previous load after a failure.
                this.bsPurchases.Clear();
                Cl_Common.Log.HandleException(e);
            }
        }

        /// <summary>
        /// Passes the period editor's bounds unchanged to the presenter.
        /// </summary>
        private void LoadPurchases()
        {
            this.vrcPresenter.LoadPurchasesData(this.DateFrom, this.DateTo);
        }

        /// <summary>
        /// Errors are cleared first, so a period that has been corrected loses its error icon. The
        /// only check is that a period type other than Nothing is chosen.
        /// </summary>
        private bool ValidateForm()
        {
            bool vrlResult = true;

            epvError.ClearErrors();

            if (this.frdatPeriod.PeriodType == elmeTia.Controls.PeriodEdit.Entity.E_Period.Nothing)
            {
                vrlResult = false;

                this.epvError.SetError(this.frdatPeriod, "Proszę podać poprawną datę.", ErrorType.Critical);
                this.epvError.SetIconAlignment(frdatPeriod, ErrorIconAlignment.MiddleRight);
            }

            return vrlResult;
        }

        #endregion

        #region Events

        /// <summary>
        /// Replaces each discount cell with an average discount over the rows behind the cell. Rows
        /// sharing a product and document are merged into one entry equal to their summed Discount
        /// divided by their summed Quantity, and every other row contributes its own Discount.
        /// Example: product 1 on document 10 has two rows (quantity 2, discount 4 and quantity 3,
        /// discount 6), giving 10 / 5 = 2, and one other row has discount 8. The cell shows (2 + 8)
        /// / 2 = 5.
        /// </summary>
        private void pgcAnalysisPivot_CustomCellValue(object sender, PivotCellValueEventArgs e)
        {
            // The field is matched by caption, so any data field whose caption equals the discount
            // field's caption gets this treatment.
            if (e.DataField != null && e.DataField.Caption == fieldDiscount.Caption)
            {
                decimal vrlResult = 0;
                int vrlCount = 0;

                using (var vrlDrillDownDataSource = e.CreateDrillDownDataSource())
                {
                    // Produkty
                    List<ClE_Purchase> vrlSelectedPurchases = new List<ClE_Purchase>();
                    foreach (PivotDrillDownDataRow row in vrlDrillDownDataSource)
                    {
                        // ListSourceRowIndex indexes the list bound to the pivot, so
                        // DataSourcePurchases must be the same list the pivot is currently
                        // showing.
                        int index = row.ListSourceRowIndex;

                        ClE_Purchase vrlRow = DataSourcePurchases[index];

                        vrlSelectedPurchases.Add(vrlRow);
                    }

                    // Product and document pairs already merged, so a repeated pair adds to the
                    // result and count only once.
                    var vrlProcessedIds = new List<(int, int)>();

                    // Petla po wszystkich produktach
                    foreach (var vrlRow in vrlSelectedPurchases)
                    {
                        // Jezeli produkt wystepuje wielokrotnie na tym samym dokumencie
                        if (vrlSelectedPurchases.Where(x => x.ProductId == vrlRow.ProductId && x.DocumentId == vrlRow.DocumentId).Count() > 1)
                        {
                            if (!vrlProcessedIds.Contains((vrlRow.ProductId, vrlRow.DocumentId)))
                            {
                                // Pobranie wszystkich pozycji produktu z dokumentu
                                IEnumerable<ClE_Purchase> products = vrlSelectedPurchases.Where(x => x.ProductId == vrlRow.ProductId && x.DocumentId == vrlRow.DocumentId);

                                // Pobranie wartosci ilosci i rabatow
                                decimal vrlQuantity = products.Sum(x => x.Quantity);
                                decimal vrlDiscount = products.Sum(x => x.Discount);

                                // Do wyniku dodajemy wartosc rabatu dzielonme przez ilosc
                                vrlResult += (vrlDiscount / vrlQuantity);
                                vrlCount += 1;

                                vrlProcessedIds.Add((vrlRow.ProductId, vrlRow.DocumentId));
                            }
                        }
                        else
                        {
                            vrlResult += vrlRow.Discount;
                            vrlCount += 1;
                        }
                    }
                }

                // A zero total or zero count leaves the value at 0, which is also the result when
                // the cell has no rows.
                if (vrlResult != 0 && vrlCount != 0)
                {
                    vrlResult = vrlResult / vrlCount;
                }

                e.Value = vrlResult;
            }
        }

        /// <summary>
        /// Skipped in the designer. At runtime the subgroup fields and allowed areas are set up
        /// once when the control loads, and errors are logged rather than shown.
        /// </summary>
        private void UC_Purchases_Load(object sender, EventArgs e)
        {
            if (!Cl_Utilities.IsInDesignMode())
            {
                try
                {
                    this.UpdateSubgroups();
                    this.UpdateAllowedAreas();
                }
                catch (Exception exception)
                {
                    Cl_Common.Log.HandleException(exception);
                }
            }
        }

        /// <summary>
        /// Measure fields may only go to the data or filter areas, and grouping fields only to
        /// rows, columns or the filter area. Fields in neither list, such as the year and week
        /// fields, keep their default areas.
        /// </summary>
        private void UpdateAllowedAreas()
        {
            foreach (PivotGridField vrlField in this.GroupingFieldsData)
            {
                vrlField.AllowedAreas = PivotGridAllowedAreas.DataArea | PivotGridAllowedAreas.FilterArea;
            }

            foreach (PivotGridField vrlField in this.GroupingFieldsRowsCols)
            {
                vrlField.AllowedAreas = PivotGridAllowedAreas.ColumnArea | PivotGridAllowedAreas.FilterArea
                    | PivotGridAllowedAreas.RowArea;
            }
        }

        /// <summary>
        /// Runs the same path as RefreshPivotData.
        /// </summary>
        private void btnLoadData_Click(object sender, EventArgs e)
        {
            this.LoadPurchasesData();
        }

        #endregion

        #region Propeties

        /// <summary>
        /// Returns null in the designer. Otherwise it casts whatever the binding source holds. The
        /// designer initially sets that to the ClE_Purchase type for field binding, so a real list
        /// must be assigned before rows are read through this property.
        /// </summary>
        public List<ClE_Purchase> DataSourcePurchases
        {
            get
            {
                if (!Cl_Utilities.IsInDesignMode())
                {
                    return (List<ClE_Purchase>)this.bsPurchases.DataSource;
                }
                else
                {
                    return null;
                }
            }

            set { this.bsPurchases.DataSource = value; }
        }

        /// <summary>
        /// Start of the chosen period, taken directly from the period editor.
        /// </summary>
        DateTime DateFrom
        {
            get { return this.frdatPeriod.PeriodFrom; }
        }

        /// <summary>
        /// End of the chosen period, taken directly from the period editor.
        /// </summary>
        DateTime DateTo
        {
            get { return this.frdatPeriod.PeriodTo; }
        }

        /// <summary>
        /// Fields limited to rows, columns and the filter by UpdateAllowedAreas. The fields are
        /// produced lazily on each enumeration, and the list includes all ten subgroup fields,
        /// whether hidden or not.
        /// </summary>
        IEnumerable<PivotGridField> GroupingFieldsRowsCols
        {
            get
            {
                yield return fieldProductDescription;
                yield return fieldDocumenteEpander;
                yield return colSubtitle;
                yield return fieldAttendant1;
                yield return fieldCity1;
                yield return fieldCountry1;
                yield return fieldCustomerCategory1;
                yield return fieldCustomerSymbol1;
                yield return fieldDate;
                yield return fieldDate1;
                yield return fieldDate2;
                yield return fieldDepartment1;
                yield return fieldDocumentCategory1;
                yield return fieldMeasure1;
                yield return fieldProducer1;
                yield return fieldProductCategory1;
                yield return fieldProductName1;
                yield return fieldCustomerSubgroupA;
                yield return fieldCustomerSubgroupB;
                yield return fieldCustomerSubgroupC;
                yield return fieldCustomerSubgroupD;
                yield return fieldCustomerSubgroupE;
                yield return fieldProductSubgroupA;
                yield return fieldProductSubgroupB;
                yield return fieldProductSubgroupC;
                yield return fieldProductSubgroupD;
                yield return fieldProductSubgroupE;
                yield return fieldProductSymbol1;
                yield return fieldRegion1;
                yield return fieldSupergroup1;
                yield return fieldTrade1;
                yield return fieldVatName1;
                yield return fieldVatValue1;
                yield return fieldVoivoidship1;
                yield return fieldWarehouse2;
                yield return fieldCustomerName1;
                yield return fieldSupplierProductSymbol1;
                yield return fieldVatCode;
                yield return fieldDay;
            }
        }

        /// <summary>
        /// Measure fields limited to the data and filter areas by UpdateAllowedAreas, including the
        /// discount field whose cells are recomputed.
        /// </summary>
        IEnumerable<PivotGridField> GroupingFieldsData
        {
            get
            {
                yield return fieldVAT;
                yield return fieldNetValue1;
                yield return fieldGrossValue;
                yield return fieldQuantity1;
                yield return fieldDiscount;
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Holds the binding source, error provider and tooltip controller so that Dispose releases
        /// them together.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes owned components only on explicit disposal, then lets the base class release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. It binds the pivot to bsPurchases, adds every field with its data
        /// member, caption, format and starting area, and hooks the cell-value, load-button and
        /// Load handlers. Date-based fields share the Date member and differ only by group
        /// interval.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Purchases));
            this.bsPurchases = new System.Windows.Forms.BindingSource(this.components);
            this.btnLoadData = new DevExpress.XtraEditors.SimpleButton();
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.frmToolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.frdatPeriod = new elmeTia.Controls.PeriodEdit.View.Cl_PeriodEdit();
            this.fieldProductSymbol1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductName1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductCategory1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSupplierProductSymbol1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProducer1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSupergroup1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerSymbol1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerName1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVatCode = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerCategory1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCountry1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldRegion1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVoivoidship1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCity1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTrade1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAttendant1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDepartment1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldWarehouse2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDate1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQuantity1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMeasure1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldNetValue1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldGrossValue = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVAT = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVatName1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVatValue1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDocumentCategory1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.colSubtitle = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDate3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDate2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDate = new DevExpress.XtraPivotGrid.PivotGridField();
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
            this.fieldProductDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDocumenteEpander = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDay = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldWeek = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDiscount = new DevExpress.XtraPivotGrid.PivotGridField();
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
            ((System.ComponentModel.ISupportInitialize)(this.bsPurchases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatPeriod.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chcChart
            // 
            this.chcChart.Legend.MaxHorizontalPercentage = 30D;
            this.chcChart.Legend.Name = "Default Legend";
            this.chcChart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chcChart.Size = new System.Drawing.Size(1266, 209);
            this.chcChart.SmallChartText.Text = "Proszę zwiększyć rozmiar wykresu, aby zobaczyć dane w nim zawarte.";
            // 
            // pgcAnalysisPivot
            // 
            this.pgcAnalysisPivot.DataSource = this.bsPurchases;
            this.pgcAnalysisPivot.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldProductSymbol1,
            this.fieldProductName1,
            this.fieldProductCategory1,
            this.fieldSupplierProductSymbol1,
            this.fieldProducer1,
            this.fieldSupergroup1,
            this.fieldCustomerSymbol1,
            this.fieldCustomerName1,
            this.fieldVatCode,
            this.fieldCustomerCategory1,
            this.fieldCountry1,
            this.fieldRegion1,
            this.fieldVoivoidship1,
            this.fieldCity1,
            this.fieldTrade1,
            this.fieldAttendant1,
            this.fieldDepartment1,
            this.fieldWarehouse2,
            this.fieldDate3,
            this.fieldDate1,
            this.fieldQuantity1,
            this.fieldMeasure1,
            this.fieldNetValue1,
            this.fieldGrossValue,
            this.fieldVAT,
            this.fieldVatName1,
            this.fieldVatValue1,
            this.fieldDocumentCategory1,
            this.colSubtitle,
            this.fieldDate2,
            this.fieldDate,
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
            this.fieldDiscount});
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
            this.pgcAnalysisPivot.OptionsFilterPopup.ToolbarButtons = ((DevExpress.XtraPivotGrid.FilterPopupToolbarButtons)(((DevExpress.XtraPivotGrid.FilterPopupToolbarButtons.CancelFilter | DevExpress.XtraPivotGrid.FilterPopupToolbarButtons.SelectAll)
                        | DevExpress.XtraPivotGrid.FilterPopupToolbarButtons.ClearAll)));
            this.pgcAnalysisPivot.OptionsPrint.PrintFilterHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.pgcAnalysisPivot.OptionsView.RowTreeOffset = 30;
            this.pgcAnalysisPivot.OptionsView.RowTreeWidth = 600;
            this.pgcAnalysisPivot.Size = new System.Drawing.Size(1266, 265);
            this.pgcAnalysisPivot.CustomCellValue += new System.EventHandler<DevExpress.XtraPivotGrid.PivotCellValueEventArgs>(this.pgcAnalysisPivot_CustomCellValue);
            // 
            // grpFilters
            // 
            this.grpFilters.Controls.Add(this.labelControl3);
            this.grpFilters.Controls.Add(this.frdatPeriod);
            this.grpFilters.Controls.Add(this.btnLoadData);
            this.grpFilters.Location = new System.Drawing.Point(0, 24);
            this.grpFilters.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpFilters.Size = new System.Drawing.Size(1270, 60);
            // 
            // grpChart
            // 
            this.grpChart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpChart.MinimumSize = new System.Drawing.Size(0, 26);
            this.grpChart.Size = new System.Drawing.Size(1270, 234);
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
            this.grpGrid.Size = new System.Drawing.Size(1270, 290);
            // 
            // frmSplit
            // 
            this.frmSplit.Location = new System.Drawing.Point(0, 84);
            this.frmSplit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.frmSplit.Size = new System.Drawing.Size(1270, 534);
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
            // bsPurchases
            // 
            this.bsPurchases.DataSource = typeof(BIAnalysisPurchases.Entity.ClE_Purchase);
            // 
            // btnLoadData
            // 
            this.btnLoadData.ImageOptions.Image = global::BIAnalysisPurchases.Properties.Resources.prisma_general_info_16;
            this.btnLoadData.Location = new System.Drawing.Point(239, 27);
            this.btnLoadData.Name = "btnLoadData";
            this.btnLoadData.Size = new System.Drawing.Size(24, 24);
            this.btnLoadData.TabIndex = 12;
            this.btnLoadData.ToolTip = "Wczytaj dane";
            this.btnLoadData.Click += new System.EventHandler(this.btnLoadData_Click);
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // frmToolTip
            // 
            this.frmToolTip.AutoPopDelay = 2500;
            this.frmToolTip.CloseOnClick = DevExpress.Utils.DefaultBoolean.True;
            this.frmToolTip.Rounded = true;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 33);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(32, 13);
            this.labelControl3.TabIndex = 14;
            this.labelControl3.Text = "Okres:";
            // 
            // frdatPeriod
            // 
            this.frdatPeriod.IsBeingRestored = false;
            this.frdatPeriod.Location = new System.Drawing.Point(58, 30);
            this.frdatPeriod.Name = "frdatPeriod";
            this.frdatPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdatPeriod.SelectedDateFrom = new System.DateTime(2015, 5, 22, 0, 0, 0, 0);
            this.frdatPeriod.SelectedDateTo = new System.DateTime(2015, 5, 23, 0, 0, 0, 0);
            this.frdatPeriod.Size = new System.Drawing.Size(175, 20);
            this.frdatPeriod.TabIndex = 13;
            // 
            // fieldProductSymbol1
            // 
            this.fieldProductSymbol1.AreaIndex = 0;
            this.fieldProductSymbol1.Caption = "Symbol towaru";
            this.fieldProductSymbol1.FieldName = "ProductSymbol";
            this.fieldProductSymbol1.Name = "fieldProductSymbol1";
            // 
            // fieldProductName1
            // 
            this.fieldProductName1.AreaIndex = 1;
            this.fieldProductName1.Caption = "Nazwa towaru";
            this.fieldProductName1.FieldName = "ProductName";
            this.fieldProductName1.Name = "fieldProductName1";
            // 
            // fieldProductCategory1
            // 
            this.fieldProductCategory1.AreaIndex = 3;
            this.fieldProductCategory1.Caption = "Grupa towaru";
            this.fieldProductCategory1.FieldName = "ProductCategory";
            this.fieldProductCategory1.Name = "fieldProductCategory1";
            // 
            // fieldSupplierProductSymbol1
            // 
            this.fieldSupplierProductSymbol1.AreaIndex = 4;
            this.fieldSupplierProductSymbol1.Caption = "Symbol towaru u dostawcy";
            this.fieldSupplierProductSymbol1.FieldName = "SupplierProductSymbol";
            this.fieldSupplierProductSymbol1.Name = "fieldSupplierProductSymbol1";
            // 
            // fieldProducer1
            // 
            this.fieldProducer1.AreaIndex = 5;
            this.fieldProducer1.Caption = "Producent";
            this.fieldProducer1.FieldName = "Producer";
            this.fieldProducer1.Name = "fieldProducer1";
            // 
            // fieldSupergroup1
            // 
            this.fieldSupergroup1.AreaIndex = 6;
            this.fieldSupergroup1.Caption = "Nadgrupa";
            this.fieldSupergroup1.FieldName = "Supergroup";
            this.fieldSupergroup1.Name = "fieldSupergroup1";
            // 
            // fieldCustomerSymbol1
            // 
            this.fieldCustomerSymbol1.AreaIndex = 7;
            this.fieldCustomerSymbol1.Caption = "Symbol kontrahenta";
            this.fieldCustomerSymbol1.FieldName = "CustomerSymbol";
            this.fieldCustomerSymbol1.Name = "fieldCustomerSymbol1";
            // 
            // fieldCustomerName1
            // 
            this.fieldCustomerName1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerName1.AreaIndex = 0;
            this.fieldCustomerName1.Caption = "Nazwa kontrahenta";
            this.fieldCustomerName1.FieldName = "CustomerName";
            this.fieldCustomerName1.Name = "fieldCustomerName1";
            this.fieldCustomerName1.Width = 145;
            // 
            // fieldVatCode
            // 
            this.fieldVatCode.AreaIndex = 8;
            this.fieldVatCode.Caption = "NIP";
            this.fieldVatCode.FieldName = "CustomerVatCode";
            this.fieldVatCode.Name = "fieldVatCode";
            // 
            // fieldCustomerCategory1
            // 
            this.fieldCustomerCategory1.AreaIndex = 9;
            this.fieldCustomerCategory1.Caption = "Grupa kontrahenta";
            this.fieldCustomerCategory1.FieldName = "CustomerCategory";
            this.fieldCustomerCategory1.Name = "fieldCustomerCategory1";
            // 
            // fieldCountry1
            // 
            this.fieldCountry1.AreaIndex = 10;
            this.fieldCountry1.Caption = "Kraj";
            this.fieldCountry1.FieldName = "Country";
            this.fieldCountry1.Name = "fieldCountry1";
            // 
            // fieldRegion1
            // 
            this.fieldRegion1.AreaIndex = 11;
            this.fieldRegion1.Caption = "Region";
            this.fieldRegion1.FieldName = "Region";
            this.fieldRegion1.Name = "fieldRegion1";
            // 
            // fieldVoivoidship1
            // 
            this.fieldVoivoidship1.AreaIndex = 12;
            this.fieldVoivoidship1.Caption = "Województwo";
            this.fieldVoivoidship1.FieldName = "Voivoidship";
            this.fieldVoivoidship1.Name = "fieldVoivoidship1";
            // 
            // fieldCity1
            // 
            this.fieldCity1.AreaIndex = 13;
            this.fieldCity1.Caption = "Miasto";
            this.fieldCity1.FieldName = "City";
            this.fieldCity1.Name = "fieldCity1";
            // 
            // fieldTrade1
            // 
            this.fieldTrade1.AreaIndex = 14;
            this.fieldTrade1.Caption = "Branża";
            this.fieldTrade1.FieldName = "Trade";
            this.fieldTrade1.Name = "fieldTrade1";
            // 
            // fieldAttendant1
            // 
            this.fieldAttendant1.AreaIndex = 15;
            this.fieldAttendant1.Caption = "Opiekun";
            this.fieldAttendant1.FieldName = "Attendant";
            this.fieldAttendant1.Name = "fieldAttendant1";
            // 
            // fieldDepartment1
            // 
            this.fieldDepartment1.AreaIndex = 16;
            this.fieldDepartment1.Caption = "Oddział";
            this.fieldDepartment1.FieldName = "Department";
            this.fieldDepartment1.Name = "fieldDepartment1";
            // 
            // fieldWarehouse2
            // 
            this.fieldWarehouse2.AreaIndex = 17;
            this.fieldWarehouse2.Caption = "Magazyn";
            this.fieldWarehouse2.FieldName = "Warehouse";
            this.fieldWarehouse2.Name = "fieldWarehouse2";
            // 
            // fieldDate1
            // 
            this.fieldDate1.AreaIndex = 22;
            this.fieldDate1.Caption = "Data";
            this.fieldDate1.FieldName = "Date";
            this.fieldDate1.Name = "fieldDate1";
            this.fieldDate1.ValueFormat.FormatString = "d";
            this.fieldDate1.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // fieldQuantity1
            // 
            this.fieldQuantity1.AreaIndex = 24;
            this.fieldQuantity1.Caption = "Ilość";
            this.fieldQuantity1.CellFormat.FormatString = "f3";
            this.fieldQuantity1.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQuantity1.FieldName = "Quantity";
            this.fieldQuantity1.Name = "fieldQuantity1";
            // 
            // fieldMeasure1
            // 
            this.fieldMeasure1.AreaIndex = 25;
            this.fieldMeasure1.Caption = "J.m.";
            this.fieldMeasure1.FieldName = "Measure";
            this.fieldMeasure1.Name = "fieldMeasure1";
            // 
            // fieldNetValue1
            // 
            this.fieldNetValue1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldNetValue1.AreaIndex = 0;
            this.fieldNetValue1.Caption = "Netto";
            this.fieldNetValue1.CellFormat.FormatString = "C2";
            this.fieldNetValue1.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldNetValue1.FieldName = "NetValue";
            this.fieldNetValue1.Name = "fieldNetValue1";
            this.fieldNetValue1.Width = 36;
            // 
            // fieldGrossValue
            // 
            this.fieldGrossValue.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldGrossValue.AreaIndex = 1;
            this.fieldGrossValue.Caption = "Brutto";
            this.fieldGrossValue.CellFormat.FormatString = "C2";
            this.fieldGrossValue.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldGrossValue.FieldName = "GrossValue";
            this.fieldGrossValue.Name = "fieldGrossValue";
            this.fieldGrossValue.Width = 39;
            // 
            // fieldVAT
            // 
            this.fieldVAT.AreaIndex = 23;
            this.fieldVAT.Caption = "VAT";
            this.fieldVAT.CellFormat.FormatString = "c2";
            this.fieldVAT.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldVAT.FieldName = "VAT";
            this.fieldVAT.Name = "fieldVAT";
            // 
            // fieldVatName1
            // 
            this.fieldVatName1.AreaIndex = 26;
            this.fieldVatName1.Caption = "Stawka VAT";
            this.fieldVatName1.FieldName = "VatName";
            this.fieldVatName1.Name = "fieldVatName1";
            // 
            // fieldVatValue1
            // 
            this.fieldVatValue1.AreaIndex = 27;
            this.fieldVatValue1.Caption = "Wartość stawki VAT";
            this.fieldVatValue1.CellFormat.FormatString = "{0:f2} %";
            this.fieldVatValue1.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldVatValue1.FieldName = "VatValue";
            this.fieldVatValue1.Name = "fieldVatValue1";
            this.fieldVatValue1.ValueFormat.FormatString = "{0:f2} %";
            this.fieldVatValue1.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // fieldDocumentCategory1
            // 
            this.fieldDocumentCategory1.AreaIndex = 29;
            this.fieldDocumentCategory1.Caption = "Kategoria dokumentu";
            this.fieldDocumentCategory1.FieldName = "DocumentCategory";
            this.fieldDocumentCategory1.Name = "fieldDocumentCategory1";
            // 
            // colSubtitle
            // 
            this.colSubtitle.AreaIndex = 31;
            this.colSubtitle.Caption = "Podtytuł dokumentu";
            this.colSubtitle.FieldName = "Subtitle";
            this.colSubtitle.Name = "colSubtitle";
            // 
            // fieldDate3
            // 
            this.fieldDate3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDate3.AreaIndex = 0;
            this.fieldDate3.Caption = "Rok";
            this.fieldDate3.FieldName = "Date";
            this.fieldDate3.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateYear;
            this.fieldDate3.Name = "fieldDate3";
            this.fieldDate3.UnboundFieldName = "fieldDate3";
            this.fieldDate3.Width = 20;
            // 
            // fieldDate2
            // 
            this.fieldDate2.AreaIndex = 21;
            this.fieldDate2.Caption = "Kwartał";
            this.fieldDate2.FieldName = "Date";
            this.fieldDate2.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateQuarter;
            this.fieldDate2.Name = "fieldDate2";
            this.fieldDate2.UnboundFieldName = "fieldDate2";
            this.fieldDate2.ValueFormat.FormatString = "{0}. kwartał";
            this.fieldDate2.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // fieldDate
            // 
            this.fieldDate.AreaIndex = 20;
            this.fieldDate.Caption = "Miesiąc";
            this.fieldDate.FieldName = "Date";
            this.fieldDate.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonth;
            this.fieldDate.Name = "fieldDate";
            this.fieldDate.UnboundFieldName = "fieldDate";
            this.fieldDate.UseNativeFormat = DevExpress.Utils.DefaultBoolean.False;
            this.fieldDate.ValueFormat.FormatString = "MMMM";
            this.fieldDate.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // fieldCustomerSubgroupA
            // 
            this.fieldCustomerSubgroupA.AreaIndex = 30;
            this.fieldCustomerSubgroupA.Caption = "CustomerSubgroupA";
            this.fieldCustomerSubgroupA.FieldName = "CustomerSubgroups.SubgroupA";
            this.fieldCustomerSubgroupA.Name = "fieldCustomerSubgroupA";
            this.fieldCustomerSubgroupA.Options.ShowInCustomizationForm = false;
            this.fieldCustomerSubgroupA.Visible = false;
            // 
            // fieldCustomerSubgroupB
            // 
            this.fieldCustomerSubgroupB.AreaIndex = 30;
            this.fieldCustomerSubgroupB.Caption = "CustomerSubgroupB";
            this.fieldCustomerSubgroupB.FieldName = "CustomerSubgroups.SubgroupB";
            this.fieldCustomerSubgroupB.Name = "fieldCustomerSubgroupB";
            this.fieldCustomerSubgroupB.Options.ShowInCustomizationForm = false;
            this.fieldCustomerSubgroupB.Visible = false;
            // 
            // fieldCustomerSubgroupC
            // 
            this.fieldCustomerSubgroupC.AreaIndex = 30;
            this.fieldCustomerSubgroupC.Caption = "CustomerSubgroupC";
            this.fieldCustomerSubgroupC.FieldName = "CustomerSubgroups.SubgroupC";
            this.fieldCustomerSubgroupC.Name = "fieldCustomerSubgroupC";
            this.fieldCustomerSubgroupC.Options.ShowInCustomizationForm = false;
            this.fieldCustomerSubgroupC.Visible = false;
            // 
            // fieldCustomerSubgroupD
            // 
            this.fieldCustomerSubgroupD.AreaIndex = 30;
            this.fieldCustomerSubgroupD.Caption = "CustomerSubgroupD";
            this.fieldCustomerSubgroupD.FieldName = "CustomerSubgroups.SubgroupD";
            this.fieldCustomerSubgroupD.Name = "fieldCustomerSubgroupD";
            this.fieldCustomerSubgroupD.Options.ShowInCustomizationForm = false;
            this.fieldCustomerSubgroupD.Visible = false;
            // 
            // fieldCustomerSubgroupE
            // 
            this.fieldCustomerSubgroupE.AreaIndex = 30;
            this.fieldCustomerSubgroupE.Caption = "CustomerSubgroupE";
            this.fieldCustomerSubgroupE.FieldName = "CustomerSubgroups.SubgroupE";
            this.fieldCustomerSubgroupE.Name = "fieldCustomerSubgroupE";
            this.fieldCustomerSubgroupE.Options.ShowInCustomizationForm = false;
            this.fieldCustomerSubgroupE.Visible = false;
            // 
            // fieldProductSubgroupA
            // 
            this.fieldProductSubgroupA.AreaIndex = 30;
            this.fieldProductSubgroupA.Caption = "ProductSubgroupA";
            this.fieldProductSubgroupA.FieldName = "ProductSubgroups.SubgroupA";
            this.fieldProductSubgroupA.Name = "fieldProductSubgroupA";
            this.fieldProductSubgroupA.Options.ShowInCustomizationForm = false;
            this.fieldProductSubgroupA.Visible = false;
            // 
            // fieldProductSubgroupB
            // 
            this.fieldProductSubgroupB.AreaIndex = 30;
            this.fieldProductSubgroupB.Caption = "ProductSubgroupB";
            this.fieldProductSubgroupB.FieldName = "ProductSubgroups.SubgroupB";
            this.fieldProductSubgroupB.Name = "fieldProductSubgroupB";
            this.fieldProductSubgroupB.Options.ShowInCustomizationForm = false;
            this.fieldProductSubgroupB.Visible = false;
            // 
            // fieldProductSubgroupC
            // 
            this.fieldProductSubgroupC.AreaIndex = 30;
            this.fieldProductSubgroupC.Caption = "ProductSubgroupC";
            this.fieldProductSubgroupC.FieldName = "ProductSubgroups.SubgroupC";
            this.fieldProductSubgroupC.Name = "fieldProductSubgroupC";
            this.fieldProductSubgroupC.Options.ShowInCustomizationForm = false;
            this.fieldProductSubgroupC.Visible = false;
            // 
            // fieldProductSubgroupD
            // 
            this.fieldProductSubgroupD.AreaIndex = 30;
            this.fieldProductSubgroupD.Caption = "ProductSubgroupD";
            this.fieldProductSubgroupD.FieldName = "ProductSubgroups.SubgroupD";
            this.fieldProductSubgroupD.Name = "fieldProductSubgroupD";
            this.fieldProductSubgroupD.Options.ShowInCustomizationForm = false;
            this.fieldProductSubgroupD.Visible = false;
            // 
            // fieldProductSubgroupE
            // 
            this.fieldProductSubgroupE.AreaIndex = 30;
            this.fieldProductSubgroupE.Caption = "ProductSubgroupE";
            this.fieldProductSubgroupE.FieldName = "ProductSubgroups.SubgroupE";
            this.fieldProductSubgroupE.Name = "fieldProductSubgroupE";
            this.fieldProductSubgroupE.Options.ShowInCustomizationForm = false;
            this.fieldProductSubgroupE.Visible = false;
            // 
            // fieldProductDescription
            // 
            this.fieldProductDescription.AreaIndex = 2;
            this.fieldProductDescription.Caption = "Opis towaru";
            this.fieldProductDescription.FieldName = "ProductDescription";
            this.fieldProductDescription.Name = "fieldProductDescription";
            // 
            // fieldDocumenteEpander
            // 
            this.fieldDocumenteEpander.AreaIndex = 30;
            this.fieldDocumenteEpander.Caption = "Rozszerzenia numerów dokumentów";
            this.fieldDocumenteEpander.FieldName = "DocumenteEpander";
            this.fieldDocumenteEpander.Name = "fieldDocumenteEpander";
            // 
            // fieldDay
            // 
            this.fieldDay.AreaIndex = 18;
            this.fieldDay.Caption = "Dzień";
            this.fieldDay.FieldName = "Date";
            this.fieldDay.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateDayOfWeek;
            this.fieldDay.Name = "fieldDay";
            this.fieldDay.UnboundFieldName = "fieldDay";
            // 
            // fieldWeek
            // 
            this.fieldWeek.AreaIndex = 19;
            this.fieldWeek.Caption = "Tydzień";
            this.fieldWeek.FieldName = "Date";
            this.fieldWeek.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateWeekOfYear;
            this.fieldWeek.Name = "fieldWeek";
            this.fieldWeek.UnboundFieldName = "fieldWeek";
            this.fieldWeek.ValueFormat.FormatString = "{0}. tydzień";
            this.fieldWeek.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // fieldDiscount
            // 
            this.fieldDiscount.AreaIndex = 28;
            this.fieldDiscount.Caption = "Rabat";
            this.fieldDiscount.CellFormat.FormatString = "{0:f2} %";
            this.fieldDiscount.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldDiscount.FieldName = "Discount";
            this.fieldDiscount.Name = "fieldDiscount";
            // 
            // UC_Purchases
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.Name = "UC_Purchases";
            this.Size = new System.Drawing.Size(1270, 618);
            this.Load += new System.EventHandler(this.UC_Purchases_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.bsPurchases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatPeriod.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Binding source the pivot reads from and DataSourcePurchases wraps.
        /// </summary>
        private BindingSource bsPurchases;
        private SimpleButton btnLoadData;
        /// <summary>
        /// Shows the error icon next to the period editor when ValidateForm fails.
        /// </summary>
        private DXErrorProvider epvError;
        private DevExpress.Utils.ToolTipController frmToolTip;
        private LabelControl labelControl3;
        protected PivotGridField fieldProductSymbol1;
        protected PivotGridField fieldProductName1;
        protected PivotGridField fieldProductCategory1;
        protected PivotGridField fieldSupplierProductSymbol1;
        protected PivotGridField fieldProducer1;
        protected PivotGridField fieldSupergroup1;
        protected PivotGridField fieldCustomerSymbol1;
        protected PivotGridField fieldCustomerName1;
        protected PivotGridField fieldVatCode;
        protected PivotGridField fieldCustomerCategory1;
        protected PivotGridField fieldCountry1;
        protected PivotGridField fieldRegion1;
        protected PivotGridField fieldVoivoidship1;
        protected PivotGridField fieldCity1;
        protected PivotGridField fieldTrade1;
        protected PivotGridField fieldAttendant1;
        protected PivotGridField fieldDepartment1;
        protected PivotGridField fieldWarehouse2;
        protected PivotGridField fieldDate1;
        protected PivotGridField fieldQuantity1;
        protected PivotGridField fieldMeasure1;
        protected PivotGridField fieldNetValue1;
        protected PivotGridField fieldGrossValue;
        protected PivotGridField fieldVAT;
        protected PivotGridField fieldVatName1;
        protected PivotGridField fieldVatValue1;
        protected PivotGridField fieldDocumentCategory1;
        protected PivotGridField colSubtitle;
        protected PivotGridField fieldDate3;
        protected PivotGridField fieldDate2;
        protected PivotGridField fieldDate;
        /// <summary>
        /// The ten subgroup fields start hidden and out of the customization form. UpdateSubgroups
        /// gives the active ones their configured captions and shows them.
        /// </summary>
        protected PivotGridField fieldCustomerSubgroupA;
        protected PivotGridField fieldCustomerSubgroupB;
        protected PivotGridField fieldCustomerSubgroupC;
        protected PivotGridField fieldCustomerSubgroupD;
        protected PivotGridField fieldCustomerSubgroupE;
        protected PivotGridField fieldProductSubgroupA;
        protected PivotGridField fieldProductSubgroupB;
        protected PivotGridField fieldProductSubgroupC;
        protected PivotGridField fieldProductSubgroupD;
        protected PivotGridField fieldProductSubgroupE;
        /// <summary>
        /// Period editor whose type is checked by ValidateForm and whose bounds give DateFrom and
        /// DateTo.
        /// </summary>
        protected Cl_PeriodEdit frdatPeriod;
        private PivotGridField fieldProductDescription;
        private PivotGridField fieldDocumenteEpander;
        private PivotGridField fieldDay;
        protected PivotGridField fieldWeek;
        /// <summary>
        /// Its cell values are replaced by the CustomCellValue handler rather than summed.
        /// </summary>
        protected PivotGridField fieldDiscount;
        #endregion
    }
}
