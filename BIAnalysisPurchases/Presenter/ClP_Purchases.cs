/*
 * Presenter that loads purchases into its view. LoadPurchasesData reads program parameters,
 * queries through ClM_Purchases and replaces the view's DataSourcePurchases with the new list.
 */
using System;
using BIAnalysisPurchases.Business;
using BIAnalysisPurchases.Interface;
using BIAnalysisCommon.Parameters;

namespace BIAnalysisPurchases.Presenter
{
    public class ClP_Purchases
    {
        #region Field Region

        /// <summary>
        /// The view is captured once in the constructor and is never checked for null.
        /// </summary>
        private I_Purchases vrcView;

        #endregion

        #region Constructor Region

        public ClP_Purchases(I_Purchases vrpView)
        {
            vrcView = vrpView;
        }

        #endregion

        #region Methods Region

        public void LoadPurchasesData(DateTime vrpDateFrom, DateTime vrpDateTo)
        {
            // When UseAvaliableWarehouseOnly is false the procedure receives 0 rather than the
            // current user's Id.
            int liUserId = 0;

            if (Cl_ProgramParameters.UseAvaliableWarehouseOnly == true)
            {
                liUserId = elmeTia.Utilities.Cl_ProgramProperties.User.Id;
            }

            // UseAttributeDescription decides whether subgroup slots are filled from descriptions
            // or from names. The query runs synchronously on the caller's thread before the view's
            // list is replaced.
            vrcView.DataSourcePurchases = ClM_Purchases.sp_bia_Purchases(vrpDateFrom, vrpDateTo, Cl_ProgramParameters.UseAttributeDescription, liUserId);
        }

        #endregion
    }
}
