/*
 * Maps the configured desktop license mode in Cl_Common.LicenseDesktop to the set of license
 * detail objects that apply to it.
 */
using elmeTia.Utilities.Utilities;

namespace BIAnalysisCommon.Utilities
{
    public class Cl_LicenseProvider
    {
        public I_LicenseDetails[] GetLicenses()
        {
            // Stays null for any enum value not handled below, so callers receive null rather than
            // an empty array.
            I_LicenseDetails[] licenses = null;

            switch (Cl_Common.LicenseDesktop)
            {
                case E_BIAnalysisLicense.Subiekt:
                    licenses = new I_LicenseDetails[] { new Cl_LicenseSubiekt() };
                    break;
                // The combined mode returns both licenses, with Subiekt first.
                case E_BIAnalysisLicense.SubiektNavireo:
                    licenses = new I_LicenseDetails[] { new Cl_LicenseSubiekt(), new Cl_LicenseNavireoDesktop() };
                    break;
                case E_BIAnalysisLicense.NavireoDesktop:
                    licenses = new I_LicenseDetails[] { new Cl_LicenseNavireoDesktop() };
                    break;
            }

            return licenses;
        }
    }
}
