// Stand-in for the host program "inDodatki" that loads the panels: it does the host's part and no more.
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using BIAnalysisCommon;
using BIAnalysisCommon.Business;
using BIAnalysisCommon.Utilities;
using elmeTia.Controls.FormManager.Interface;
using elmeTia.Utilities;
using elmeTia.Utilities.Scripts;

namespace Host
{
    /// <summary>
    /// Program główny: połączenie, licencja, instalacja skryptów i okno z panelami.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Start(ConfigurationManager.ConnectionStrings["Subiekt"].ConnectionString, Convert.ToInt32(ConfigurationManager.AppSettings["UserId"]));
            Application.Run(new Frm_Main());
        }

        /// <summary>
        /// Kroki startowe programu głównego przed otwarciem modułu.
        /// </summary>
        public static void Start(string vrpConnectionString, int vrpUserId)
        {
            Cl_ProgramProperties.IsDesktopApplication = true;
            Cl_ProgramProperties.User = new ClE_User { Id = vrpUserId };
            Cl_Connection.ConnectionString = vrpConnectionString;
            Cl_Connection.Connection = new SqlConnection(vrpConnectionString);
            Cl_Connection.Connection.Open();
            Cl_Common.Common.CurrentLicense = new Cl_LicenseProvider().GetLicenses()[0];
            string lclFolder = Path.GetDirectoryName(new Uri(typeof(Cl_Common).Assembly.CodeBase).LocalPath);
            foreach (string lclScript in Cl_Common.Common.LicenseDetails.Scripts)
            {
                if (File.Exists(Path.Combine(lclFolder, lclScript)))
                    Execute(Decrypt(Path.Combine(lclFolder, lclScript)));
            }
            foreach (string lclCommand in new Cl_InsERTScriptList().CommandList())
                Execute(lclCommand);
        }

        private static void Execute(string vrpSql)
        {
            using (var lclCommand = new SqlCommand(vrpSql, Cl_Connection.Connection))
                lclCommand.ExecuteNonQuery();
        }

        private static string Decrypt(string vrpFile)
        {
            using (var lclDes = new TripleDESCryptoServiceProvider())
            using (var lclStream = new CryptoStream(File.OpenRead(vrpFile), lclDes.CreateDecryptor(Encoding.ASCII.GetBytes("KEY_PLACEHOLDER_24_BYTES"), Encoding.ASCII.GetBytes("IV_PLACE")), CryptoStreamMode.Read))
            using (var lclReader = new StreamReader(lclStream, Encoding.GetEncoding(1250)))
                return lclReader.ReadToEnd();
        }
    }

    /// <summary>
    /// Okno główne: menu z panelami, odświeżenie otwartego panelu i administracja.
    /// </summary>
    public class Frm_Main : Form
    {
        private readonly Panel vrcPanelHost = new Panel { Dock = DockStyle.Fill };

        public Frm_Main()
        {
            Text = Cl_Common.Common.ProgramName;
            Size = new Size(1200, 800);
            var lclMenu = new MenuStrip();
            var lclAnalyses = new ToolStripMenuItem("Analizy");
            lclAnalyses.DropDownItems.Add("Sprzedaż", null, (s, e) => OpenPanel(new BIAnalysisSales.View.UC_Sales()));
            lclAnalyses.DropDownItems.Add("Przyjęcia magazynowe", null, (s, e) => OpenPanel(new BiAnalysisWarehouseReceive.View.UC_WarehouseReceive()));
            lclAnalyses.DropDownItems.Add("Zakupy", null, (s, e) => OpenPanel(new BIAnalysisPurchases.View.UC_Purchases()));
            lclAnalyses.DropDownItems.Add("Wydania magazynowe", null, (s, e) => OpenPanel(new BiAnalysisWarehouseIssue.View.UC_WarehouseIssue()));
            lclAnalyses.DropDownItems.Add("Zamówienia od klientów", null, (s, e) => OpenPanel(new BIAnalysisSalesOrders.View.UC_SalesOrders()));
            lclMenu.Items.Add(lclAnalyses);
            lclMenu.Items.Add("Odśwież", null, (s, e) => (OpenedPanel as I_Panel)?.RefreshPanel());
            lclMenu.Items.Add("Administracja", null, (s, e) => Cl_Administration.EditParameters());
            Controls.Add(vrcPanelHost);
            Controls.Add(lclMenu);
            MainMenuStrip = lclMenu;
        }

        /// <summary>
        /// Otwarty panel.
        /// </summary>
        public Control OpenedPanel { get; private set; }

        public void OpenPanel(Control vrpPanel)
        {
            OpenedPanel?.Dispose();
            OpenedPanel = vrpPanel;
            vrpPanel.Dock = DockStyle.Fill;
            vrcPanelHost.Controls.Add(vrpPanel);
        }
    }
}
