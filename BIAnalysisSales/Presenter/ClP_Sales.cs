using BIAnalysisCommon;
using BIAnalysisCommon.Parameters;
using BIAnalysisSales.Business;
using BIAnalysisSales.Interface;
using elmeTia.Utilities;
using elmeTia.Utilities.Parameter;
using System;

namespace BIAnalysisSales.Presenter
{
    /// <summary>
    /// Klasa obsługuje widok ClV_Sales
    /// </summary>
    public class ClP_Sales
    {
        /// <summary>
        /// Referencja do obsługiwanego widoku
        /// </summary>
        private I_Sales vrcView;



        /// <summary>
        /// Konstruktor klasy ClP_Sales
        /// </summary>
        /// <param name="vrpView">Referencja do obsługiwanego widoku</param>
        public ClP_Sales(I_Sales vrpView)
        {
            this.vrcView = vrpView;
        }

        /// <summary>
        /// Metoda wczytuje dane zestawienia do obiektu typu I_Sales i sprawia, że widok jest im uzupełniony
        /// </summary>
        /// <param name="vrpDateFrom">Data od</param>
        /// <param name="vrpDateTo">Data do</param>
        public void LoadSalesData(DateTime vrpDateFrom, DateTime vrpDateTo)
        {
            int vrlUserId = 0;

            
            if(Cl_ProgramParameters.UseAvaliableWarehouseOnly)
            {
                // Zero is passed to the procedure unless sales are limited to available
                // warehouses. In that case the logged-in user's id is sent instead.
                vrlUserId = Cl_ProgramProperties.User.Id;
            }


            // The related-document flag comes from a parameter read through Convert.ToBoolean. A
            // null value gives false, and a non-boolean string throws.
            this.vrcView.SalesDataSource = 
                ClM_Sales.sp_bia_Sales(vrpDateFrom, vrpDateTo,
                                       Cl_ProgramParameters.UseAttributeDescription,
                                       vrlUserId,
                                       Convert.ToBoolean(Cl_Common.Parameters[Cl_ParameterName.cnsShowRelatedDocumentInfo]));
        }
    }
}
