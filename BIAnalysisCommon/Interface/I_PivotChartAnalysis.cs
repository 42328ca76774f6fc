namespace BIAnalysisCommon.Interface
{
    /// <summary>
    /// Contract for a view whose pivot and chart are refreshed and exported together.
    /// </summary>
    public interface I_PivotChartAnalysis
    {
        /// <summary>
        /// Odświeża zawartość danych w pivocie oraz na wykresie
        /// </summary>
        void RefreshPivotData();

        /// <summary>
        /// Exportuje dane z pivota
        /// </summary>
        void ExportAnalysisData();
    }
}
