/*
 * Keeps one lazily created, static instance each of the common object, program messages, log and
 * parameters, so every caller shares the same objects. Parameters and Messages are built from
 * Common, and Log is built from both Common and Messages, so the first read of any of them creates
 * Common first. The program name reported depends on whether the program runs as a desktop
 * application.
 */
using elmeTia.Utilities;
using elmeTia.Utilities.ExceptionHandler;

using BIAnalysisCommon.Parameters;
using BIAnalysisCommon.Utilities;

namespace BIAnalysisCommon
{
    public class Cl_Common : Cl_CommonBase
    {
        private string vrcProgramVersion = "1.6.2";
        private string vrcProgramName = "inDodatki - Analizy BI";
        public static string vrcProgramNameNAV = "inDodatki NAV - Analizy BI";

        private static Cl_ProgramMessages vrcMessages;
        private static Cl_Common vrcCommon;
        private static Cl_StandardLog vrcLog;
        private static Cl_Parameters vrcParameters;

        #region License
        /// <summary>
        /// Fixed license value, exposed read-only through LicenseDesktop; nothing in this class
        /// changes it.
        /// </summary>
        private static E_BIAnalysisLicense vrcLicenseDesktop = E_BIAnalysisLicense.SubiektNavireo;
        public static E_BIAnalysisLicense LicenseDesktop { get { return vrcLicenseDesktop; } }
        #endregion

        #region Parameters
        public static Cl_Parameters Parameters
        {
            get
            {
                // Built on first read with the shared Common instance, then reused on every later
                // read.
                if (vrcParameters == null)
                    vrcParameters = new Cl_Parameters(Common);

                return vrcParameters;
            }
        }
        #endregion

        #region Commons
        public static Cl_Common Common
        {
            get
            {
                if (vrcCommon == null)
                    vrcCommon = new Cl_Common();

                return vrcCommon;
            }
        }
        public static Cl_ProgramMessages Messages
        {
            get
            {
                if (vrcMessages == null)
                    vrcMessages = new Cl_ProgramMessages(Common);

                return vrcMessages;
            }
        }

        public static Cl_StandardLog Log
        {
            get
            {
                if (vrcLog == null)
                    vrcLog = new Cl_StandardLog(Common, Messages);
                return vrcLog;
            }
        }

        public override string ProgramVersion => vrcProgramVersion;

        public override string ProgramName
        {
            get
            {
                // Desktop runs get the plain name, and any other host gets the NAV name.
                if (Cl_ProgramProperties.IsDesktopApplication)
                    return vrcProgramName;
                return vrcProgramNameNAV;
            }
        }

        #endregion
    }
}
