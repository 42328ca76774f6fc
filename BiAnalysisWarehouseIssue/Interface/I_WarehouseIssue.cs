/*
 * Extends the pivot-chart analysis view contract with a settable list of warehouse issue rows,
 * which the presenter replaces on each load.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using BiAnalysisWarehouseIssue.Entity;
using BIAnalysisCommon.Interface;

namespace BiAnalysisWarehouseIssue.Interface
{
    public interface I_WarehouseIssue : I_PivotChartAnalysis
    {
        List<ClE_WarehouseIssue> WarehouseIssueDataSource { get; set; }
    }
}
