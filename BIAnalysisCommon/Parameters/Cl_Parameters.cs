namespace BIAnalysisCommon.Parameters
{
    using elmeTia.Utilities;
    using elmeTia.Utilities.Parameter;
    using elmeTia.Utilities.Parameter.Utilities;

    /// <summary>
    /// Registers every parameter with its default value and description. Cl_ProgramParameters reads
    /// them back by the same keys.
    /// </summary>
    public class Cl_Parameters : Cl_ParameterBase
    {
        public Cl_Parameters(I_Common vrpCommon)
            : base(vrpCommon.CurrentLicense)
        {
        }

        /// <summary>
        /// All defaults are registered as Application-level values. Only keys registered here get a
        /// default.
        /// </summary>
        protected override void Init()
        {
            // Default of 10 minutes, which Cl_ProgramParameters.Timeout returns as 600 seconds.
            base.InitParam(Cl_ParameterName.cnsTimeout, 10, E_DefaultValueType.Application, Cl_ParameterDescription.cnsTimeout);
            base.InitParam(Cl_ParameterName.cnsUseAttributeDescription, false, E_DefaultValueType.Application, Cl_ParameterDescription.cnsUseAttributeDescription);
            base.InitParam(Cl_ParameterName.cnsUseAvaliableWarehouseOnly, false, E_DefaultValueType.Application, Cl_ParameterDescription.cnsUseAvaliableWarehouseOnly);
            base.InitParam(Cl_ParameterName.cnsShowProductDescription, false, E_DefaultValueType.Application, Cl_ParameterDescription.cnsShowProductDescription);
            base.InitParam(Cl_ParameterName.cnsUseDifferentServer, false, E_DefaultValueType.Application, Cl_ParameterDescription.cnsUseDifferentServer);
            // Server, database, user and password default to empty strings, and Cl_CreateString
            // builds a connection string from them unchanged.
            base.InitParam(Cl_ParameterName.cnsServer, string.Empty, E_DefaultValueType.Application, Cl_ParameterDescription.cnsServer);
            base.InitParam(Cl_ParameterName.cnsDatabase, string.Empty, E_DefaultValueType.Application, Cl_ParameterDescription.cnsDatabase);
            // Defaults to true, which Cl_CreateString treats as integrated security, so User and
            // Password are ignored until this is cleared.
            base.InitParam(Cl_ParameterName.cnsAuthentication, true, E_DefaultValueType.Application, Cl_ParameterDescription.cnsAuthentication);
            base.InitParam(Cl_ParameterName.cnsUser, string.Empty, E_DefaultValueType.Application, Cl_ParameterDescription.cnsUser);
            base.InitParam(Cl_ParameterName.cnsPassword, string.Empty, E_DefaultValueType.Application, Cl_ParameterDescription.cnsPassword);
            base.InitParam(Cl_ParameterName.cnsShowRelatedDocumentInfo, false, E_DefaultValueType.Application, Cl_ParameterDescription.cnsShowRelatedDocumentInfo);
            base.InitParam(Cl_ParameterName.cnsShowProductName, false, E_DefaultValueType.Application, Cl_ParameterDescription.cnsShowProductName);
            base.InitParam(Cl_ParameterName.cnsShowDeliverSymbol, false, E_DefaultValueType.Application, Cl_ParameterDescription.cnsShowDeliverSymbol);
            base.InitParam(Cl_ParameterName.cnsShowProductSymbol, false, E_DefaultValueType.Application, Cl_ParameterDescription.cnsShowProductSymbol);
            base.InitParam(Cl_ParameterName.cnsUseBasicUnitOfMeasure, false, E_DefaultValueType.Application, Cl_ParameterDescription.cnsUseBasicUnitOfMeasure);
            base.InitParam(Cl_ParameterName.cnsUsePostWindowFiltering, false, E_DefaultValueType.Application, Cl_ParameterDescription.cnsUsePostWindowFiltering);
        }
    }
}
