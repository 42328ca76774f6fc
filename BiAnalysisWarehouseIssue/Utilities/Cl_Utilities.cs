/*
 * Groups text constants for this module: two short prefixes for receiver and customer subgroup
 * fields, and Polish messages for invalid or misordered dates and for the data-loading notice.
 */
using System.Collections.Concurrent;
using elmeTia.Subgroup;
using System.Windows.Forms;
using elmeTia.Utilities;
using System.Data.SqlClient;
using elmeTia.Controls;

namespace BiAnalysisWarehouseIssue.Utilities
{
    /// <summary>
    /// Declared without an access modifier, so it is internal and its constants are visible only
    /// within this assembly.
    /// </summary>
    class Cl_Utilities
    {
        #region Constants

        public const string cnsReceiverSubgroupField = "O: ";
        public const string cnsCustomerSubgroupField = "P: ";

        /// <summary>
        /// The two ordering messages state the same rule from each side: the start date must come
        /// before the end date.
        /// </summary>
        public const string cnsDateFromErrorText = "Data początkowa musi być wcześniejsza niż data końcowa.";
        public const string cnsDateToErrorText = "Data końcowa musi być późniejsza niż data początkowa.";
        public const string cnsDateErrorText = "Proszę podać poprawną datę.";
        public const string cnsLoadDataText = "Ładowanie danych zestawienia";

        #endregion //Constants

    }
}
