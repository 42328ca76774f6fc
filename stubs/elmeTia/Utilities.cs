// Stand-in for the maker's framework elmeTia (elmeTia.Utilities): program details, connection, messages, log and licences.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;
using elmeTia.Utilities.MultiSystem.Utilities;
using elmeTia.Utilities.Utilities;

namespace elmeTia
{
    /// <summary>
    /// Znacznik przestrzeni nazw frameworka.
    /// </summary>
    internal static class Cl_Framework { }
}

namespace elmeTia.Utilities.MultiSystem.Utilities
{
    /// <summary>
    /// System InsERT, dla którego działa licencja (Subiekt i Dramevex to ten sam system, podobnie Navireo i Quattro).
    /// </summary>
    public enum E_SystemType
    {
        Subiekt = 0,
        Insubiekt_Dramevex = 0,
        Navireo = 1,
        Insubiekt_Quattro = 1
    }
}

namespace elmeTia.Utilities.Utilities
{
    /// <summary>
    /// Szczegóły licencji programu.
    /// </summary>
    public interface I_LicenseDetails
    {
        string LicenseName { get; }
        int ProgramId { get; }
        IEnumerable<string> Scripts { get; }
        E_SystemType System { get; }
    }
}

namespace elmeTia.Utilities.Common
{
    /// <summary>
    /// Znacznik przestrzeni nazw frameworka.
    /// </summary>
    internal static class Cl_Framework { }
}

namespace elmeTia.Utilities
{
    /// <summary>
    /// Dane programu widziane przez framework.
    /// </summary>
    public interface I_Common
    {
        string ProgramName { get; }
        string ProgramVersion { get; }
        I_LicenseDetails CurrentLicense { get; set; }
        I_LicenseDetails LicenseDetails { get; }
    }

    /// <summary>
    /// Bazowa klasa danych programu; licencję ustawia program główny.
    /// </summary>
    public abstract class Cl_CommonBase : I_Common
    {
        public abstract string ProgramName { get; }
        public abstract string ProgramVersion { get; }
        public I_LicenseDetails CurrentLicense { get; set; }
        public I_LicenseDetails LicenseDetails => CurrentLicense;
    }

    /// <summary>
    /// Zalogowany użytkownik programu głównego.
    /// </summary>
    public class ClE_User
    {
        public int Id { get; set; }
    }

    /// <summary>
    /// Właściwości ustawiane przez program główny.
    /// </summary>
    public static class Cl_ProgramProperties
    {
        public static bool IsDesktopApplication { get; set; } = true;
        public static ClE_User User { get; set; } = new ClE_User();
    }

    /// <summary>
    /// Połączenie z bazą programu głównego.
    /// </summary>
    public class Cl_Connection : IDisposable
    {
        public static string ConnectionString { get; set; }
        public static SqlConnection Connection { get; set; }

        /// <summary>
        /// Zwraca otwarte połączenie programu głównego (otwiera je, gdy jest zamknięte).
        /// </summary>
        public SqlConnection GetConnection()
        {
            if (Connection == null)
                Connection = new SqlConnection(ConnectionString);
            if (Connection.State != ConnectionState.Open)
            {
                if (string.IsNullOrEmpty(Connection.ConnectionString))
                    Connection.ConnectionString = ConnectionString;
                Connection.Open();
            }
            return Connection;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// Rodzaj znaku doklejanego do komunikatu.
    /// </summary>
    public enum E_WhitespaceCharacterType
    {
        None,
        Space,
        NewLine
    }

    /// <summary>
    /// Komunikaty programu: okno z nazwą programu i wpis do logu.
    /// </summary>
    public class Cl_ProgramMessages
    {
        private readonly I_Common vrcCommon;

        /// <summary>
        /// Gdy true, komunikat trafia tylko do logu (testy nie czekają na okno).
        /// </summary>
        public static bool Silent { get; set; }

        /// <summary>
        /// Ostatni wyświetlony komunikat.
        /// </summary>
        public static string LastMessage { get; private set; }

        public Cl_ProgramMessages(I_Common vrpCommon)
        {
            vrcCommon = vrpCommon;
        }

        public void Error(string vrpText, E_WhitespaceCharacterType vrpWhitespace = E_WhitespaceCharacterType.None)
        {
            Show(vrpText + (vrpWhitespace == E_WhitespaceCharacterType.Space ? " " : vrpWhitespace == E_WhitespaceCharacterType.NewLine ? Environment.NewLine : ""), MessageBoxIcon.Error);
        }

        public void Warning(string vrpText)
        {
            Show(vrpText, MessageBoxIcon.Warning);
        }

        public void Info(string vrpText)
        {
            Show(vrpText, MessageBoxIcon.Information);
        }

        private void Show(string vrpText, MessageBoxIcon vrpIcon)
        {
            LastMessage = vrpText;
            Trace.WriteLine(vrpIcon + ": " + vrpText);
            if (!Silent)
                MessageBox.Show(vrpText, vrcCommon?.ProgramName, MessageBoxButtons.OK, vrpIcon);
        }
    }
}

namespace elmeTia.Utilities.ExceptionHandler
{
    /// <summary>
    /// Obsługa wyjątków: zapis do logu i komunikat dla użytkownika.
    /// </summary>
    public class Cl_StandardLog
    {
        private readonly I_Common vrcCommon;
        private readonly Cl_ProgramMessages vrcMessages;

        public Cl_StandardLog(I_Common vrpCommon, Cl_ProgramMessages vrpMessages)
        {
            vrcCommon = vrpCommon;
            vrcMessages = vrpMessages;
        }

        public void HandleException(Exception vrpException)
        {
            Trace.WriteLine(vrcCommon?.ProgramName + ": " + vrpException);
            vrcMessages.Error(vrpException.Message);
        }
    }
}
