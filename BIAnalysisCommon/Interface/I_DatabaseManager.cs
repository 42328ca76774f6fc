/*
 * Contract for finding databases by system type, checking which of the given licenses fit a named
 * database, and listing the supported system types.
 */
namespace BIAnalysisCommon.Interface
{
    using System.Collections.Generic;
    using BIAnalysisCommon.Business;
    using elmeTia.Utilities.MultiSystem.Utilities;
    using elmeTia.Utilities.Utilities;

    public interface I_DatabaseManager
    {
        IEnumerable<Cl_Database> GetDatabases(IEnumerable<E_SystemType> vrpSystemTypes);

        IEnumerable<I_LicenseDetails> CheckSystemType(string vrpDatabaseName, IEnumerable<I_LicenseDetails> vrpLicenseTypes);

        IEnumerable<E_SystemType> SystemTypes { get; }
    }
}
