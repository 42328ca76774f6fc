/*
 * Keys under which program parameters are stored in Cl_Common.Parameters, used by
 * Cl_ProgramParameters to read each setting. The stored text does not always follow the constant
 * name. The server, database, authentication, user and password keys carry a pa_cns prefix, and
 * cnsUseAvaliableWarehouseOnly maps to pa_UseAvaliableWarehouse. Changing a value changes which
 * stored entry is read.
 */
namespace BIAnalysisCommon.Parameters
{
    public class Cl_ParameterName
    {
        public const string cnsUseAttributeDescription = "pa_UseAttributeDescription";
        public const string cnsUseAvaliableWarehouseOnly = "pa_UseAvaliableWarehouse";
        public const string cnsShowProductDescription = "pa_ShowProductDescription";
        public const string cnsShowProductSymbol = "pa_ShowProductSymbol";
        public const string cnsShowDeliverSymbol = "pa_ShowDeliverSymbol";
        public const string cnsShowProductName = "pa_ShowProductName";
        public const string cnsTimeout = "pa_Timeout";
        public const string cnsUseDifferentServer = "pa_UseDifferentServer";
        public const string cnsServer = "pa_cnsServer";
        public const string cnsDatabase = "pa_cnsDatabase";
        public const string cnsAuthentication = "pa_cnsAuthentication";
        public const string cnsUser = "pa_cnsUser";
        public const string cnsPassword = "pa_cnsPassword";
        public const string cnsShowRelatedDocumentInfo = "pa_ShowRelatedDocumentInfo";
        public const string cnsUseBasicUnitOfMeasure = "pa_UseBasicUnitOfMeasure";
        public const string cnsUsePostWindowFiltering = "pa_UsePostWindowFiltering";
    }
}
