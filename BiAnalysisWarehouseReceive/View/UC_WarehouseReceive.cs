/*
 * Shows warehouse receipt records in a pivot grid with a chart, filtered by a period and by the
 * checked document types. The load button and RefreshPivotData both go through
 * LoadWarehouseReceiveData, which validates the period, runs the presenter inside a loader while
 * pivot updates are suspended, then keeps only rows whose document type is checked. The presenter
 * is created with this control as its view, and the resulting rows are read back through
 * WarehouseReceiveDataSource, the list held by bsWarehouseReceive. Customer and product subgroup
 * columns are renamed or hidden on load and after every data load; while doing so the shared
 * Cl_Connection.Connection is swapped and then rebuilt from the saved connection string.
 */
using BIAnalysisCommon;
using BIAnalysisCommon.Business;
using BIAnalysisCommon.Parameters;
using BIAnalysisCommon.Utilities;
using BiAnalysisWarehouseReceive.Entity;
using BiAnalysisWarehouseReceive.Interface;
using BiAnalysisWarehouseReceive.Properties;
using BIAnalysisCommon.Interface;
using BIAnalysisCommon.View;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid;
using elmeTia.Controls.FormManager.View;
using elmeTia.Controls.Loader.Utilities;
using elmeTia.Controls.Utilities;
using elmeTia.Subgroup;
using elmeTia.Utilities;
using elmeTia.Utilities.Parameter;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace BiAnalysisWarehouseReceive.View
{
    public partial class UC_WarehouseReceive : UC_PivotChartAnalysis, I_WarehouseReceive
    {
        /// <summary>
        /// Set only outside design mode, so in the designer this stays null and any data load would
        /// fail on it.
        /// </summary>
        private Presenter.ClP_WarehouseReceive vrcPresenter;
        public UC_WarehouseReceive()
        {
            try
            {
                // Controls must exist before the presenter is built, since the presenter receives
                // this control as its view.
                this.InitializeComponent();

                if (!Cl_Utilities.IsInDesignMode())
                {
                    this.vrcPresenter = new Presenter.ClP_WarehouseReceive(this);
                }
            }
            catch (Exception exception)
            {
                // Exceptions are logged, not rethrown, so the control is still created;
                // vrcPresenter may then be null.
                Cl_Common.Log.HandleException(exception);
            }
        }
        /// <summary>
        /// Odświeżenie danych okna
        /// </summary>
        public void RefreshPivotData()
        {
            // Uses the same path as the load button, including period validation.
            this.LoadWarehouseReceiveData();
        }
        /// <summary>
        /// Eksport danych
        /// </summary>
        public void ExportAnalysisData()
        {

        }
        /// <summary>
        /// Aktualizacja kolumn grup podmiotów
        /// </summary>
        private void UpdateSubgroups()
        {
            // Saved here so the shared connection can be rebuilt from it at the end of the method.
            string vrlConnectionString = Cl_Connection.ConnectionString;

            Cl_ConnectionCreator vrlConnectionCreator = new Cl_ConnectionCreator();
            // Lists the databases reported for the manager's system types; the configured name is
            // then looked up among them.
            Cl_SubiektNavireoDatabaseManager vrlDbManager = new Cl_SubiektNavireoDatabaseManager(Cl_Connection.ConnectionString);
            var vrlDatabases = vrlDbManager.GetDatabases(vrlDbManager.SystemTypes);
            bool vrlDatabaseExists = false;
            string vrlDatabaseName = Cl_Common.Parameters[Cl_ParameterName.cnsDatabase].ToString();

            // An empty configured name skips the search, leaving vrlDatabaseExists false, so the
            // connection is not swapped below.
            if (vrlDatabaseName != string.Empty)
            {
                foreach (var db in vrlDatabases)
                {
                    // The loop does not stop on a match; any matching name sets the flag.
                    if (db.Name == vrlDatabaseName)
                    {
                        vrlDatabaseExists = true;
                    }
                }
            }

            // Both operands of & are evaluated. Only when a database name is configured and found
            // is the old shared connection disposed and replaced with a newly opened one, so the
            // subgroup reads that follow run while Cl_Connection.Connection holds it.
            if (Convert.ToString(Cl_Common.Parameters[Cl_ParameterName.cnsDatabase]) != String.Empty & vrlDatabaseExists)
            {
                Cl_Connection.Connection?.Dispose();
                Cl_Connection.Connection = vrlConnectionCreator.GetNewOpenedConnection();
            }

            // A subgroup with Status false hides its field; with Status true the field takes the
            // subgroup's name as caption and is shown. Ids outside A–E are ignored. Example: Id
            // SubgroupC, Status true, Name "Region" gives fieldCustomerSubgroupC the caption
            // "Region" and shows it.
            foreach (var vrlSubgroup in Cl_SubgroupManager.CustomerSubgroupsGet())
            {
                if (!vrlSubgroup.Status)
                {
                    switch (vrlSubgroup.Id)
                    {
                        case (int)E_Subgroup.SubgroupA:
                            this.HideField(this.fieldCustomerSubgroupA);
                            break;
                        case (int)E_Subgroup.SubgroupB:
                            this.HideField(this.fieldCustomerSubgroupB);
                            break;
                        case (int)E_Subgroup.SubgroupC:
                            this.HideField(this.fieldCustomerSubgroupC);
                            break;
                        case (int)E_Subgroup.SubgroupD:
                            this.HideField(this.fieldCustomerSubgroupD);
                            break;
                        case (int)E_Subgroup.SubgroupE:
                            this.HideField(this.fieldCustomerSubgroupE);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    switch (vrlSubgroup.Id)
                    {
                        case (int)E_Subgroup.SubgroupA:
                            this.fieldCustomerSubgroupA.Caption = vrlSubgroup.Name;
                            this.ShowField(this.fieldCustomerSubgroupA);
                            break;
                        case (int)E_Subgroup.SubgroupB:
                            this.fieldCustomerSubgroupB.Caption = vrlSubgroup.Name;
                            this.ShowField(this.fieldCustomerSubgroupB);
                            break;
                        case (int)E_Subgroup.SubgroupC:
                            this.fieldCustomerSubgroupC.Caption = vrlSubgroup.Name;
                            this.ShowField(this.fieldCustomerSubgroupC);
                            break;
                        case (int)E_Subgroup.SubgroupD:
                            this.fieldCustomerSubgroupD.Caption = vrlSubgroup.Name;
                            this.ShowField(this.fieldCustomerSubgroupD);
                            break;
                        case (int)E_Subgroup.SubgroupE:
                            this.fieldCustomerSubgroupE.Caption = vrlSubgroup.Name;
                            this.ShowField(this.fieldCustomerSubgroupE);
                            break;
                        default:
                            break;
                    }
                }
            }

            // Same rule as the customer loop, applied to the product subgroup fields.
            foreach (var vrlSubgroup in Cl_SubgroupManager.ProductSubgroupsGet())
            {
                if (!vrlSubgroup.Status)
                {
                    switch (vrlSubgroup.Id)
                    {
                        case (int)E_Subgroup.SubgroupA:
                            this.HideField(this.fieldProductSubgroupA);
                            break;
                        case (int)E_Subgroup.SubgroupB:
                            this.HideField(this.fieldProductSubgroupB);
                            break;
                        case (int)E_Subgroup.SubgroupC:
                            this.HideField(this.fieldProductSubgroupC);
                            break;
                        case (int)E_Subgroup.SubgroupD:
                            this.HideField(this.fieldProductSubgroupD);
                            break;
                        case (int)E_Subgroup.SubgroupE:
                            this.HideField(this.fieldProductSubgroupE);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    switch (vrlSubgroup.Id)
                    {
                        case (int)E_Subgroup.SubgroupA:
                            this.fieldProductSubgroupA.Caption = vrlSubgroup.Name;
                            this.ShowField(this.fieldProductSubgroupA);
                            break;
                        case (int)E_Subgroup.SubgroupB:
                            this.fieldProductSubgroupB.Caption = vrlSubgroup.Name;
                            this.ShowField(this.fieldProductSubgroupB);
                            break;
                        case (int)E_Subgroup.SubgroupC:
                            this.fieldProductSubgroupC.Caption = vrlSubgroup.Name;
                            this.ShowField(this.fieldProductSubgroupC);
                            break;
                        case (int)E_Subgroup.SubgroupD:
                            this.fieldProductSubgroupD.Caption = vrlSubgroup.Name;
                            this.ShowField(this.fieldProductSubgroupD);
                            break;
                        case (int)E_Subgroup.SubgroupE:
                            this.fieldProductSubgroupE.Caption = vrlSubgroup.Name;
                            this.ShowField(this.fieldProductSubgroupE);
                            break;
                        default:
                            break;
                    }
                }
            }

            // Runs whenever a database name is configured, even if it was not found above. The
            // saved string is written back, the current connection disposed, and a new
            // SqlConnection opened on that string.
            if (Convert.ToString(Cl_Common.Parameters[Cl_ParameterName.cnsDatabase]) != String.Empty)
            {
                Cl_Connection.ConnectionString = vrlConnectionString;
                Cl_Connection.Connection?.Dispose();
                Cl_Connection.Connection = new SqlConnection(vrlConnectionString);
                Cl_Connection.Connection.Open();
            }
        }
        /// <summary>
        /// Ustawienie pól, w których użytkownik może grupować dane
        /// </summary>
        private void UpdateAllowedAreas()
        {
            // Amount fields may only be placed in the data or filter area, so they cannot become
            // row or column headers.
            foreach (PivotGridField vrlGroupingField in this.GroupingFieldsData)
            {
                vrlGroupingField.AllowedAreas = PivotGridAllowedAreas.DataArea | PivotGridAllowedAreas.FilterArea;
            }

            // Descriptive fields may go to rows, columns or filters but not to the data area.
            // fieldMonth, fieldWeek and fieldDay are in neither list and keep the areas set in the
            // designer.
            foreach (PivotGridField vrlGroupingField in this.GroupingFieldsRowsCols)
            {
                vrlGroupingField.AllowedAreas = PivotGridAllowedAreas.ColumnArea | PivotGridAllowedAreas.RowArea | PivotGridAllowedAreas.FilterArea;
            }
        }
        /// <summary>
        /// Wczytuje dane zestawienia przyjęć magazynowych
        /// </summary>
        private void LoadWarehouseReceiveData()
        {
            try
            {
                // With an invalid period nothing is loaded and the current rows stay in place; the
                // error icon marks the period editor.
                if (this.ValidateForm())
                {
                    // The callback does the actual fetch and filter; Execute runs it under the
                    // given caption.
                    Cl_Loader vrlLoader = new Cl_Loader(Cl_Common.Messages, loader =>
                    {
                        this.LoadWarehouseReceive();
                    });

                    // Suspends pivot recalculation while the data source is replaced; the finally
                    // block guarantees EndUpdate even when loading throws, otherwise the grid
                    // would stay locked.
                    this.pgcAnalysisPivot.BeginUpdate();

                    try
                    {
                        vrlLoader.Execute("Ładowanie danych zestawienia");
                    }
                    finally
                    {
                        this.pgcAnalysisPivot.EndUpdate();
                    }

                    // Reapplied after every load so subgroup captions and visibility follow the
                    // current subgroup settings.
                    this.UpdateSubgroups();


                    // Matches the 1000 series limit the designer sets on the pivot's chart data
                    // source options.
                    chcChart.PivotGridDataSourceOptions.MaxAllowedSeriesCount = 1000;

                }
            }
            catch (Exception exception)
            {
                // On failure the bound list is emptied so the pivot does not show partial rows.
                this.bsWarehouseReceive.Clear();
                Cl_Common.Log.HandleException(exception);
            }
        }
        /// <summary>
        /// Wczytanie danych o magazynie
        /// </summary>
        private void LoadWarehouseReceive()
        {
            // Passes the period bounds taken from the period editor.
            this.vrcPresenter.LoadWarehouseReceiveData(this.DateFrom, this.DateTo);
            List<int> vrlDocumentType = new List<int>();
            // Checked values are the item strings "9", "10", "12" and "35" from the designer,
            // converted to int for comparison.
            foreach (var chkvalue in frintDocumentType.Properties.Items.GetCheckedValues())
            {
                vrlDocumentType.Add(Convert.ToInt32(chkvalue));
            }
            // Keeps rows whose DocumentTypeValue is checked. Example: with 10 and 35 checked, a
            // row of type 9 is dropped. With nothing checked, every row is removed.
            WarehouseReceiveDataSource = WarehouseReceiveDataSource.Where(ss => vrlDocumentType.Contains(ss.DocumentTypeValue)).ToList();
        }
        /// <summary>
        /// Walidacja formularza zestawienia
        /// </summary>
        /// <returns> Zwraca true, jeżeli wszystkie pola formularza są poprawne, w przeciwnym wypadku false.</returns>
        private bool ValidateForm()
        {
            bool vrlInputIsValid = true;

            // Clears earlier errors so a corrected period no longer shows the icon.
            epvError.ClearErrors();

            // The period type is the only check; the dates themselves are not compared.
            if (frdatPeriod.PeriodType == elmeTia.Controls.PeriodEdit.Entity.E_Period.Nothing)
            {
                vrlInputIsValid = false;
                epvError.SetError(this.frdatPeriod, "Proszę podać poprawną datę.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                epvError.SetIconAlignment(this.frdatPeriod, ErrorIconAlignment.MiddleRight);
            }
            return vrlInputIsValid;
        }
        /// <summary>
        /// Załadowanie danych UC
        /// </summary>
        /// <param name="sender"> Kontoler który wywołuje zdarzenie</param>
        /// <param name="e">Argumenty zdarzenia</param>
        private void UC_WarehouseReceive_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, where the subgroup lookup and connection swap are not run.
            if (!Cl_Utilities.IsInDesignMode())
            {
                try
                {
                    // Subgroup captions and visibility first, then the allowed drag areas; any
                    // failure is logged and the control stays open.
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
        /// Kliknięcie w przycisk wczytania danych
        /// </summary>
        /// <param name="sender">Kontoler który wywołuje zdarzenie</param>
        /// <param name="e"> Argumenty zdarzenia</param>
        private void btnLoadData_Click(object sender, EventArgs e)
        {
            this.LoadWarehouseReceiveData();
        }
        /// <summary>
        /// Lista przyjęć magazynowych
        /// </summary>
        public List<ClE_WarehouseReceive> WarehouseReceiveDataSource
        {
            get
            {

                // In design mode this returns null without casting; the designer sets DataSource
                // to the ClE_WarehouseReceive type, not a list.
                if (!Cl_Utilities.IsInDesignMode())
                {
                    return (List<ClE_WarehouseReceive>)this.bsWarehouseReceive.DataSource;
                }
                return null;
            }
            set
            {
                // Replacing the binding source's DataSource rebinds the pivot grid, which uses
                // bsWarehouseReceive as its source.
                this.bsWarehouseReceive.DataSource = value;
            }
        }
        /// <summary>
        /// Data od
        /// </summary>
        private DateTime DateFrom
        {
            get
            {
                // Read from the editor's PeriodFrom, not the designer's SelectedDateFrom.
                return this.frdatPeriod.PeriodFrom;
            }
        }
        /// <summary>
        /// Data do
        /// </summary>
        private DateTime DateTo
        {
            get
            {
                // Read from the editor's PeriodTo, the counterpart of DateFrom.
                return this.frdatPeriod.PeriodTo;
            }
        }
        /// <summary>
        /// Kolekcja grupujących pól tabeli przestawnej
        /// </summary>
        private IEnumerable<PivotGridField> GroupingFieldsRowsCols
        {
            get
            {
                // Lazy sequence; each enumeration yields the same field instances, so
                // UpdateAllowedAreas changes the live pivot fields.
                yield return this.fieldAttendant1;
                yield return this.fieldCity1;
                yield return this.fieldCountry1;
                yield return this.fieldCustomerCategory1;
                yield return this.fieldCustomerSymbol1;
                yield return this.fieldCustomerVatCode1;
                yield return this.fieldDate1;
                yield return this.fieldDate2;
                yield return this.fieldDepartment1;
                yield return this.fieldDocumentCategory1;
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
                yield return this.fieldRegion1;
                yield return this.fieldSupergroup1;
                yield return this.fieldTrade1;
                yield return this.fieldWarehouse1;
                yield return this.fieldVoivoidship1;
                yield return this.fieldSupplierProductSymbol1;
                yield return this.fieldProductDescription;
                yield return this.fieldCustomerName1;
                yield return this.fieldQuarter;
                yield return this.fieldDocumenteExpander;
                yield return this.fieldDocumentType1;
                yield return this.fieldSubtitle1;
            }
        }
        /// <summary>
        /// Kolekcja agregujących pól tabeli przestawnej
        /// </summary>
        private IEnumerable<PivotGridField> GroupingFieldsData
        {
            get
            {
                // The only fields restricted to the data and filter areas: warehouse value and
                // quantity.
                yield return this.fieldWarehouseValue1;
                yield return this.fieldQuantity1;
            }
        }
    }
}
