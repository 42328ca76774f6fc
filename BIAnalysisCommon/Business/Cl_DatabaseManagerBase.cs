/*
 * Abstract base for I_DatabaseManager implementations. It stores the constructor's connection
 * string in a read-only field, which subclasses use to open their own connections. Database
 * listing, license checks and the supported system types are left to subclasses.
 */
namespace BIAnalysisCommon.Business
{
    using System.Collections.Generic;
    using elmeTia.Utilities.MultiSystem.Utilities;
    using elmeTia.Utilities.Utilities;
    using BIAnalysisCommon.Interface;

    public abstract class Cl_DatabaseManagerBase : I_DatabaseManager
    {
        protected readonly string vrcConnectionString;

        public Cl_DatabaseManagerBase(string vrpConnectionString)
        {
            this.vrcConnectionString = vrpConnectionString;
        }

        public abstract IEnumerable<Cl_Database> GetDatabases(IEnumerable<E_SystemType> vrpSystemTypes);

        public abstract IEnumerable<I_LicenseDetails> CheckSystemType(string vrpDatabaseName, IEnumerable<I_LicenseDetails> vrpLicenseTypes);

        public abstract IEnumerable<E_SystemType> SystemTypes { get; }
    }
}
