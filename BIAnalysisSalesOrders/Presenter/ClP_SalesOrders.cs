/*
 * Loads sales orders for a date range through ClM_SalesOrders and hands the list to the view given
 * in the constructor, which it keeps for its whole lifetime.
 */
using System;

using BIAnalysisCommon.Parameters;
using elmeTia.Utilities;
using BIAnalysisSalesOrders.Interface;
using BIAnalysisSalesOrders.Business;

namespace BIAnalysisSalesOrders.Presenter
{
    public class ClP_SalesOrders
    {
        private I_SalesOrders vrcView;

        public ClP_SalesOrders(I_SalesOrders vrpView)
        {
            this.vrcView = vrpView;
        }

        public void LoadSalesOrdersData(DateTime vrpDateFrom, DateTime vrpDateTo)
        {
            // Zero is sent as @UserId unless UseAvaliableWarehouseOnly is set, in which case the
            // Id of Cl_ProgramProperties.User is sent.
            int lclUserId = 0;
            if (Cl_ProgramParameters.UseAvaliableWarehouseOnly)
                lclUserId = elmeTia.Utilities.Cl_ProgramProperties.User.Id;
            vrcView.SalesOrdersDataSource = ClM_SalesOrders.sp_bia_SalesOrders(vrpDateFrom, vrpDateTo,
                Cl_ProgramParameters.UseAttributeDescription, lclUserId);
        }
    }
}
