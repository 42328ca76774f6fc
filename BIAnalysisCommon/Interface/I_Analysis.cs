namespace BIAnalysisCommon.Interface
{
    /// <summary>
    /// Contract for an analysis module built on a pivot: export, refresh and row count.
    /// </summary>
    public interface I_Analysis
    {
        /// <summary>
        /// Exportuje dane z utworzonego modułu analizy
        /// </summary>
        void ExportModuleData();

        /// <summary>
        /// Odświeża zawartość danych w pivocie oraz na wykresie
        /// </summary>
        void RefreshPivot();

        /// <summary>
        /// Zwraca ilość rekordów w pivocie
        /// </summary>
        int GetPivotRecordsNumber();
    }
}
