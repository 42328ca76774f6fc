using System.Windows.Forms;
using DevExpress.XtraEditors;
using BIAnalysisCommon.Presenter;
using DevExpress.XtraBars;
using BIAnalysisCommon.Properties;
using BIAnalysisCommon.Interface;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraGrid.Scrolling;

namespace BIAnalysisCommon.View
{
    /// <summary>
    /// Klasa ogólnego panelu dla modułu analizy danych
    /// </summary>
    public partial class UC_Analysis : elmeTia.Controls.FormManager.View.UC_Panel,
        elmeTia.Controls.FormManager.Interface.I_Panel
    {
        #region CustomFields

        /// <summary>
        /// Prezenter modułu
        /// </summary>
        private ClP_Analysis vrcUCAnalysisPresenter = null;

        #endregion CustomFields

        /// <summary>
        /// Konstruktor obsługi kontrolki z inicjacją prezentera
        /// </summary>
        public UC_Analysis()
            : base()
        {
            // The presenter looks for child controls only when printing, so it also sees controls
            // added after construction.
            InitializeComponent();

            //Inicjacja prezentera
            vrcUCAnalysisPresenter = new ClP_Analysis(this);
        }

        #region I-Panel

        /// <summary>
        /// Eksport panelu
        /// </summary>
        public void Export()
        {
            ((I_Analysis)this).ExportModuleData();
        }// Export

        /// <summary>
        /// Panel Prefiltrów
        /// </summary>
        /// <returns>Panel ustawień parametrów analizy</returns>
        public GroupControl GetFiltersGroup()
        {
            // Returns the designer-created group itself, not a copy.
            return this.grpFilters;
        }// GetFiltersGroup

        /// <summary>
        /// Zwraca liczbę wyświelanych rekordów
        /// </summary>
        /// <returns></returns>
        public int GetRecordsNumber()
        {
            // Casts this to I_Analysis, which throws InvalidCastException if the class does not
            // implement it. Export and RefreshPanel rely on the same cast.
            return ((I_Analysis)this).GetPivotRecordsNumber();
        }// GetRecordsNumber

        /// <summary>
        /// Odświeżenie panelu
        /// </summary>
        public void RefreshPanel()
        {
            ((I_Analysis)this).RefreshPivot();
        }// RefreshPanel

        #endregion I-Panel

        #region Events

        /// <summary>
        /// Drukuje dane
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ttbPrintData_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Prints every grid and pivot grid in the panel, each in its own preview. Errors are
            // logged by the presenter.
            this.vrcUCAnalysisPresenter.PrintGridData();
        }//ttbPrintData_ItemClick

        /// <summary>
        /// Drukuje wykres
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ttbPrintChart_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Prints every chart in the panel. Errors are logged by the presenter and not raised
            // here.
            this.vrcUCAnalysisPresenter.PrintCharts();
        }//ttbPrintChart_ItemClick

        #endregion Events
    }// UC_Analysis
}// BIAnalysisCommon.View
