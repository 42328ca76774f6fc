/*
 * View contract that adds a settable receipt list to the shared pivot-chart analysis view.
 */
using System.Collections.Generic;
using BIAnalysisCommon.Interface;
using BiAnalysisWarehouseReceive.Entity;

namespace BiAnalysisWarehouseReceive.Interface
{
    public interface I_WarehouseReceive : I_PivotChartAnalysis
    {
        List<ClE_WarehouseReceive> WarehouseReceiveDataSource { set; get; }
    }
}
