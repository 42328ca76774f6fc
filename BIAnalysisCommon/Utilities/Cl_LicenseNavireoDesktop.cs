/*
 * Navireo desktop license that inherits the Subiekt script list and program id 31. It overrides
 * only the license name and the system type.
 */
using elmeTia.Utilities.MultiSystem.Utilities;

namespace BIAnalysisCommon.Utilities
{
    public class Cl_LicenseNavireoDesktop : Cl_LicenseSubiekt
    {
        public override string LicenseName
        {
            get
            {
                return "AnalizyBINAV";
            }
        }

        public override E_SystemType System => E_SystemType.Navireo;
    }
}
