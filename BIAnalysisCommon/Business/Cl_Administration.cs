/*
 * Reads the company tax number from the database and opens the administration form for editing
 * parameters. ClM_Administration runs one scalar query on a connection that the caller supplies,
 * then reduces the result to digits. Cl_Administration shows Frm_Administration modally with a
 * license list and disposes the form when the dialog closes.
 */
namespace BIAnalysisCommon.Business
{
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using BIAnalysisCommon.Utilities;
    using BIAnalysisCommon.View;
    using elmeTia.Utilities.Utilities;

    /// <summary>
    /// Udostepnia funkcje dla modulów wyszukujące firmy
    /// </summary>
    public class ClM_Administration
    {
        /// <summary>
        /// Reads adr_NIP from the adr__Ewid row whose adr_typadresu is 8 and strips it to digits.
        /// The connection must already be open, because this method neither opens nor closes it.
        /// </summary>
        public string GetCompanyVATNumber(SqlConnection vrpConnection)
        {
            using (SqlCommand lcmCmd = new SqlCommand())
            {
                lcmCmd.CommandText = "SELECT adr_NIP FROM adr__Ewid WHERE adr_typadresu = 8";
                lcmCmd.Connection = vrpConnection;
                lcmCmd.CommandType = CommandType.Text;
                string lcsResult = lcmCmd.ExecuteScalar().ToString();

                return this.RemoveSpecialChar(lcsResult);
            }
        }

        /// <summary>
        /// Keeps only the ASCII digits 0 to 9, in their order. For example, "PL 123-456-78-90"
        /// gives "1234567890", and input with no digits gives an empty string.
        /// </summary>
        private string RemoveSpecialChar(string vrpInputString)
        {
            StringBuilder lcsStringBuilder = new StringBuilder();
            string lcsInputString = vrpInputString;

            for (int i = 0; i < lcsInputString.Length; i++)
            {
                char lcsChar = lcsInputString[i];
                if (lcsChar >= '0' && lcsChar <= '9')
                {
                    lcsStringBuilder.Append(lcsChar);
                }
            }

            return lcsStringBuilder.ToString();
        }
    }

    /// <summary>
    /// Udostepnia statyczne funkcje dla Administracji
    /// </summary>
    public static class Cl_Administration
    {
        /// <summary>
        /// Passes the licenses reported by Cl_LicenseProvider.
        /// </summary>
        public static void EditParameters()
        {
            using (Frm_Administration lclForm = new Frm_Administration(Cl_Common.Common, new Cl_LicenseProvider().GetLicenses()))
            {
                lclForm.ShowDialog();
            }
        }

        /// <summary>
        /// Passes a one-element list that holds only a Cl_LicenseNavireo, instead of the provider's
        /// licenses.
        /// </summary>
        public static void EditParametersNav()
        {
            I_LicenseDetails[] vrlLicenseList =
            {
                new Cl_LicenseNavireo()
            };

            using (Frm_Administration lclForm = new Frm_Administration(Cl_Common.Common, vrlLicenseList))
            {
                lclForm.ShowDialog();
            }
        }
    }
}
