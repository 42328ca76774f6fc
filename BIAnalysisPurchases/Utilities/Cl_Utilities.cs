/*
 * Polish user-facing texts: two date-order validation errors, a generic invalid-date prompt and a
 * data-loading caption.
 */
namespace BIAnalysisPurchases.Utilities
{
    static class Cl_Utilities
    {
        #region Constants Region

        public const string cnsDateFromErrorText = "Data początkowa musi być wcześniejsza niż data końcowa.";
        public const string cnsDateToErrorText = "Data końcowa musi być późniejsza niż data początkowa.";
        public const string cnsDateErrorText = "Proszę podać poprawną datę.";
        public const string cnsLoadDataText = "Ładowanie danych zestawienia";
        #endregion
    }
}
