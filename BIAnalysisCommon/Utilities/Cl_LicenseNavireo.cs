/*
 * License variant that keeps the Navireo desktop name and system type, but reports program id
 * 3005.
 */
namespace BIAnalysisCommon.Utilities
{
    public class Cl_LicenseNavireo : Cl_LicenseNavireoDesktop
    {
        public override int ProgramId
        {
            get
            {
                return 3005;
            }
        }
    }
}
