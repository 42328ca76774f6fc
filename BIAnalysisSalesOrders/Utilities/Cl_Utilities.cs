/*
 * Holds shared string constants for subgroup field labels, date validation messages and a loading
 * caption. All of them are compile-time constants, so changing one requires recompiling the
 * assemblies that use it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraCharts;

namespace BIAnalysisSalesOrders.Utilities
{
    public class Cl_Utilities
    {
        public const string cnsReceiverSubgroupField = "O: ";
        public const string cnsCustomerSubgroupField = "P: ";
        public const string cnsDateFromErrorText = "Data początkowa musi być wcześniejsza niż data końcowa.";
        public const string cnsDateToErrorText = "Data końcowa musi być późniejsza niż data początkowa.";
        public const string cnsDateErrorText = "Proszę podać poprawną datę.";
        public const string cnsLoadDataText = "Ładowanie danych zestawienia";
    }
}
