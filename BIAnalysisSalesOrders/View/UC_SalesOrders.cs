/*
 * A WinForms user control that shows sales order positions in a DevExpress pivot grid linked to a
 * chart, for a period chosen in a period editor. On load it reads customer and product subgroup
 * definitions to set the captions and visibility of the subgroup fields, and it limits which pivot
 * areas each field may enter. Pressing the load button or calling RefreshPivotData validates the
 * period, asks the presenter for the period's data inside a loader, then refreshes the subgroup
 * fields again. Subgroup refresh swaps the shared static connection in Cl_Connection and restores
 * it afterwards. A cell-value handler recomputes discount and VAT rate cells from the rows behind
 * each cell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

using BIAnalysisCommon;
using BIAnalysisCommon.View;
using BIAnalysisCommon.Interface;
using BIAnalysisCommon.Utilities;

using BIAnalysisSalesOrders.Entity;
using BIAnalysisSalesOrders.Interface;
using BIAnalysisSalesOrders.Presenter;

using elmeTia.Controls.Utilities;
using elmeTia.Controls.Loader.Utilities;

using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using elmeTia.Subgroup.Entity;

using elmeTia.Subgroup;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using BIAnalysisCommon.Business;
using BIAnalysisCommon.Parameters;
using System.Data.SqlClient;
using elmeTia.Utilities;
using elmeTia.Utilities.Parameter;
using DevExpress.XtraPivotGrid.Data;

namespace BIAnalysisSalesOrders.View
{
    /// <summary>
    /// The view half of a view/presenter pair: the base class supplies the pivot, chart, splitter
    /// and toolbar, and this class adds the period filter, field setup and custom cell values.
    /// </summary>
    public class UC_SalesOrders : UC_PivotChartAnalysis, I_SalesOrders
    {
        #region Variables

        /// <summary>
        /// Created once in the constructor with this control as its view. If construction throws,
        /// the exception is only logged and the field stays null.
        /// </summary>
        private ClP_SalesOrders vrcPresenter;

        #endregion


        #region Constructor

        public UC_SalesOrders()
        {
            try
            {
                InitializeComponent();

                // The presenter gets this control as its view, so it is created only after
                // InitializeComponent has built every field and control the view exposes.
                vrcPresenter = new ClP_SalesOrders(this);
            }
            catch (Exception exc)
            {
                Cl_Common.Log.HandleException(exc);
            }
        }

        #endregion


        #region Events

        /// <summary>
        /// Takes the same path as the load button: validation, loading and subgroup refresh.
        /// </summary>
        public void RefreshPivotData() 
        {
            LoadSalesOrdersData();
        }

        public void ExportAnalysisData()
        {
        }

        /// <summary>
        /// Reads the subgroup definitions and applies them to the pivot fields, wrapping the reads
        /// in a connection switch. The current connection string is saved first. If the cnsDatabase
        /// parameter names a database that the manager lists, the shared connection is replaced by
        /// a newly opened one. The subgroup reads run next, and the connection is then rebuilt from
        /// the saved string. Both callers catch and log what this method throws.
        /// </summary>
        private void UpdateSubgroups()
        {
            string vrlConnectionString = Cl_Connection.ConnectionString;

            Cl_ConnectionCreator clsConnectionCreator = new Cl_ConnectionCreator();

            Cl_SubiektNavireoDatabaseManager clsDatabaseManager = new Cl_SubiektNavireoDatabaseManager(
                vrlConnectionString
                );

            IEnumerable<Cl_Database> vrlDatabases = clsDatabaseManager.GetDatabases(clsDatabaseManager.SystemTypes);

            bool vrlDatabaseExists = false;
            bool vrlCnsDatabaseParamIsEmpty = false;

            // Unlike the Convert.ToString calls below, ToString here needs the parameter value to
            // be non-null.
            string vrlDatabaseName = Cl_Common.Parameters[Cl_ParameterName.cnsDatabase].ToString();

            if (vrlDatabaseName == string.Empty)
                vrlCnsDatabaseParamIsEmpty = true;
            else
            {
                // Exact, case-sensitive name match against every listed database. The loop does
                // not stop at the first match, so duplicate names give the same result.
                foreach (Cl_Database clsDatabase in vrlDatabases)
                {
                    if (clsDatabase.Name == vrlDatabaseName)
                        vrlDatabaseExists = true;
                }
            }

            // Only true when a name is set and was found among the listed databases.
            if (Convert.ToString(Cl_Common.Parameters[Cl_ParameterName.cnsDatabase]) != string.Empty && vrlDatabaseExists)
            {
                // The previous connection is disposed before it is replaced. The null-conditional
                // call covers the case where no connection exists yet.
                Cl_Connection.Connection?.Dispose();
                Cl_Connection.Connection = clsConnectionCreator.GetNewOpenedConnection();
            }
            else
            {
                // The error appears only when a name was given but not found. An empty name skips
                // the switch silently and keeps the current connection.
                if (!vrlCnsDatabaseParamIsEmpty)
                    Cl_Common.Messages.Error("Sprawdź poprawność nazwy powiązanej bazy danych oraz jej dostępność", E_WhitespaceCharacterType.None);
            }

            // Each customer subgroup drives two fields, one for the payer and one for the
            // receiver. A subgroup whose Status is false hides both. An active one gets its name
            // on both fields, prefixed "P: " and "O: ", and shows them. For example, active
            // subgroup B named "Region" gives the captions "P: Region" and "O: Region". Ids
            // outside A–E match no case and are ignored.
            IEnumerable<ClE_Subgroup> vrlCustomerSubGroups = Cl_SubgroupManager.CustomerSubgroupsGet();

            foreach (ClE_Subgroup clsCustomerSubgroup in vrlCustomerSubGroups)
            {
                if (!clsCustomerSubgroup.Status)
                {
                    switch (clsCustomerSubgroup.Id)
                    {
                        case (int)E_Subgroup.SubgroupA:
                            HideField(fieldCustomerSubgroupA);
                            HideField(fieldReceiverSubgroupA);
                            break;
                        case (int)E_Subgroup.SubgroupB:
                            HideField(fieldCustomerSubgroupB);
                            HideField(fieldReceiverSubgroupB);
                            break;
                        case (int)E_Subgroup.SubgroupC:
                            HideField(fieldCustomerSubgroupC);
                            HideField(fieldReceiverSubgroupC);
                            break;
                        case (int)E_Subgroup.SubgroupD:
                            HideField(fieldCustomerSubgroupD);
                            HideField(fieldReceiverSubgroupD);
                            break;
                        case (int)E_Subgroup.SubgroupE:
                            HideField(fieldCustomerSubgroupE);
                            HideField(fieldReceiverSubgroupE);
                            break;
                    }
                }
                else
                {
                    switch (clsCustomerSubgroup.Id)
                    {
                        case (int)E_Subgroup.SubgroupA:
                            fieldCustomerSubgroupA.Caption = "P: " + clsCustomerSubgroup.Name;
                            fieldReceiverSubgroupA.Caption = "O: " + clsCustomerSubgroup.Name;
                            ShowField(fieldCustomerSubgroupA);
                            ShowField(fieldReceiverSubgroupA);
                            break;
                        case (int)E_Subgroup.SubgroupB:
                            fieldCustomerSubgroupB.Caption = "P: " + clsCustomerSubgroup.Name;
                            fieldReceiverSubgroupB.Caption = "O: " + clsCustomerSubgroup.Name;
                            ShowField(fieldCustomerSubgroupB);
                            ShowField(fieldReceiverSubgroupB);
                            break;
                        case (int)E_Subgroup.SubgroupC:
                            fieldCustomerSubgroupC.Caption = "P: " + clsCustomerSubgroup.Name;
                            fieldReceiverSubgroupC.Caption = "O: " + clsCustomerSubgroup.Name;
                            ShowField(fieldCustomerSubgroupC);
                            ShowField(fieldReceiverSubgroupC);
                            break;
                        case (int)E_Subgroup.SubgroupD:
                            fieldCustomerSubgroupD.Caption = "P: " + clsCustomerSubgroup.Name;
                            fieldReceiverSubgroupD.Caption = "O: " + clsCustomerSubgroup.Name;
                            ShowField(fieldCustomerSubgroupD);
                            ShowField(fieldReceiverSubgroupD);
                            break;
                        case (int)E_Subgroup.SubgroupE:
                            fieldCustomerSubgroupE.Caption = "P: " + clsCustomerSubgroup.Name;
                            fieldReceiverSubgroupE.Caption = "O: " + clsCustomerSubgroup.Name;
                            ShowField(fieldCustomerSubgroupE);
                            ShowField(fieldReceiverSubgroupE);
                            break;
                    }
                }
            }

            // Product subgroups map to one field each and take the subgroup name as the caption
            // with no prefix. The same hide/show rule applies.
            IEnumerable<ClE_Subgroup> vrlProductSubGroups = Cl_SubgroupManager.ProductSubgroupsGet();

            foreach (ClE_Subgroup clsProductSubgroup in vrlProductSubGroups)
            {
                if (!clsProductSubgroup.Status)
                {
                    switch (clsProductSubgroup.Id)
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
                    switch (clsProductSubgroup.Id)
                    {
                        case (int)E_Subgroup.SubgroupA:
                            fieldProductSubgroupA.Caption = clsProductSubgroup.Name;
                            ShowField(fieldProductSubgroupA);
                            break;
                        case (int)E_Subgroup.SubgroupB:
                            fieldProductSubgroupB.Caption = clsProductSubgroup.Name;
                            ShowField(fieldProductSubgroupB);
                            break;
                        case (int)E_Subgroup.SubgroupC:
                            fieldProductSubgroupC.Caption = clsProductSubgroup.Name;
                            ShowField(fieldProductSubgroupC);
                            break;
                        case (int)E_Subgroup.SubgroupD:
                            fieldProductSubgroupD.Caption = clsProductSubgroup.Name;
                            ShowField(fieldProductSubgroupD);
                            break;
                        case (int)E_Subgroup.SubgroupE:
                            fieldProductSubgroupE.Caption = clsProductSubgroup.Name;
                            ShowField(fieldProductSubgroupE);
                            break;
                    }
                }
            }

            // This block depends only on the parameter being non-empty, not on the database having
            // been found. So even after the error branch above, the shared connection is rebuilt
            // from the saved string and opened. A failed Open throws to the caller.
            if (Convert.ToString(Cl_Common.Parameters[Cl_ParameterName.cnsDatabase]) != string.Empty)
            {
                Cl_Connection.ConnectionString = vrlConnectionString;
                Cl_Connection.Connection?.Dispose();
                Cl_Connection.Connection = new SqlConnection(vrlConnectionString);
                Cl_Connection.Connection.Open();
            }
        }

        /// <summary>
        /// Measure fields may go only to the data or filter area, and grouping fields only to the
        /// row, column or filter area. Fields in neither list, such as fieldWeek, keep their
        /// designer settings.
        /// </summary>
        private void UpdateAllowedAreas()
        {
            foreach (PivotGridField field in this.GroupingFieldsData)
            {
                field.AllowedAreas = PivotGridAllowedAreas.DataArea | PivotGridAllowedAreas.FilterArea;
            }

            foreach (PivotGridField field in this.GroupingFieldsRowsCols)
            {
                field.AllowedAreas = PivotGridAllowedAreas.ColumnArea | PivotGridAllowedAreas.FilterArea | PivotGridAllowedAreas.RowArea;
            }

            // fieldVatRate is in the row/column list, so the loop above has already set its areas.
            // This adds DataArea on top, and it must run after that loop or the loop's plain
            // assignment would remove it. In the data area its cells get the custom value from
            // pgcData_CustomCellValue.
            this.fieldVatRate.AllowedAreas |= PivotGridAllowedAreas.DataArea;
        }

        #endregion


        #region Get & Set

        /// <summary>
        /// The getter requires the binding source to hold a List&lt;ClE_SalesOrder&gt;. The
        /// designer sets a Type there, which the cast cannot convert. In design mode it returns
        /// null instead of touching the data.
        /// </summary>
        public List<ClE_SalesOrder> SalesOrdersDataSource 
        {
            get 
            {
                if (!Cl_Utilities.IsInDesignMode())
                    return (List<ClE_SalesOrder>)this.bsSalesOrders.DataSource;

                return (null);
            }
            set { this.bsSalesOrders.DataSource = value; }
        }

        /// <summary>
        /// Lower bound of the period passed to the presenter. It is read only after ValidateForm
        /// has rejected an empty period type.
        /// </summary>
        private DateTime DateFrom
        {
            get { return this.frdatPeriod.PeriodFrom; }
        }

        private DateTime DateTo
        {
            get { return this.frdatPeriod.PeriodTo; }
        }

        /// <summary>
        /// Dimension fields, yielded lazily and re-enumerated on each use. Subgroup fields are
        /// included whether or not UpdateSubgroups has hidden them.
        /// </summary>
        private IEnumerable<PivotGridField> GroupingFieldsRowsCols
        {
            get
            {
                yield return this.fieldDocumentNumer;
                yield return this.fieldProductDescription;

                yield return this.fieldCustomerAttendant;
                yield return fieldCustomerCity;
                yield return this.fieldCustomerCountry;
                yield return this.fieldCustomerName;
                yield return this.fieldCustomerGroup;
                yield return this.fieldCustomerSymbol1;
                yield return this.fieldCustomerNIP;
                yield return this.fieldDocumentDate2;
                yield return this.fieldDocumentDate;
                yield return fieldDocumentDate1;
                yield return fieldDepartment;
                yield return this.fieldDocumentCategory;
                yield return this.fieldDocumentIssuer;
                yield return this.fieldPositionUnit;
                yield return this.fieldProducerName;
                yield return this.fieldProductGroupName;
                yield return fieldProductName1;
                yield return this.fieldCustomerSubgroupA;
                yield return this.fieldCustomerSubgroupB;
                yield return this.fieldCustomerSubgroupC;
                yield return this.fieldCustomerSubgroupD;
                yield return this.fieldCustomerSubgroupE;
                yield return fieldProductSubgroupA;
                yield return fieldProductSubgroupB;
                yield return fieldProductSubgroupC;
                yield return fieldProductSubgroupD;
                yield return fieldProductSubgroupE;
                yield return this.fieldProductSymbol1;
                yield return this.fieldQarter;
                yield return this.fieldReceiverName;
                yield return this.fieldReceiverGroup;
                yield return this.fieldReceiverCity;
                yield return this.fieldReceiverCountry;
                yield return this.fieldReceiverRegion;
                yield return fieldReceiverSubgroupA;
                yield return this.fieldReceiverSubgroupB;
                yield return this.fieldReceiverSubgroupC;
                yield return this.fieldReceiverSubgroupD;
                yield return this.fieldReceiverSubgroupE;
                yield return fieldReceiverSymbol;
                yield return this.fieldReceiverTrade;
                yield return this.fieldReceiverNIP;
                yield return this.fieldReceiverVoidvodeship;
                yield return this.fieldCustomerRegion;
                yield return this.fieldProductSuperGroupName;
                yield return this.fieldCustomerTrade;
                yield return this.fieldVatName1;
                yield return this.fieldVatRate;
                yield return fieldCustomerVoi;
                yield return this.fieldWarehouseName;
                yield return this.fieldDay;
                yield return this.fieldReceiverAttendant;
                yield return fieldDocumentStatus;
            }
        }

        /// <summary>
        /// Numeric measure fields restricted to the data and filter areas.
        /// </summary>
        private IEnumerable<PivotGridField> GroupingFieldsData
        {
            get
            {
                yield return fieldVat1;
                yield return this.fieldPostionNetPrice;
                yield return this.fieldPostionGrossPrice;
                yield return this.fieldWarehouseValue1;
                yield return this.fieldPositionQuantity;
                yield return this.fieldDiscount;
            }
        }

        #endregion


        #region Methods

        /// <summary>
        /// The pivot is frozen between BeginUpdate and EndUpdate while the loader runs the
        /// presenter call. The finally block unfreezes it even when loading throws. Subgroup fields
        /// are refreshed after the new data is in place. Nothing is loaded if the period is
        /// invalid.
        /// </summary>
        private void LoadSalesOrdersData()
        {
            try
            {
                if (ValidateForm())
                {
                    // The loader's own argument is not used. The callback only forwards to the
                    // presenter call.
                    Cl_Loader clsLoader = new Cl_Loader(Cl_Common.Messages, (Cl_Loader loader) =>
                    {
                        this.LoadSalesOrders();
                    });

                    // BeginUpdate stops the pivot from recalculating while its data source
                    // changes, so it recalculates once at EndUpdate.
                    pgcAnalysisPivot.BeginUpdate();

                    try
                    {
                        clsLoader.Execute("Ładowanie danych zestawienia");
                    }
                    finally
                    {
                        pgcAnalysisPivot.EndUpdate();
                    }
                    
                    // This runs outside the inner try/finally but inside the outer catch. A
                    // failure here, after data loaded correctly, still reaches the catch, which
                    // clears the grid.
                    UpdateSubgroups();

                    // Set on the chart after each successful load, to the same limit the designer
                    // gives the pivot's chart data source options.
                    chcChart.PivotGridDataSourceOptions.MaxAllowedSeriesCount = 1000;
                }
            }
            catch (Exception exc)
            {
                // Clears the binding source so the grid shows no rows rather than partial or stale
                // data after any failure.
                bsSalesOrders.Clear();

                Cl_Common.Log.HandleException(exc);
            }
        }

        /// <summary>
        /// Passes the period bounds to the presenter. This runs inside the loader, between the
        /// pivot's BeginUpdate and EndUpdate.
        /// </summary>
        private void LoadSalesOrders()
        {
            this.vrcPresenter.LoadSalesOrdersData(DateFrom, DateTo);
        }

        /// <summary>
        /// Old error icons are cleared first, so a corrected period no longer shows its earlier
        /// error. The only rule checked is that a period type has been chosen.
        /// </summary>
        private bool ValidateForm()
        {
            bool validate = true;

            epvError.ClearErrors();

            if (frdatPeriod.PeriodType == elmeTia.Controls.PeriodEdit.Entity.E_Period.Nothing)
            {
                validate = false;
                this.epvError.SetError(frdatPeriod, "Proszę podać poprawną datę.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                this.epvError.SetIconAlignment(frdatPeriod, ErrorIconAlignment.MiddleRight);
            }

            return validate;
        }

        #endregion


        #region Form

        /// <summary>
        /// Skipped in the designer because it queries the database. Running it before any data is
        /// loaded gives the subgroup fields correct captions and visibility at once. Errors are
        /// logged and the control stays open.
        /// </summary>
        private void UC_SalesOrders_Load(object sender, EventArgs e)
        {
            if (!Cl_Utilities.IsInDesignMode())
            {
                try
                {
                    UpdateSubgroups();
                    UpdateAllowedAreas();
                }
                catch (Exception exc)
                {
                    Cl_Common.Log.HandleException(exc);
                }
            }
        }

        /// <summary>
        /// The load button handler, wired in InitializeComponent.
        /// </summary>
        private void btnLoadData_Click(object sender, EventArgs e)
        {
            LoadSalesOrdersData();
        }

        /// <summary>
        /// Overrides the pivot's own summary for two fields by going back to the source rows behind
        /// each cell. Each drill-down row's ListSourceRowIndex is used as an index into
        /// SalesOrdersDataSource, so both must refer to the list held by bsSalesOrders.
        /// </summary>
        private void pgcData_CustomCellValue(object sender, PivotCellValueEventArgs e)
        {
            // Cells without a data field are left as the pivot computed them.
            if (e.DataField != null)
            {
                // CALCULATE AVERAGE DISCOUNT VALUE BETWEEN MANY ROWS
                if (e.DataField.Caption == fieldDiscount.Caption)
                {
                    // The discount cell is matched by caption, not by reference, so any data field
                    // with the same caption gets the average. Example: rows with discounts 10, 20
                    // and 0 give a sum of 30 over 3 rows, so the cell shows 10.
                    decimal vrlValue = new decimal();
                    int vrlValueCount = 0;

                    using (PivotDrillDownDataSource clsSource = e.CreateDrillDownDataSource())
                    {
                        foreach (PivotDrillDownDataRow clsRow in clsSource)
                        {
                            ClE_SalesOrder clsSalesOrder = this.SalesOrdersDataSource[clsRow.ListSourceRowIndex];

                            vrlValue += clsSalesOrder.PositionDiscount;

                            vrlValueCount++;
                        }
                    }

                    // With no rows both the sum and the count are zero, so skipping the division
                    // avoids dividing by zero and the cell shows 0. A zero sum with rows present
                    // also stays 0.
                    if (vrlValue != 0 && vrlValueCount != 0)
                    {
                        vrlValue = vrlValue / vrlValueCount;
                    }

                    e.Value = vrlValue;
                }

                // CALCULATE VAT RATE FROM MANY ROWS
                if (e.DataField == fieldVatRate)
                {
                    // The VAT rate cell shows the shared rate only when every row behind it has
                    // the same rate. Null rows are skipped.
                    decimal vrlVat = new decimal();
                    List<decimal> vrlVatList = new List<decimal>();

                    using (PivotDrillDownDataSource clsSource = e.CreateDrillDownDataSource())
                    {
                        foreach (PivotDrillDownDataRow clsRow in clsSource)
                        {
                            ClE_SalesOrder clsSalesOrder = this.SalesOrdersDataSource[clsRow.ListSourceRowIndex];

                            if (clsSalesOrder != null)
                            {
                                vrlVatList.Add(clsSalesOrder.VatRate);
                            }
                        }
                    }

                    // With no rows the value is left as the pivot computed it. Example: rates 23
                    // and 23 give 23, formatted by the field as "23.00 %". Rates 23 and 8 give a
                    // fixed text instead of a number.
                    if (vrlVatList.Count > 0)
                    {
                        // The first rate is the reference value, and the check compares every
                        // collected rate to it with decimal equality.
                        vrlVat = vrlVatList.First();

                        var vrlEquals = vrlVatList.All(x => x == vrlVat);

                        if (vrlEquals)
                        {
                            e.Value = vrlVat;
                        }
                        else
                        {
                            e.Value = "Różne stawki";
                        }
                    }
                }
            }
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Releases the designer-created components, such as the binding source, tooltip controller
        /// and error provider, before the base class disposes itself.
        /// </summary>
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_SalesOrders));
            this.bsSalesOrders = new System.Windows.Forms.BindingSource(this.components);
            this.btnLoadData = new DevExpress.XtraEditors.SimpleButton();
            this.frmToolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.frdatPeriod = new elmeTia.Controls.PeriodEdit.View.Cl_PeriodEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.fieldProductSymbol1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductName1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductGroupName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProducerName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldWarehouseName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerSymbol1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerNIP = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerCity = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerVoi = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerCountry = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerRegion = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerGroup = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerTrade = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiverSymbol = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiverName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiverNIP = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiverCity = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiverVoidvodeship = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiverCountry = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiverRegion = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiverGroup = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiverTrade = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerAttendant = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPositionQuantity = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPositionUnit = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPostionNetPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPostionGrossPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldWarehouseValue1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVat1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDocumentDate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDocumentIssuer = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVatName1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVatRate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDepartment = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductSuperGroupName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDocumentCategory = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQarter = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDocumentDate2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDocumentDate1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiverSubgroupA = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiverSubgroupB = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiverSubgroupC = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiverSubgroupD = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiverSubgroupE = new DevExpress.XtraPivotGrid.PivotGridField();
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
            this.fieldDocumentNumer = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDay = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiverAttendant = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldWeek = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDiscount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDocumentStatus = new DevExpress.XtraPivotGrid.PivotGridField();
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
            ((System.ComponentModel.ISupportInitialize)(this.bsSalesOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatPeriod.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chcChart
            // 
            this.chcChart.Legend.MaxHorizontalPercentage = 30D;
            this.chcChart.Legend.Name = "Default Legend";
            this.chcChart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chcChart.Size = new System.Drawing.Size(1004, 169);
            this.chcChart.SmallChartText.Text = "Proszę zwiększyć rozmiar wykresu, aby zobaczyć dane w nim zawarte.";
            // 
            // pgcAnalysisPivot
            // 
            this.pgcAnalysisPivot.DataSource = this.bsSalesOrders;
            this.pgcAnalysisPivot.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldProductSymbol1,
            this.fieldProductName1,
            this.fieldProductGroupName,
            this.fieldProducerName,
            this.fieldWarehouseName,
            this.fieldCustomerSymbol1,
            this.fieldCustomerName,
            this.fieldCustomerNIP,
            this.fieldCustomerCity,
            this.fieldCustomerVoi,
            this.fieldCustomerCountry,
            this.fieldCustomerRegion,
            this.fieldCustomerGroup,
            this.fieldCustomerTrade,
            this.fieldReceiverSymbol,
            this.fieldReceiverName,
            this.fieldReceiverNIP,
            this.fieldReceiverCity,
            this.fieldReceiverVoidvodeship,
            this.fieldReceiverCountry,
            this.fieldReceiverRegion,
            this.fieldReceiverGroup,
            this.fieldReceiverTrade,
            this.fieldCustomerAttendant,
            this.fieldPositionQuantity,
            this.fieldPositionUnit,
            this.fieldPostionNetPrice,
            this.fieldPostionGrossPrice,
            this.fieldWarehouseValue1,
            this.fieldVat1,
            this.fieldQarter,
            this.fieldDocumentDate2,
            this.fieldDocumentDate,
            this.fieldDocumentIssuer,
            this.fieldVatName1,
            this.fieldVatRate,
            this.fieldDepartment,
            this.fieldProductSuperGroupName,
            this.fieldDocumentCategory,
            this.fieldDocumentDate1,
            this.fieldReceiverSubgroupA,
            this.fieldReceiverSubgroupB,
            this.fieldReceiverSubgroupC,
            this.fieldReceiverSubgroupD,
            this.fieldReceiverSubgroupE,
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
            this.fieldDocumentNumer,
            this.fieldProductDescription,
            this.fieldDay,
            this.fieldReceiverAttendant,
            this.fieldWeek,
            this.fieldDiscount,
            this.fieldDocumentStatus});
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
            this.pgcAnalysisPivot.OptionsFilterPopup.ToolbarButtons = DevExpress.XtraPivotGrid.FilterPopupToolbarButtons.ShowOnlyAvailableItems | DevExpress.XtraPivotGrid.FilterPopupToolbarButtons.ShowNewValues | DevExpress.XtraPivotGrid.FilterPopupToolbarButtons.IncrementalSearch | DevExpress.XtraPivotGrid.FilterPopupToolbarButtons.MultiSelection;
            this.pgcAnalysisPivot.OptionsPrint.PrintFilterHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.pgcAnalysisPivot.OptionsView.RowTreeOffset = 30;
            this.pgcAnalysisPivot.OptionsView.RowTreeWidth = 600;
            this.pgcAnalysisPivot.Size = new System.Drawing.Size(1004, 418);
            this.pgcAnalysisPivot.CustomCellValue += new System.EventHandler<DevExpress.XtraPivotGrid.PivotCellValueEventArgs>(this.pgcData_CustomCellValue);
            // 
            // grpFilters
            // 
            this.grpFilters.Controls.Add(this.labelControl3);
            this.grpFilters.Controls.Add(this.frdatPeriod);
            this.grpFilters.Controls.Add(this.btnLoadData);
            this.grpFilters.Location = new System.Drawing.Point(0, 24);
            this.grpFilters.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpFilters.Size = new System.Drawing.Size(1008, 60);
            // 
            // grpChart
            // 
            this.grpChart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpChart.MinimumSize = new System.Drawing.Size(0, 26);
            this.grpChart.Size = new System.Drawing.Size(1008, 194);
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
            this.grpGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpGrid.MinimumSize = new System.Drawing.Size(0, 26);
            this.grpGrid.Size = new System.Drawing.Size(1008, 443);
            this.frmSplit.Location = new System.Drawing.Point(0, 84);
            this.frmSplit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.frmSplit.Size = new System.Drawing.Size(1008, 647);
            this.frmSplit.SplitterPosition = 443;
            this.barBasePanelToolBoxTop.OptionsBar.AllowQuickCustomization = false;
            this.barBasePanelToolBoxTop.OptionsBar.DisableClose = true;
            this.barBasePanelToolBoxTop.OptionsBar.DisableCustomization = true;
            this.barBasePanelToolBoxTop.OptionsBar.DrawDragBorder = false;
            this.barBasePanelToolBoxTop.OptionsBar.MultiLine = true;
            this.barBasePanelToolBoxTop.OptionsBar.UseWholeRow = true;
            // 
            // bsSalesOrders
            // 
            this.bsSalesOrders.DataSource = typeof(BIAnalysisSalesOrders.Entity.ClE_SalesOrder);
            // 
            // btnLoadData
            // 
            this.btnLoadData.ImageOptions.Image = global::BIAnalysisSalesOrders.Properties.Resources.prisma_general_info_16;
            this.btnLoadData.Location = new System.Drawing.Point(239, 27);
            this.btnLoadData.Name = "btnLoadData";
            this.btnLoadData.Size = new System.Drawing.Size(24, 24);
            this.btnLoadData.TabIndex = 7;
            this.btnLoadData.ToolTip = "Wczytaj dane";
            this.btnLoadData.Click += new System.EventHandler(this.btnLoadData_Click);
            // 
            // frmToolTip
            // 
            this.frmToolTip.AutoPopDelay = 2500;
            this.frmToolTip.CloseOnClick = DevExpress.Utils.DefaultBoolean.True;
            this.frmToolTip.Rounded = true;
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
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
            this.frdatPeriod.TabIndex = 8;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 33);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(32, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "Okres:";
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
            // fieldProductGroupName
            // 
            this.fieldProductGroupName.AreaIndex = 3;
            this.fieldProductGroupName.Caption = "Grupa towaru";
            this.fieldProductGroupName.FieldName = "ProductGroupName";
            this.fieldProductGroupName.Name = "fieldProductGroupName";
            // 
            // fieldProducerName
            // 
            this.fieldProducerName.AreaIndex = 5;
            this.fieldProducerName.Caption = "Producent";
            this.fieldProducerName.FieldName = "ProducerName";
            this.fieldProducerName.Name = "fieldProducerName";
            // 
            // fieldWarehouseName
            // 
            this.fieldWarehouseName.AreaIndex = 6;
            this.fieldWarehouseName.Caption = "Magazyn";
            this.fieldWarehouseName.FieldName = "WarehouseName";
            this.fieldWarehouseName.Name = "fieldWarehouseName";
            // 
            // fieldCustomerSymbol1
            // 
            this.fieldCustomerSymbol1.AreaIndex = 7;
            this.fieldCustomerSymbol1.Caption = "Symbol płatnika";
            this.fieldCustomerSymbol1.FieldName = "CustomerSymbol";
            this.fieldCustomerSymbol1.Name = "fieldCustomerSymbol1";
            // 
            // fieldCustomerName
            // 
            this.fieldCustomerName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerName.AreaIndex = 0;
            this.fieldCustomerName.Caption = "Nazwa płatnika";
            this.fieldCustomerName.FieldName = "CustomerName";
            this.fieldCustomerName.Name = "fieldCustomerName";
            this.fieldCustomerName.Width = 124;
            // 
            // fieldCustomerNIP
            // 
            this.fieldCustomerNIP.AreaIndex = 9;
            this.fieldCustomerNIP.Caption = "NIP płatnika";
            this.fieldCustomerNIP.FieldName = "CustomerNIP";
            this.fieldCustomerNIP.Name = "fieldCustomerNIP";
            // 
            // fieldCustomerCity
            // 
            this.fieldCustomerCity.AreaIndex = 13;
            this.fieldCustomerCity.Caption = "Miejscowość płatnika";
            this.fieldCustomerCity.FieldName = "CustomerCity";
            this.fieldCustomerCity.Name = "fieldCustomerCity";
            // 
            // fieldCustomerVoi
            // 
            this.fieldCustomerVoi.AreaIndex = 12;
            this.fieldCustomerVoi.Caption = "Województwo płatnika";
            this.fieldCustomerVoi.FieldName = "CustomerVoi";
            this.fieldCustomerVoi.Name = "fieldCustomerVoi";
            // 
            // fieldCustomerCountry
            // 
            this.fieldCustomerCountry.AreaIndex = 10;
            this.fieldCustomerCountry.Caption = "Kraj płatnika";
            this.fieldCustomerCountry.FieldName = "CustomerCountry";
            this.fieldCustomerCountry.Name = "fieldCustomerCountry";
            // 
            // fieldCustomerRegion
            // 
            this.fieldCustomerRegion.AreaIndex = 11;
            this.fieldCustomerRegion.Caption = "Region płatnika";
            this.fieldCustomerRegion.FieldName = "CustomerRegion";
            this.fieldCustomerRegion.Name = "fieldCustomerRegion";
            // 
            // fieldCustomerGroup
            // 
            this.fieldCustomerGroup.AreaIndex = 8;
            this.fieldCustomerGroup.Caption = "Grupa płatnika";
            this.fieldCustomerGroup.FieldName = "CustomerGroup";
            this.fieldCustomerGroup.Name = "fieldCustomerGroup";
            // 
            // fieldCustomerTrade
            // 
            this.fieldCustomerTrade.AreaIndex = 14;
            this.fieldCustomerTrade.Caption = "Branża płatnika";
            this.fieldCustomerTrade.FieldName = "CustomerTrade";
            this.fieldCustomerTrade.Name = "fieldCustomerTrade";
            // 
            // fieldReceiverSymbol
            // 
            this.fieldReceiverSymbol.AreaIndex = 16;
            this.fieldReceiverSymbol.Caption = "Symbol odbiorcy";
            this.fieldReceiverSymbol.FieldName = "ReceiverSymbol";
            this.fieldReceiverSymbol.Name = "fieldReceiverSymbol";
            // 
            // fieldReceiverName
            // 
            this.fieldReceiverName.AreaIndex = 17;
            this.fieldReceiverName.Caption = "Nazwa odbiorcy";
            this.fieldReceiverName.FieldName = "ReceiverName";
            this.fieldReceiverName.Name = "fieldReceiverName";
            // 
            // fieldReceiverNIP
            // 
            this.fieldReceiverNIP.AreaIndex = 19;
            this.fieldReceiverNIP.Caption = "NIP odbiorcy";
            this.fieldReceiverNIP.FieldName = "ReceiverNIP";
            this.fieldReceiverNIP.Name = "fieldReceiverNIP";
            // 
            // fieldReceiverCity
            // 
            this.fieldReceiverCity.AreaIndex = 23;
            this.fieldReceiverCity.Caption = "Miejscowość odbiorcy";
            this.fieldReceiverCity.FieldName = "ReceiverCity";
            this.fieldReceiverCity.Name = "fieldReceiverCity";
            // 
            // fieldReceiverVoidvodeship
            // 
            this.fieldReceiverVoidvodeship.AreaIndex = 22;
            this.fieldReceiverVoidvodeship.Caption = "Województwo odbiorcy";
            this.fieldReceiverVoidvodeship.FieldName = "ReceiverVoi";
            this.fieldReceiverVoidvodeship.Name = "fieldReceiverVoidvodeship";
            // 
            // fieldReceiverCountry
            // 
            this.fieldReceiverCountry.AreaIndex = 20;
            this.fieldReceiverCountry.Caption = "Kraj odbiorcy";
            this.fieldReceiverCountry.FieldName = "ReceiverCountry";
            this.fieldReceiverCountry.Name = "fieldReceiverCountry";
            // 
            // fieldReceiverRegion
            // 
            this.fieldReceiverRegion.AreaIndex = 21;
            this.fieldReceiverRegion.Caption = "Region odbiorcy";
            this.fieldReceiverRegion.FieldName = "ReceiverRegion";
            this.fieldReceiverRegion.Name = "fieldReceiverRegion";
            // 
            // fieldReceiverGroup
            // 
            this.fieldReceiverGroup.AreaIndex = 18;
            this.fieldReceiverGroup.Caption = "Grupa odbiorcy";
            this.fieldReceiverGroup.FieldName = "ReceiverGroup";
            this.fieldReceiverGroup.Name = "fieldReceiverGroup";
            // 
            // fieldReceiverTrade
            // 
            this.fieldReceiverTrade.AreaIndex = 24;
            this.fieldReceiverTrade.Caption = "Branża odbiorcy";
            this.fieldReceiverTrade.FieldName = "ReceiverTrade";
            this.fieldReceiverTrade.Name = "fieldReceiverTrade";
            // 
            // fieldCustomerAttendant
            // 
            this.fieldCustomerAttendant.AreaIndex = 15;
            this.fieldCustomerAttendant.Caption = "Opiekun płatnika";
            this.fieldCustomerAttendant.FieldName = "CustomerAttendant";
            this.fieldCustomerAttendant.Name = "fieldCustomerAttendant";
            // 
            // fieldPositionQuantity
            // 
            this.fieldPositionQuantity.AreaIndex = 26;
            this.fieldPositionQuantity.Caption = "Ilość";
            this.fieldPositionQuantity.CellFormat.FormatString = "f3";
            this.fieldPositionQuantity.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldPositionQuantity.FieldName = "PositionQuantity";
            this.fieldPositionQuantity.Name = "fieldPositionQuantity";
            this.fieldPositionQuantity.ValueFormat.FormatString = "f3";
            this.fieldPositionQuantity.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // fieldPositionUnit
            // 
            this.fieldPositionUnit.AreaIndex = 27;
            this.fieldPositionUnit.Caption = "J.m.";
            this.fieldPositionUnit.FieldName = "PositionUnit";
            this.fieldPositionUnit.Name = "fieldPositionUnit";
            // 
            // fieldPostionNetPrice
            // 
            this.fieldPostionNetPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldPostionNetPrice.AreaIndex = 0;
            this.fieldPostionNetPrice.Caption = "Netto";
            this.fieldPostionNetPrice.CellFormat.FormatString = "C2";
            this.fieldPostionNetPrice.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldPostionNetPrice.FieldName = "PostionNetPrice";
            this.fieldPostionNetPrice.Name = "fieldPostionNetPrice";
            this.fieldPostionNetPrice.Width = 36;
            // 
            // fieldPostionGrossPrice
            // 
            this.fieldPostionGrossPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldPostionGrossPrice.AreaIndex = 1;
            this.fieldPostionGrossPrice.Caption = "Brutto";
            this.fieldPostionGrossPrice.CellFormat.FormatString = "C2";
            this.fieldPostionGrossPrice.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldPostionGrossPrice.FieldName = "PostionGrossPrice";
            this.fieldPostionGrossPrice.Name = "fieldPostionGrossPrice";
            this.fieldPostionGrossPrice.Width = 39;
            // 
            // fieldWarehouseValue1
            // 
            this.fieldWarehouseValue1.AreaIndex = 28;
            this.fieldWarehouseValue1.Caption = "Wartość magazynowa";
            this.fieldWarehouseValue1.CellFormat.FormatString = "C2";
            this.fieldWarehouseValue1.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldWarehouseValue1.FieldName = "WarehouseValue";
            this.fieldWarehouseValue1.Name = "fieldWarehouseValue1";
            // 
            // fieldVat1
            // 
            this.fieldVat1.AreaIndex = 38;
            this.fieldVat1.Caption = "VAT";
            this.fieldVat1.CellFormat.FormatString = "c2";
            this.fieldVat1.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldVat1.FieldName = "Vat";
            this.fieldVat1.Name = "fieldVat1";
            // 
            // fieldDocumentDate
            // 
            this.fieldDocumentDate.AreaIndex = 33;
            this.fieldDocumentDate.Caption = "Data";
            this.fieldDocumentDate.FieldName = "DocumentDate";
            this.fieldDocumentDate.Name = "fieldDocumentDate";
            this.fieldDocumentDate.ValueFormat.FormatString = "d";
            this.fieldDocumentDate.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // fieldDocumentIssuer
            // 
            this.fieldDocumentIssuer.AreaIndex = 29;
            this.fieldDocumentIssuer.Caption = "Wystawił";
            this.fieldDocumentIssuer.FieldName = "DocumentIssuer";
            this.fieldDocumentIssuer.Name = "fieldDocumentIssuer";
            // 
            // fieldVatName1
            // 
            this.fieldVatName1.AreaIndex = 39;
            this.fieldVatName1.Caption = "Stawka VAT";
            this.fieldVatName1.FieldName = "VatName";
            this.fieldVatName1.Name = "fieldVatName1";
            // 
            // fieldVatRate
            // 
            this.fieldVatRate.AreaIndex = 40;
            this.fieldVatRate.Caption = "Wartość stawki VAT";
            this.fieldVatRate.CellFormat.FormatString = "{0:f2} %";
            this.fieldVatRate.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldVatRate.FieldName = "VatRate";
            this.fieldVatRate.Name = "fieldVatRate";
            this.fieldVatRate.ValueFormat.FormatString = "{0:f2} %";
            this.fieldVatRate.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // fieldDepartment
            // 
            this.fieldDepartment.AreaIndex = 32;
            this.fieldDepartment.Caption = "Oddział";
            this.fieldDepartment.FieldName = "Department";
            this.fieldDepartment.Name = "fieldDepartment";
            // 
            // fieldProductSuperGroupName
            // 
            this.fieldProductSuperGroupName.AreaIndex = 4;
            this.fieldProductSuperGroupName.Caption = "Nadgrupa towaru";
            this.fieldProductSuperGroupName.FieldName = "ProductSuperGroupName";
            this.fieldProductSuperGroupName.Name = "fieldProductSuperGroupName";
            // 
            // fieldDocumentCategory
            // 
            this.fieldDocumentCategory.AreaIndex = 42;
            this.fieldDocumentCategory.Caption = "Kategoria";
            this.fieldDocumentCategory.FieldName = "DocumentCategory";
            this.fieldDocumentCategory.Name = "fieldDocumentCategory";
            // 
            // fieldQarter
            // 
            this.fieldQarter.AreaIndex = 37;
            this.fieldQarter.Caption = "Kwartał";
            this.fieldQarter.FieldName = "DocumentDate";
            this.fieldQarter.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateQuarter;
            this.fieldQarter.Name = "fieldQarter";
            this.fieldQarter.UnboundFieldName = "fieldQarter";
            this.fieldQarter.ValueFormat.FormatString = "{0}. kwartał";
            this.fieldQarter.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // fieldDocumentDate2
            // 
            this.fieldDocumentDate2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDocumentDate2.AreaIndex = 0;
            this.fieldDocumentDate2.Caption = "Rok";
            this.fieldDocumentDate2.FieldName = "DocumentDate";
            this.fieldDocumentDate2.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateYear;
            this.fieldDocumentDate2.Name = "fieldDocumentDate2";
            this.fieldDocumentDate2.UnboundFieldName = "fieldDocumentDate2";
            this.fieldDocumentDate2.Width = 20;
            // 
            // fieldDocumentDate1
            // 
            this.fieldDocumentDate1.AreaIndex = 36;
            this.fieldDocumentDate1.Caption = "Miesiąc";
            this.fieldDocumentDate1.FieldName = "DocumentDate";
            this.fieldDocumentDate1.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonth;
            this.fieldDocumentDate1.Name = "fieldDocumentDate1";
            this.fieldDocumentDate1.UnboundFieldName = "fieldDate2";
            this.fieldDocumentDate1.UseNativeFormat = DevExpress.Utils.DefaultBoolean.False;
            this.fieldDocumentDate1.ValueFormat.FormatString = "MMMM";
            this.fieldDocumentDate1.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // fieldReceiverSubgroupA
            // 
            this.fieldReceiverSubgroupA.AreaIndex = 43;
            this.fieldReceiverSubgroupA.Caption = "ReceiverSubgroupA";
            this.fieldReceiverSubgroupA.FieldName = "ReceiverSubgroups.SubgroupA";
            this.fieldReceiverSubgroupA.Name = "fieldReceiverSubgroupA";
            this.fieldReceiverSubgroupA.Options.ShowInCustomizationForm = false;
            // 
            // fieldReceiverSubgroupB
            // 
            this.fieldReceiverSubgroupB.AreaIndex = 44;
            this.fieldReceiverSubgroupB.Caption = "ReceiverSubgroupB";
            this.fieldReceiverSubgroupB.FieldName = "ReceiverSubgroups.SubgroupB";
            this.fieldReceiverSubgroupB.Name = "fieldReceiverSubgroupB";
            this.fieldReceiverSubgroupB.Options.ShowInCustomizationForm = false;
            // 
            // fieldReceiverSubgroupC
            // 
            this.fieldReceiverSubgroupC.AreaIndex = 45;
            this.fieldReceiverSubgroupC.Caption = "ReceiverSubgroupC";
            this.fieldReceiverSubgroupC.FieldName = "ReceiverSubgroups.SubgroupC";
            this.fieldReceiverSubgroupC.Name = "fieldReceiverSubgroupC";
            this.fieldReceiverSubgroupC.Options.ShowInCustomizationForm = false;
            // 
            // fieldReceiverSubgroupD
            // 
            this.fieldReceiverSubgroupD.AreaIndex = 46;
            this.fieldReceiverSubgroupD.Caption = "ReceiverSubgroupD";
            this.fieldReceiverSubgroupD.FieldName = "ReceiverSubgroups.SubgroupD";
            this.fieldReceiverSubgroupD.Name = "fieldReceiverSubgroupD";
            this.fieldReceiverSubgroupD.Options.ShowInCustomizationForm = false;
            // 
            // fieldReceiverSubgroupE
            // 
            this.fieldReceiverSubgroupE.AreaIndex = 47;
            this.fieldReceiverSubgroupE.Caption = "ReceiverSubgroupE";
            this.fieldReceiverSubgroupE.FieldName = "ReceiverSubgroups.SubgroupE";
            this.fieldReceiverSubgroupE.Name = "fieldReceiverSubgroupE";
            this.fieldReceiverSubgroupE.Options.ShowInCustomizationForm = false;
            // 
            // fieldCustomerSubgroupA
            // 
            this.fieldCustomerSubgroupA.AreaIndex = 48;
            this.fieldCustomerSubgroupA.Caption = "CustomerSubgroupA";
            this.fieldCustomerSubgroupA.FieldName = "CustomerSubgroups.SubgroupA";
            this.fieldCustomerSubgroupA.Name = "fieldCustomerSubgroupA";
            this.fieldCustomerSubgroupA.Options.ShowInCustomizationForm = false;
            // 
            // fieldCustomerSubgroupB
            // 
            this.fieldCustomerSubgroupB.AreaIndex = 49;
            this.fieldCustomerSubgroupB.Caption = "CustomerSubgroupB";
            this.fieldCustomerSubgroupB.FieldName = "CustomerSubgroups.SubgroupB";
            this.fieldCustomerSubgroupB.Name = "fieldCustomerSubgroupB";
            this.fieldCustomerSubgroupB.Options.ShowInCustomizationForm = false;
            // 
            // fieldCustomerSubgroupC
            // 
            this.fieldCustomerSubgroupC.AreaIndex = 50;
            this.fieldCustomerSubgroupC.Caption = "CustomerSubgroupC";
            this.fieldCustomerSubgroupC.FieldName = "CustomerSubgroups.SubgroupC";
            this.fieldCustomerSubgroupC.Name = "fieldCustomerSubgroupC";
            this.fieldCustomerSubgroupC.Options.ShowInCustomizationForm = false;
            // 
            // fieldCustomerSubgroupD
            // 
            this.fieldCustomerSubgroupD.AreaIndex = 51;
            this.fieldCustomerSubgroupD.Caption = "CustomerSubgroupD";
            this.fieldCustomerSubgroupD.FieldName = "CustomerSubgroups.SubgroupD";
            this.fieldCustomerSubgroupD.Name = "fieldCustomerSubgroupD";
            this.fieldCustomerSubgroupD.Options.ShowInCustomizationForm = false;
            // 
            // fieldCustomerSubgroupE
            // 
            this.fieldCustomerSubgroupE.AreaIndex = 52;
            this.fieldCustomerSubgroupE.Caption = "CustomerSubgroupE";
            this.fieldCustomerSubgroupE.FieldName = "CustomerSubgroups.SubgroupE";
            this.fieldCustomerSubgroupE.Name = "fieldCustomerSubgroupE";
            this.fieldCustomerSubgroupE.Options.ShowInCustomizationForm = false;
            // 
            // fieldProductSubgroupA
            // 
            this.fieldProductSubgroupA.AreaIndex = 53;
            this.fieldProductSubgroupA.Caption = "ProductSubgroupA";
            this.fieldProductSubgroupA.FieldName = "ProductSubgroups.SubgroupA";
            this.fieldProductSubgroupA.Name = "fieldProductSubgroupA";
            this.fieldProductSubgroupA.Options.ShowInCustomizationForm = false;
            // 
            // fieldProductSubgroupB
            // 
            this.fieldProductSubgroupB.AreaIndex = 54;
            this.fieldProductSubgroupB.Caption = "ProductSubgroupB";
            this.fieldProductSubgroupB.FieldName = "ProductSubgroups.SubgroupB";
            this.fieldProductSubgroupB.Name = "fieldProductSubgroupB";
            this.fieldProductSubgroupB.Options.ShowInCustomizationForm = false;
            // 
            // fieldProductSubgroupC
            // 
            this.fieldProductSubgroupC.AreaIndex = 55;
            this.fieldProductSubgroupC.Caption = "ProductSubgroupC";
            this.fieldProductSubgroupC.FieldName = "ProductSubgroups.SubgroupC";
            this.fieldProductSubgroupC.Name = "fieldProductSubgroupC";
            this.fieldProductSubgroupC.Options.ShowInCustomizationForm = false;
            // 
            // fieldProductSubgroupD
            // 
            this.fieldProductSubgroupD.AreaIndex = 56;
            this.fieldProductSubgroupD.Caption = "ProductSubgroupD";
            this.fieldProductSubgroupD.FieldName = "ProductSubgroups.SubgroupD";
            this.fieldProductSubgroupD.Name = "fieldProductSubgroupD";
            this.fieldProductSubgroupD.Options.ShowInCustomizationForm = false;
            // 
            // fieldProductSubgroupE
            // 
            this.fieldProductSubgroupE.AreaIndex = 57;
            this.fieldProductSubgroupE.Caption = "ProductSubgroupE";
            this.fieldProductSubgroupE.FieldName = "ProductSubgroups.SubgroupE";
            this.fieldProductSubgroupE.Name = "fieldProductSubgroupE";
            this.fieldProductSubgroupE.Options.ShowInCustomizationForm = false;
            // 
            // fieldDocumentNumer
            // 
            this.fieldDocumentNumer.AreaIndex = 30;
            this.fieldDocumentNumer.Caption = "Numer dokumentu";
            this.fieldDocumentNumer.FieldName = "DocumentNumber";
            this.fieldDocumentNumer.Name = "fieldDocumentNumer";
            // 
            // fieldProductDescription
            // 
            this.fieldProductDescription.AreaIndex = 2;
            this.fieldProductDescription.Caption = "Opis Towaru";
            this.fieldProductDescription.FieldName = "ProductDescription";
            this.fieldProductDescription.Name = "fieldProductDescription";
            // 
            // fieldDay
            // 
            this.fieldDay.AreaIndex = 34;
            this.fieldDay.Caption = "Dzień";
            this.fieldDay.FieldName = "DocumentDate";
            this.fieldDay.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateDayOfWeek;
            this.fieldDay.Name = "fieldDay";
            this.fieldDay.UnboundFieldName = "fieldDay";
            // 
            // fieldReceiverAttendant
            // 
            this.fieldReceiverAttendant.AreaIndex = 25;
            this.fieldReceiverAttendant.Caption = "Opiekun odbiorcy";
            this.fieldReceiverAttendant.FieldName = "ReceiverAttendant";
            this.fieldReceiverAttendant.Name = "fieldReceiverAttendant";
            // 
            // fieldWeek
            // 
            this.fieldWeek.AreaIndex = 35;
            this.fieldWeek.Caption = "Tydzień";
            this.fieldWeek.FieldName = "DocumentDate";
            this.fieldWeek.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateWeekOfYear;
            this.fieldWeek.Name = "fieldWeek";
            this.fieldWeek.UnboundFieldName = "fieldWeek";
            this.fieldWeek.ValueFormat.FormatString = "{0}. tydzień";
            this.fieldWeek.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // pivotGridField1
            // 
            this.pivotGridField1.AreaIndex = 39;
            this.pivotGridField1.Caption = "Marża";
            this.pivotGridField1.CellFormat.FormatString = "p2";
            this.pivotGridField1.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField1.Name = "pivotGridField1";
            // 
            // fieldDiscount
            // 
            this.fieldDiscount.AreaIndex = 41;
            this.fieldDiscount.Caption = "Rabat";
            this.fieldDiscount.CellFormat.FormatString = "{0:f2} %";
            this.fieldDiscount.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldDiscount.FieldName = "PositionDiscount";
            this.fieldDiscount.Name = "fieldDiscount";
            // 
            // fieldDocumentStatus
            // 
            this.fieldDocumentStatus.AreaIndex = 31;
            this.fieldDocumentStatus.Caption = "Status dokumentu";
            this.fieldDocumentStatus.FieldName = "DocumentStatusName";
            this.fieldDocumentStatus.Name = "fieldDocumentStatus";
            // 
            // UC_SalesOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(3);
            this.Name = "UC_SalesOrders";
            this.Size = new System.Drawing.Size(1008, 731);
            this.Load += new System.EventHandler(this.UC_SalesOrders_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.bsSalesOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatPeriod.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The pivot's data source. Its list is what SalesOrdersDataSource reads and what the
        /// custom cell values index into.
        /// </summary>
        private System.Windows.Forms.BindingSource bsSalesOrders;
        private DevExpress.XtraEditors.SimpleButton btnLoadData;
        private DevExpress.Utils.ToolTipController frmToolTip;
        /// <summary>
        /// Shows the validation error icon beside the period editor. It is reset on every
        /// validation.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Supplies DateFrom, DateTo and the period type checked in ValidateForm.
        /// </summary>
        protected elmeTia.Controls.PeriodEdit.View.Cl_PeriodEdit frdatPeriod;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldProductSymbol1;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldProductName1;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldProductGroupName;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldProducerName;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldWarehouseName;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldCustomerSymbol1;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldCustomerName;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldCustomerNIP;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldCustomerCity;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldCustomerVoi;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldCustomerCountry;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldCustomerRegion;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldCustomerTrade;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldReceiverSymbol;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldReceiverName;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldReceiverNIP;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldReceiverCity;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldReceiverVoidvodeship;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldReceiverCountry;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldReceiverRegion;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldReceiverGroup;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldReceiverTrade;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldCustomerAttendant;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldPositionQuantity;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldPositionUnit;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldPostionNetPrice;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldPostionGrossPrice;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldWarehouseValue1;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldVat1;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldDocumentDate;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldDocumentIssuer;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldVatName1;
        /// <summary>
        /// Gets the custom uniform-rate cell value and is the only grouping field also allowed in
        /// the data area.
        /// </summary>
        protected DevExpress.XtraPivotGrid.PivotGridField fieldVatRate;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldDepartment;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldProductSuperGroupName;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldDocumentCategory;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldQarter;
        /// <summary>
        /// Bound to DocumentDate and grouped by year. It starts in the column area.
        /// </summary>
        protected DevExpress.XtraPivotGrid.PivotGridField fieldDocumentDate2;
        /// <summary>
        /// Bound to DocumentDate and grouped by month, shown as the month name.
        /// </summary>
        protected DevExpress.XtraPivotGrid.PivotGridField fieldDocumentDate1;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldReceiverSubgroupA;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldReceiverSubgroupB;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldReceiverSubgroupC;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldReceiverSubgroupD;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldReceiverSubgroupE;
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
        protected DevExpress.XtraPivotGrid.PivotGridField fieldCustomerGroup;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldReceiverAttendant;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldWeek;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldDay;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldDocumentNumer;
        protected DevExpress.XtraPivotGrid.PivotGridField fieldProductDescription;
        protected DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        /// <summary>
        /// Matched by caption in the cell-value handler, so changing its caption also changes which
        /// data fields get the averaged discount.
        /// </summary>
        protected DevExpress.XtraPivotGrid.PivotGridField fieldDiscount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDocumentStatus;

        #endregion
    }
}
