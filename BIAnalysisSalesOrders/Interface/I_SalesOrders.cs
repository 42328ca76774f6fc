/*
 * Extends I_PivotChartAnalysis with a settable list of ClE_SalesOrder rows, which the presenter
 * replaces on each load.
 */
using System.Collections.Generic;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraCharts;

using BIAnalysisCommon.Interface;
using BIAnalysisSalesOrders.Entity;

namespace BIAnalysisSalesOrders.Interface
{
    public interface I_SalesOrders : I_PivotChartAnalysis
    {
        List<ClE_SalesOrder> SalesOrdersDataSource { get; set; }
    }
}
