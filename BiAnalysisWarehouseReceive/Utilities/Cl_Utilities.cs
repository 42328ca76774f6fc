/*
 * Shared string constants: two short field prefixes, date-range validation messages in Polish, and
 * the caption shown while report data loads. The class holds no logic.
 */
using System.Windows.Forms;
using elmeTia;
using elmeTia.Utilities;
using elmeTia.Controls;
using elmeTia.Subgroup;
using DevExpress.XtraEditors;
using DevExpress.Utils.Menu;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;

namespace BiAnalysisWarehouseReceive.Utilities
{
    class Cl_Utilities
    {
        #region Consts

        /// <summary>
        /// Both prefixes are two characters plus a trailing space, so code that puts one directly
        /// before a name gets the separator without adding one.
        /// </summary>
        public const string cnsReceiverSubgroupField = "O: ";
        public const string cnsCustomerSubgroupField = "P: ";
        public const string cnsDateFromErrorText = "Data początkowa musi być wcześniejsza niż data końcowa.";
        public const string cnsDateToErrorText = "Data końcowa musi być późniejsza niż data początkowa.";
        public const string cnsDateErrorText = "Proszę podać poprawną datę.";
        public const string cnsLoadDataText = "Ładowanie danych zestawienia";

        #endregion
    }
}
