/*
 * Connects a warehouse issue view to the loader. The presenter keeps the view it was built with
 * and, on each load request, fills the view's data source from ClM_WarehouseIssue using global
 * program parameters for the unit flag, subgroup mode and warehouse restriction.
 */
using System;
using System.Collections.Concurrent;
using System.Data.SqlClient;
using BiAnalysisWarehouseIssue.Interface;
using elmeTia.Subgroup;
using elmeTia.Utilities;
using BIAnalysisCommon.Parameters;
using BiAnalysisWarehouseIssue.Business;
using elmeTia.Controls;

namespace BiAnalysisWarehouseIssue.Presenter
{
    public class ClP_WarehouseIssue
    {
        #region Private fields

        private I_WarehouseIssue vrcView;

        #endregion

        #region Properies

        #endregion

        #region Constructors

        public ClP_WarehouseIssue(I_WarehouseIssue vrpView)
        {
            this.vrcView = vrpView;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Metoda ładująca listę rozchodów magazynowych
        /// </summary>
        /// <param name="vrpDateFrom">Data od</param>
        /// <param name="vrpDateTo">Data do</param>
        public void LoadWarehouseIssueData(DateTime vrpDateFrom, DateTime vrpDateTo)
        {
            // The user id stays 0 unless UseAvaliableWarehouseOnly is on; only then is the
            // logged-in user's id sent to the procedure.
            int rcUserId = 0;

            if (Cl_ProgramParameters.UseAvaliableWarehouseOnly)
            {
                rcUserId = Cl_ProgramProperties.User.Id;
            }

            // UseAttributeDescription is what selects the description subgroup columns in the
            // loader. The call is synchronous and replaces the whole data source; if the load
            // throws, the view keeps its previous list.
            this.vrcView.WarehouseIssueDataSource = new ClM_WarehouseIssue().LoadWarehouseIssue(vrpDateFrom,
                vrpDateTo, Cl_ProgramParameters.UseBasicUnitOfMeasure, Cl_ProgramParameters.UseAttributeDescription,
                rcUserId); 
        }

        #endregion
    }
}
