/*
 * Pivot-chart analysis view contract that adds a settable list of sales rows, which ClP_Sales
 * fills when loading data.
 */
using BIAnalysisCommon.Interface;
using BIAnalysisSales.Sales.Entity;
using System.Collections.Generic;

namespace BIAnalysisSales.Interface
{
    /// <summary>
    /// Interfejs widoku zestawienia sprzedaży
    /// </summary>
    public interface I_Sales : I_PivotChartAnalysis
    {
        List<ClE_Sale> SalesDataSource { get; set; }
    }
}
