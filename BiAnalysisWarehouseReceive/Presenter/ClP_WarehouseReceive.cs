/*
 * Connects a view to ClM_WarehouseReceive. Each load call reads the current program settings,
 * fetches rows for the date range and replaces the view's data source with the result. Exceptions
 * from the load reach the caller.
 */
using System;
using elmeTia;
using elmeTia.Utilities;
using BiAnalysisWarehouseReceive.Interface;
using BiAnalysisWarehouseReceive.Business;
using BiAnalysisWarehouseReceive.Entity;
using BIAnalysisCommon.Parameters;

namespace BiAnalysisWarehouseReceive.Presenter
{
    class ClP_WarehouseReceive
    {
        private I_WarehouseReceive vrcView = null;

        public ClP_WarehouseReceive(I_WarehouseReceive vrpView)
        {
            vrcView = vrpView;
        }

        public void LoadWarehouseReceiveData(DateTime vrpDateFrom, DateTime vrpDateTo)
        {
            // 0 is sent as the user id unless UseAvaliableWarehouseOnly is set, in which case
            // Cl_ProgramProperties.User.Id is used.
            int vlpUserId = 0;
            if (Cl_ProgramParameters.UseAvaliableWarehouseOnly)
            {
                vlpUserId = Cl_ProgramProperties.User.Id;
            }
            vrcView.WarehouseReceiveDataSource = new ClM_WarehouseReceive().LoadWarehouseReceive(vrpDateFrom, vrpDateTo,
                Cl_ProgramParameters.UseAttributeDescription, vlpUserId);
        }

    }
}
