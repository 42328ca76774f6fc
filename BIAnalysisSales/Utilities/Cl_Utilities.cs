/*
 * Holds shared string constants: short prefixes for receiver and customer subgroup fields, and
 * Polish texts for date-range validation errors and the data-loading message.
 */
using BIAnalysisCommon.Parameters;
using BIAnalysisSales.Properties;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraPivotGrid;
using elmeTia.Controls;
using elmeTia.Utilities;
using elmeTia.Utilities.Parameter;
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace BIAnalysisSales.Utilities
{
    /// <summary>
    /// Prywatna klasa pomocnicza.
    /// </summary>
    internal static class Cl_Utilities
    {
        #region Consts
        /// <summary>
        /// Both prefixes end with a colon and a space, so text appended to them stays separated
        /// from the letter.
        /// </summary>
        public const String
            cnsReceiverSubgroupField = "O: ",
            cnsCustomerSubgroupField = "P: ",
            cnsDateFromErrorText = "Data początkowa musi być wcześniejsza niż data końcowa.",
            cnsDateToErrorText = "Data końcowa musi być późniejsza niż data początkowa.",
            cnsDateErrorText = "Proszę podać poprawną datę.",
            cnsLoadDataText = "Ładowanie danych zestawienia";
        #endregion
    }
}
