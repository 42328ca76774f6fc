/*
 * Base license details for Subiekt, with name, program id, system type and the SQL script file
 * names to apply. Navireo license classes derive from it and override only some members.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

using elmeTia.Utilities.MultiSystem.Utilities;
using elmeTia.Utilities.Utilities;

namespace BIAnalysisCommon.Utilities
{
    public class Cl_LicenseSubiekt : I_LicenseDetails
    {
        public virtual string LicenseName { get => "AnalizyBI"; }
        public virtual int ProgramId { get => 31; }
        /// <summary>
        /// Rebuilt on every read, so the optional client script is checked against the disk each
        /// time.
        /// </summary>
        public virtual IEnumerable<string> Scripts
        {
            get
            {
                // CodeBase is a file URI, and its path is unescaped below so that characters such
                // as spaces encoded as %20 give a real directory path.
                var uri = new UriBuilder(Assembly.GetExecutingAssembly().CodeBase);

                var result = new List<string>()
            {
                "elmeTia - BIAnalysisMenuS.sql",
                "elmeTia - BIAnalysisS.sql",
                "elmeTia - GetReleatedDocuments_L2S.sql",
                "elmeTia - SalesS.sql",
                "elmeTia - WarehouseIssueS.sql",
                "elmeTia - WarehouseReceiveS.sql",
                "elmeTia - PurchasesS.sql",
                "elmeTia - AccountingS.sql",
                "ElmeTia - zzf_bia_GetReleatedOrdersNrS.sql",
                "ElmeTia - zzf_bia_GetReleatedOrdersOrgNrS.sql",
                "ElmeTia - GetReleatedOrdersDateS.sql",
                "elmeTia - ProductStockS.sql",
                "elmeTia - SalesOrdersS.sql"
            };
                // ClientS.sql is added last, as a bare file name, only when it sits in the same
                // directory as the executing assembly.
                if (File.Exists(Path.GetDirectoryName(Uri.UnescapeDataString(uri.Path)) + "\\ClientS.sql"))
                    result.Add("ClientS.sql");

                return result;
            }
        }
        public virtual E_SystemType System => E_SystemType.Subiekt;
    }
}
