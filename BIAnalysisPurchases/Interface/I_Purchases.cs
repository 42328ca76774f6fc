/*
 * View contract for the purchases analysis: a pivot-chart view that also exposes the loaded
 * purchase list.
 */
using BIAnalysisCommon.Interface;
using System.Collections.Generic;
using BIAnalysisPurchases.Entity;

namespace BIAnalysisPurchases.Interface
{
    public interface I_Purchases : I_PivotChartAnalysis
    {
        #region Properties Region

        List<ClE_Purchase> DataSourcePurchases { get; set; }

        #endregion
    }
}
