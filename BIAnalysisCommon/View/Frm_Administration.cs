/*
 * Provides the administration window for report settings: each option control is tied to a stored
 * parameter, the optional second-database fields are validated, and saving can check that database
 * and then run SQL scripts on it. Bind maps controls to parameter names, and CreateValidation
 * attaches per-field checks built from the HasError and TheSameDatabase methods. The two
 * CheckedChanged handlers keep the connection fields enabled or disabled to match the two
 * checkboxes. OnSaving can veto a save when the other database reports a different company VAT
 * number. Save runs ExecuteScripts before the base save, but only while the other-database option
 * is checked.
 */
using elmeTia.Controls.Administration.PropertyBinder;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider;
using elmeTia.Controls.SelectDatabase.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.Parameter;
using elmeTia.Utilities.Scripts;
using elmeTia.Utilities.Utilities;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using elmeTia.Controls.Administration.View;
using System.Data.SqlClient;
using BIAnalysisCommon.Utilities;
using BIAnalysisCommon.Business;
using BIAnalysisCommon.Parameters;
using System.IO;
using System.Security.Cryptography;
using System.Reflection;
using System.Diagnostics.Tracing;

namespace BIAnalysisCommon.View
{
    /// <summary>
    /// Okno administracyjne.
    /// </summary>
    public partial class Frm_Administration : Frm_BaseAdministration
    {
        /// <summary>
        /// Konstruktor klasy <see cref="Frm_Administration"/>.
        /// </summary>
        /// <param name="vrpCommon">Obiekt <see cref="I_Common"/> przekazywany do okna.</param>
        public Frm_Administration(I_Common vrpCommon, params I_LicenseDetails[] vrpLicenses)
            : base(vrpCommon, vrpLicenses, null)
        {
            // Builds the controls from the designer part, which also attaches both CheckedChanged
            // handlers.
            InitializeComponent();
        }
        /// <summary>
        /// Uruchomia scripty na serverze raportów
        /// </summary>
        protected override void Save()
        {
            // ExecuteScripts catches and shows its own exceptions, so a failing script never stops
            // base.Save from running.
            if(frbitUseDifferentServer.Checked)
            {
                ExecuteScripts();
            }
            base.Save();
        }
        /// <inheritdoc/>
        protected override bool OnSaving()
        {
            try {
                // The VAT comparison runs only when the other-database option is on, server and
                // database are filled in and the user check passes; with Windows authentication
                // checked an empty user still passes, because HasErrorUser then returns false.
                if (!HasErrorUser() && frbitUseDifferentServer.Checked == true && frtxtDatabase.Text != string.Empty && frtxtServer.Text != string.Empty)
                {
                    if(CheckNIPInOtherBase() == false)
                    {
                        // A mismatch blocks the save, and base.OnSaving is never reached.
                        Cl_Common.Messages.Warning("NIP klienta nie jest zgodny z NIPem bazy dodatkowej");
                        return false;
                    }
                }
            }
            catch(Exception error)
            {
                // This also catches the ArgumentException thrown when the connection cannot be
                // opened, so an unreachable server blocks the save with that message.
                Cl_Common.Messages.Error(error.Message);
                return false;
            }

            

            return base.OnSaving();
        }
        /// <inheritdoc/>
        public override I_Bindable<Control> Bind()
        {
            // Each call pairs a control with a parameter name in Cl_Common.Parameters, and the
            // calls are chained, so the last call's result is what this returns. A new setting
            // control on the form needs its own Bind call here to be loaded and stored.
            return new Cl_ParameterBinder(Cl_Common.Parameters)
                .Bind(frintTimeout, Cl_ParameterName.cnsTimeout)
                .Bind(frbitUseAttributeDescription, Cl_ParameterName.cnsUseAttributeDescription)
                .Bind(frbitUseAvaliableWarehouse, Cl_ParameterName.cnsUseAvaliableWarehouseOnly)
                .Bind(frbitShowProductSymbol, Cl_ParameterName.cnsShowProductSymbol)
                .Bind(frbitShowDeliverSymbol, Cl_ParameterName.cnsShowDeliverSymbol)
                .Bind(frbitShowProductName, Cl_ParameterName.cnsShowProductName)
                .Bind(frbitShowProductDescription, Cl_ParameterName.cnsShowProductDescription)
                .Bind(frbitUseBasicUnitOfMeasure, Cl_ParameterName.cnsUseBasicUnitOfMeasure)
                .Bind(frbitUseDifferentServer, Cl_ParameterName.cnsUseDifferentServer)
                .Bind(frtxtServer, Cl_ParameterName.cnsServer)
                .Bind(frtxtDatabase, Cl_ParameterName.cnsDatabase)
                .Bind(frbitAuthentication, Cl_ParameterName.cnsAuthentication)
                .Bind(frtxtUser, Cl_ParameterName.cnsUser)
                .Bind(frtxtPassword, Cl_ParameterName.cnsPassword)
                .Bind(frbitShowRelatedDocumentInfo, Cl_ParameterName.cnsShowRelatedDocumentInfo);
        }
        /// <inheritdoc/>
        protected override I_ErrorProvider<Control> CreateValidation()
        {
            // Each rule pairs a control, a predicate that returns true when the value is wrong,
            // and a message. The database box carries two rules, one for an empty name and one for
            // pointing at the main database. The password box has no rule.
            return new Cl_ErrorProvider()
                .AddValidation(frtxtServer, () => HasErrorServer(), "Nazwa serwera nie może być pusta", E_ErrorType.Empty)
                .AddValidation(frtxtDatabase, () => HasErrorDatabase(), "Nazwa bazy danych nie może być pusta", E_ErrorType.Empty)
                .AddValidation(frtxtUser, () => HasErrorUser(), "Nazwa użytkownika nie może być pusta", E_ErrorType.Empty)
                .AddValidation(frtxtDatabase, () => TheSameDatabase(), "Próba pobrania danych z tej samej bazy. Proszę wybrać inną", E_ErrorType.Empty)
                ;
        }
        /// <summary>
        /// Wykonywanie CheckEdit dla pobierania danych z innego serwera raportów.
        /// </summary>
        private void frbitUseDifferentServer_CheckedChanged(object sender, EventArgs e)
        {
            // Turning the option on enables server, database and the authentication box. User and
            // password follow the same rule as frbitAuthentication_CheckedChanged: enabled only
            // when Windows authentication is unchecked.
            if(frbitUseDifferentServer.Checked == true)
            {
                frtxtServer.Enabled = true;
                frtxtDatabase.Enabled = true;
                frbitAuthentication.Enabled = true;                
                if(frbitAuthentication.Checked == false)
                {
                    frtxtUser.Enabled = true;
                    frtxtPassword.Enabled = true;                    
                }
                else
                {
                    frtxtUser.Enabled = false;
                    frtxtPassword.Enabled = false;                    
                }                
            }
            else
            {
                // Turning the option off disables every connection field and clears the text
                // boxes, so no earlier connection values stay on the form. The authentication
                // checkbox keeps its last state.
                frtxtServer.Enabled = false;
                frtxtDatabase.Enabled = false;
                frtxtUser.Enabled = false;
                frtxtPassword.Enabled = false;
                frbitAuthentication.Enabled = false;

                frtxtServer.Text = null;
                frtxtDatabase.Text = null;
                frtxtUser.Text = null;
                frtxtPassword.Text = null;                                
                frtxtServer.Text = null;
            }
        }
        /// <summary>
        /// Wykonanie scriptów utworzonych przez pracowników elmeTia.
        /// </summary>
        /// <remarks>
        /// Do pliku zaszytego w programie trzeba po kolei dodawać iformacje z scriptów <see cref="Cl_InsERTScriptList"/>.
        /// Po zmienie w określonej tabeli należy ponownie wykonać ten script.
        /// </remarks>
        private void ExecuteScripts()
        {
            try
            {
                Cl_CreateString lclCreateString = new Cl_CreateString();
                // One connection is opened here and reused for every script below, and the using
                // block closes it even when a script throws.
                using (SqlConnection serverConnection = new SqlConnection(lclCreateString.GetConnectionString()))
                {
                    SqlCommand command = serverConnection.CreateCommand();
                    command.CommandType = System.Data.CommandType.Text;
                    serverConnection.Open();

                    // CodeBase is a URI; UriBuilder.Path with unescaping turns it into a local
                    // path, so that %20 becomes a space, and the scripts are then looked up in the
                    // assembly's folder.
                    string assemblyLocation = Assembly.GetExecutingAssembly().CodeBase;
                    UriBuilder uri = new UriBuilder(assemblyLocation);
                    assemblyLocation = Uri.UnescapeDataString(uri.Path);

                    string[] scriptFiles = new string[] { "elmeTia - BIAnalysisS.sql", "elmeTia - GetReleatedDocuments_L2S.sql",
                        "elmeTia - SalesS.sql", "elmeTia - WarehouseIssueS.sql", "elmeTia - WarehouseReceiveS.sql",
                        "elmeTia - PurchasesS.sql", "elmeTia - AccountingS.sql", "ElmeTia - zzf_bia_GetReleatedOrdersNrS.sql", 
                        "ElmeTia - zzf_bia_GetReleatedOrdersOrgNrS.sql", "ElmeTia - GetReleatedOrdersDateS.sql", 
                        "elmeTia - ProductStockS.sql", "elmeTia - SalesOrdersS.sql"};
                    // Files run in array order, and each file is sent as one command text, so it
                    // must form a single batch.
                    foreach (string scriptFile in scriptFiles)
                    {                    
                        // Any execution error jumps to the outer catch and skips the remaining
                        // files, the client script and the table commands.
                        command.CommandText = DecryptFile(Path.Combine(Path.GetDirectoryName(assemblyLocation), scriptFile));                    
                        command.ExecuteNonQuery();
                    }

                    //scrypty dla klientow
                    var fileName = Path.Combine(Path.GetDirectoryName(assemblyLocation), "ClientS.sql");
                    // The client script is optional: it runs only if the file exists, and always
                    // after the fixed list.
                    if (File.Exists(fileName))
                    {
                        var script = DecryptFile(fileName);
                        command.CommandText = script;
                        command.ExecuteNonQuery();
                    }

                    // Only commands whose text contains one of the three table names run, each in
                    // its own SqlCommand on the same connection. The check uses Contains, so it is
                    // case-sensitive, and all other commands are skipped.
                    foreach (string sqlCommand in new Cl_InsERTScriptList().CommandList())
                    {
                        if (sqlCommand.Contains("tb_psg_ProductSubgroup") || 
                            sqlCommand.Contains("tb_cat_Supergroup") || sqlCommand.Contains("tb_dep_DepartmentData"))
                        {
                            SqlCommand lclCommand = serverConnection.CreateCommand();
                            lclCommand.CommandType = System.Data.CommandType.Text;
                            lclCommand.CommandText = sqlCommand;
                            lclCommand.ExecuteNonQuery();
                        }
                    }                
                }
            }
            catch (Exception error)
            {
                // The error is only shown and not rethrown, so Save goes on to base.Save.
                Cl_Common.Messages.Error(error.Message);
            }
        }
        /// <summary>
        /// Deszyfrowanie pliku zaszytego w programie z powodu jego bezpieczeństwa.
        /// </summary>
        /// <param name="vrpInputFile">plik do zadeszyfrowania</param>
        /// <returns>Zadeszyfrowany plik jako <see cref="string"/></returns>
        private string DecryptFile(string vrpInputFile)
        {
            try
            {
                // With KeySize 192, Triple DES needs a 24-byte key and an 8-byte IV. ASCII
                // encoding turns each character into one byte, so the strings must have exactly
                // those lengths.
                var DES = new TripleDESCryptoServiceProvider();
                DES.KeySize = 192;
                byte[] Key = Encoding.ASCII.GetBytes("KEY_PLACEHOLDER_24_BYTES");
                DES.Key = Key;
                byte[] IV = Encoding.ASCII.GetBytes("IV_PLACE");
                DES.IV = IV;                
                // The file is decrypted as it is read, and the plain text is decoded with Windows
                // code page 1250. Disposing the reader also closes the crypto stream and the file
                // stream under it.
                using (CryptoStream cryptostream = new CryptoStream(new FileStream(vrpInputFile, FileMode.Open,FileAccess.Read), DES.CreateDecryptor(DES.Key, DES.IV),CryptoStreamMode.Read))
                using (StreamReader reader = new StreamReader(cryptostream,System.Text.Encoding.GetEncoding(1250)))
                {
                    return reader.ReadToEnd();
                }
            }
            catch(Exception error)
            {
                Cl_Common.Messages.Error(error.Message);
            }
            // This line is reached only after an error has been shown, so callers receive empty
            // text in that case.
            return string.Empty;
        }
        /// <summary>
        /// Wykonanie CheckEdit dla autoryzacji SQL.
        /// </summary>
        private void frbitAuthentication_CheckedChanged(object sender, EventArgs e)
        {
            // While the other-database option is off this does nothing, and the user and password
            // fields stay disabled.
            if(frbitUseDifferentServer.Checked == true)
            {
                if(frbitAuthentication.Checked == false)
                {
                    frtxtUser.Enabled = true;
                    frtxtPassword.Enabled = true;                    
                }
                else
                {
                    frtxtUser.Enabled = false;
                    frtxtPassword.Enabled = false;                    
                }
            }
        }
        /// <summary>
        /// Funkcja do sprawdzania czy NIP klienta jest zgodny z NIPem w bazie raportów.
        /// </summary>
        /// <see cref="ClM_Administration"/>.
        /// <returns>Wartość <see cref="bool"/>.</returns>
        private bool CheckNIPInOtherBase()
        {
            // The connection uses the editors' current values rather than the saved parameters.
            // Convert.ToString turns a null EditValue into an empty string, and
            // Convert.ToBoolean(null) gives false, which means SQL authentication.
            using (SqlConnection serverConnection = new SqlConnection(new Cl_CreateString().GenerateNewConnectionString(
                Convert.ToString(frtxtServer.EditValue), Convert.ToString(frtxtDatabase.EditValue), Convert.ToString(frtxtUser.EditValue), 
                Convert.ToString(frtxtPassword.EditValue), Convert.ToBoolean(frbitAuthentication.EditValue))))
            {
                try
                {
                    serverConnection.Open();
                }
                catch (SqlException error)
                {
                    // An open failure is rethrown as ArgumentException with the original
                    // SqlException as its inner exception. OnSaving shows only the outer message.
                    throw new ArgumentException("Nieprawidłowa nazwa bazy danych serwera raportów.", error);
                }
                ClM_Administration lclAdministration = new ClM_Administration();
                // The same ClM_Administration instance reads the VAT number twice, once through
                // the report connection and once through the main Cl_Connection.Connection, and
                // the save continues only if the two are equal.
                return lclAdministration.GetCompanyVATNumber(serverConnection).Equals(lclAdministration.GetCompanyVATNumber(Cl_Connection.Connection));
            }
        }
        /// <summary>
        /// Walidacja serwera.
        /// </summary>
        /// <returns>Wartość <see cref="bool"/></returns>
        public bool HasErrorServer()
        {
            // An empty server name counts as an error only while the other-database option is
            // checked.
            if(frbitUseDifferentServer.Checked == true && frtxtServer.Text == string.Empty)
            {
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Walidacja bazy danych.
        /// </summary>
        /// <returns>Wartość <see cref="bool"/></returns>
        public bool HasErrorDatabase()
        {
            if(frbitUseDifferentServer.Checked == true && frtxtDatabase.Text == string.Empty)
            {
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Walidacja użytkownika.
        /// </summary>
        /// <returns>Wartość <see cref="bool"/></returns>
        public bool HasErrorUser()
        {
            // A user name is required only for SQL authentication, that is, with the option
            // checked and Windows authentication unchecked.
            if(frbitUseDifferentServer.Checked == true && frbitAuthentication.Checked == false && frtxtUser.Text == string.Empty)
            {
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Walidacja sprawdzająca czy połączenie główne nie jest takie samo jak do bazy raportów.
        /// </summary>
        /// <returns>Wartość <see cref="bool"/></returns>
        public bool TheSameDatabase()
        {
            if (frbitUseDifferentServer.Checked == false)
                return false;
            else
            {
                // Data source and database name are joined into one string on each side and
                // compared exactly. For example, "SRV" + "Db" and "srv" + "Db" differ, so case or
                // alias differences are not flagged.
                var mainBase = Cl_Connection.Connection.DataSource + Cl_Connection.Connection.Database;
                var otherBase = frtxtServer.Text + frtxtDatabase.Text;
                if (mainBase == otherBase)
                    return true;
                else
                    return false;
            }
        }
    }
}
