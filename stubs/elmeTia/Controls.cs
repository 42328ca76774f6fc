// Stand-in for the maker's framework elmeTia: panels, period editor, loader, views and administration dialog.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using elmeTia.Controls.Administration.PropertyBinder;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider;
using elmeTia.Controls.PeriodEdit.Entity;
using elmeTia.Utilities;
using elmeTia.Utilities.Parameter;
using elmeTia.Utilities.Utilities;

namespace elmeTia.Controls
{
    /// <summary>
    /// Znacznik przestrzeni nazw frameworka.
    /// </summary>
    internal static class Cl_Framework { }
}

namespace elmeTia.Controls.UserControls
{
    /// <summary>
    /// Znacznik przestrzeni nazw frameworka.
    /// </summary>
    internal static class Cl_Framework { }
}

namespace elmeTia.Controls.SelectDatabase.Utilities
{
    /// <summary>
    /// Znacznik przestrzeni nazw frameworka.
    /// </summary>
    internal static class Cl_Framework { }
}

namespace elmeTia.Controls.Utilities
{
    /// <summary>
    /// Narzędzia kontrolek.
    /// </summary>
    public static class Cl_Utilities
    {
        public static bool IsInDesignMode()
        {
            return LicenseManager.UsageMode == LicenseUsageMode.Designtime;
        }
    }
}

namespace elmeTia.Controls.FormManager.Interface
{
    /// <summary>
    /// Panel otwierany przez program główny.
    /// </summary>
    public interface I_Panel
    {
        void Export();
        GroupControl GetFiltersGroup();
        int GetRecordsNumber();
        void RefreshPanel();
    }
}

namespace elmeTia.Controls.FormManager.View
{
    /// <summary>
    /// Bazowy panel z paskiem narzędzi u góry.
    /// </summary>
    public class UC_Panel : XtraUserControl
    {
        protected BarManager frmBasePanelBarManager;
        protected Bar barBasePanelToolBoxTop;

        public UC_Panel()
        {
            frmBasePanelBarManager = new BarManager();
            barBasePanelToolBoxTop = new Bar();
            frmBasePanelBarManager.Bars.Add(barBasePanelToolBoxTop);
            barBasePanelToolBoxTop.Dock = DockStyle.Top;
            Controls.Add(barBasePanelToolBoxTop);
        }

        public bool ShowExportButton { get; set; } = true;
        public bool ShowRecodrsCount { get; set; } = true;
    }
}

namespace elmeTia.Controls.Loader.Utilities
{
    /// <summary>
    /// Wykonuje pracę pokazując jej opis; wyjątek trafia do wywołującego.
    /// </summary>
    public class Cl_Loader
    {
        private readonly Cl_ProgramMessages vrcMessages;
        private readonly Action<Cl_Loader> vrcWork;

        public Cl_Loader(Cl_ProgramMessages vrpMessages, Action<Cl_Loader> vrpWork)
        {
            vrcMessages = vrpMessages;
            vrcWork = vrpWork;
        }

        public void Execute(string vrpText)
        {
            using (Form lclForm = new Form { Text = vrpText, FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.CenterScreen, Size = new Size(320, 80), ShowInTaskbar = false })
            {
                lclForm.Controls.Add(new Label { Text = vrpText, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
                lclForm.Show();
                lclForm.Refresh();
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    vrcWork(this);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
    }
}

namespace elmeTia.Controls.PeriodEdit.Entity
{
    /// <summary>
    /// Rodzaj okresu.
    /// </summary>
    public enum E_Period
    {
        Nothing,
        Day,
        Week,
        Month,
        Quarter,
        Year,
        Range
    }
}

namespace elmeTia.Controls.PeriodEdit.View
{
    /// <summary>
    /// Wybór okresu: rodzaj okresu i daty od-do z niego wynikające. Lista rodzajów wypełnia pole; wybranie
    /// "Zakres dat" otwiera okno z datami "Od" i "Do", a lista pokazuje wtedy wybrany zakres.
    /// </summary>
    public class Cl_PeriodEdit : UserControl
    {
        private const string cnsRangeName = "Zakres dat";
        private static readonly string[] vrcNames = { "<Wybierz okres>", "Dzień", "Tydzień", "Miesiąc", "Kwartał", "Rok", cnsRangeName };
        private readonly ComboBox vrcType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };
        private DateTime vrcDateFrom = DateTime.Today;
        private DateTime vrcDateTo = DateTime.Today;

        public Cl_PeriodEdit()
        {
            vrcType.Items.AddRange(vrcNames);
            vrcType.SelectedIndex = 0;
            vrcType.SelectedIndexChanged += (s, e) => ShowRange();
            vrcType.SelectionChangeCommitted += (s, e) => { if (PeriodType == E_Period.Range) PickRange(); };
            Controls.Add(vrcType);
        }

        /// <summary>
        /// Okno z datami zakresu; OK przyjmuje obie daty.
        /// </summary>
        private void PickRange()
        {
            using (var lclForm = new Form { Text = cnsRangeName, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, ClientSize = new Size(200, 100) })
            {
                // Mono's drop-down calendar draws no days: each part of the date is set with the up/down arrows
                Func<DateTime, int, DateTimePicker> lclPicker = (vrpValue, vrpTop) => new DateTimePicker { Format = DateTimePickerFormat.Custom,
                    CustomFormat = "yyyy-MM-dd", ShowUpDown = true, Value = vrpValue, Location = new Point(40, vrpTop), Width = 150 };
                DateTimePicker lclFrom = lclPicker(vrcDateFrom, 10), lclTo = lclPicker(vrcDateTo, 38);
                var lclOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(115, 68) };
                lclForm.Controls.AddRange(new Control[] { new Label { Text = "Od", Location = new Point(10, 14), AutoSize = true }, lclFrom,
                    new Label { Text = "Do", Location = new Point(10, 42), AutoSize = true }, lclTo, lclOk });
                lclForm.AcceptButton = lclOk;
                if (lclForm.ShowDialog(this) == DialogResult.OK)
                {
                    SelectedDateFrom = lclFrom.Value;
                    SelectedDateTo = lclTo.Value;
                }
            }
        }

        /// <summary>
        /// Pozycja zakresu na liście: wybrane daty, gdy zakres jest wybrany.
        /// </summary>
        private void ShowRange()
        {
            string lclText = PeriodType == E_Period.Range ? $"{vrcDateFrom:yyyy-MM-dd} - {vrcDateTo:yyyy-MM-dd}" : cnsRangeName;
            if (!Equals(vrcType.Items[(int)E_Period.Range], lclText))
                vrcType.Items[(int)E_Period.Range] = lclText;
        }

        public RepositoryItemButtonEdit Properties { get; } = new RepositoryItemButtonEdit();
        public bool IsBeingRestored { get; set; }

        public E_Period PeriodType
        {
            get { return (E_Period)vrcType.SelectedIndex; }
            set { vrcType.SelectedIndex = (int)value; }
        }

        public DateTime SelectedDateFrom
        {
            get { return vrcDateFrom; }
            set { vrcDateFrom = value.Date; ShowRange(); }
        }

        public DateTime SelectedDateTo
        {
            get { return vrcDateTo; }
            set { vrcDateTo = value.Date; ShowRange(); }
        }

        public DateTime PeriodFrom
        {
            get
            {
                DateTime lclToday = DateTime.Today;
                switch (PeriodType)
                {
                    case E_Period.Week: return lclToday.AddDays(-(((int)lclToday.DayOfWeek + 6) % 7));
                    case E_Period.Month: return new DateTime(lclToday.Year, lclToday.Month, 1);
                    case E_Period.Quarter: return new DateTime(lclToday.Year, (lclToday.Month - 1) / 3 * 3 + 1, 1);
                    case E_Period.Year: return new DateTime(lclToday.Year, 1, 1);
                    case E_Period.Range: return SelectedDateFrom;
                    default: return lclToday;
                }
            }
        }

        public DateTime PeriodTo
        {
            get
            {
                switch (PeriodType)
                {
                    case E_Period.Week: return PeriodFrom.AddDays(6);
                    case E_Period.Month: return PeriodFrom.AddMonths(1).AddDays(-1);
                    case E_Period.Quarter: return PeriodFrom.AddMonths(3).AddDays(-1);
                    case E_Period.Year: return PeriodFrom.AddYears(1).AddDays(-1);
                    case E_Period.Range: return SelectedDateTo;
                    default: return DateTime.Today;
                }
            }
        }
    }
}

namespace elmeTia.Controls.ViewControl.View
{
    /// <summary>
    /// Pivot frameworka z zapisem układu (tu: same ustawienia).
    /// </summary>
    public class Cl_ViewPivotGrid : DevExpress.XtraPivotGrid.PivotGridControl
    {
        public int ProgramId { get; set; }
        public bool SaveAs { get; set; }
        public bool IsRestored { get; set; }
        public bool LoadInThread { get; set; }
        public bool IsControlDisposed { get; set; }
    }

    /// <summary>
    /// Siatka frameworka z zapisem układu (tu: same ustawienia).
    /// </summary>
    public class Cl_ViewGrid : DevExpress.XtraGrid.GridControl
    {
        public int ProgramId { get; set; }
        public bool SaveAs { get; set; }
        public bool IsRestored { get; set; }
        public bool LoadInThread { get; set; }
        public bool IsControlDisposed { get; set; }
    }
}

namespace elmeTia.Controls.InfoIcon.View
{
    /// <summary>
    /// Ikona z podpowiedzią.
    /// </summary>
    public class Cl_InfoIcon : Control
    {
        private readonly ToolTip vrcToolTip = new ToolTip();
        private string vrcInfoText;

        public Cl_InfoIcon()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public string InfoTitle { get; set; }

        public string InfoText
        {
            get { return vrcInfoText; }
            set { vrcInfoText = value; vrcToolTip.SetToolTip(this, value); }
        }
    }
}

namespace elmeTia.Controls.Administration.PropertyBinder
{
    /// <summary>
    /// Powiązanie kontrolek z wartościami.
    /// </summary>
    public interface I_Bindable<T>
    {
        void Load();
        void Save();
    }

    /// <summary>
    /// Wiąże kontrolki okna z parametrami programu.
    /// </summary>
    public class Cl_ParameterBinder : I_Bindable<Control>
    {
        private readonly Cl_ParameterBase vrcParameters;
        private readonly List<KeyValuePair<Control, string>> vrcBindings = new List<KeyValuePair<Control, string>>();

        public Cl_ParameterBinder(Cl_ParameterBase vrpParameters)
        {
            vrcParameters = vrpParameters;
        }

        public Cl_ParameterBinder Bind(Control vrpControl, string vrpName)
        {
            vrcBindings.Add(new KeyValuePair<Control, string>(vrpControl, vrpName));
            return this;
        }

        public void Load()
        {
            foreach (var lclBinding in vrcBindings)
            {
                object lclValue = vrcParameters[lclBinding.Value];
                if (lclBinding.Key is CheckBox lclCheck)
                    lclCheck.Checked = Convert.ToBoolean(lclValue);
                else if (lclBinding.Key is NumericUpDown lclSpin)
                    lclSpin.Value = Math.Max(lclSpin.Minimum, Math.Min(lclSpin.Maximum, Convert.ToDecimal(lclValue)));
                else
                    lclBinding.Key.Text = Convert.ToString(lclValue);
            }
        }

        public void Save()
        {
            foreach (var lclBinding in vrcBindings)
            {
                if (lclBinding.Key is CheckBox lclCheck)
                    vrcParameters[lclBinding.Value] = lclCheck.Checked;
                else if (lclBinding.Key is NumericUpDown lclSpin)
                    vrcParameters[lclBinding.Value] = lclSpin.Value;
                else
                    vrcParameters[lclBinding.Value] = lclBinding.Key.Text;
            }
            vrcParameters.Save();
        }
    }
}

namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider
{
    /// <summary>
    /// Rodzaj błędu walidacji.
    /// </summary>
    public enum E_ErrorType
    {
        Empty,
        Invalid
    }

    /// <summary>
    /// Walidacja kontrolek okna.
    /// </summary>
    public interface I_ErrorProvider<T>
    {
        bool Validate();
        string GetError(T vrpControl);
    }

    /// <summary>
    /// Sprawdza warunki i oznacza kontrolki z błędem.
    /// </summary>
    public class Cl_ErrorProvider : I_ErrorProvider<Control>
    {
        private readonly System.Windows.Forms.ErrorProvider vrcProvider = new System.Windows.Forms.ErrorProvider();
        private readonly List<Tuple<Control, Func<bool>, string>> vrcValidations = new List<Tuple<Control, Func<bool>, string>>();

        public Cl_ErrorProvider AddValidation(Control vrpControl, Func<bool> vrpHasError, string vrpMessage, E_ErrorType vrpType)
        {
            vrcValidations.Add(Tuple.Create(vrpControl, vrpHasError, vrpMessage));
            return this;
        }

        public bool Validate()
        {
            foreach (Control lclControl in vrcValidations.Select(l => l.Item1).Distinct())
                vrcProvider.SetError(lclControl, string.Empty);
            bool lclResult = true;
            foreach (var lclValidation in vrcValidations.Where(l => l.Item2()))
            {
                if (vrcProvider.GetError(lclValidation.Item1) == string.Empty)
                    vrcProvider.SetError(lclValidation.Item1, lclValidation.Item3);
                lclResult = false;
            }
            return lclResult;
        }

        public string GetError(Control vrpControl)
        {
            return vrcProvider.GetError(vrpControl);
        }
    }
}

namespace elmeTia.Controls.Administration.View
{
    /// <summary>
    /// Bazowe okno administracji: wiąże kontrolki przy otwarciu, OK waliduje, zapisuje i zamyka.
    /// </summary>
    public class Frm_BaseAdministration : XtraForm
    {
        protected XtraTabControl tabSettings;
        protected XtraTabPage tabAdministration;
        protected SimpleButton btnSave;
        protected SimpleButton btnCancel;
        private I_Bindable<Control> vrcBinder;

        public Frm_BaseAdministration(I_Common vrpCommon, I_LicenseDetails[] vrpLicenses, object vrpDatabaseManager)
        {
            tabSettings = new XtraTabControl { Location = new Point(4, 4), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom };
            tabAdministration = new XtraTabPage { Text = "Administracja" };
            tabSettings.TabPages.Add(tabAdministration);
            btnSave = new SimpleButton { Text = "OK", Size = new Size(75, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnCancel = new SimpleButton { Text = "Anuluj", Size = new Size(75, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            btnSave.Click += (s, e) => SaveAndClose();
            Controls.AddRange(new Control[] { tabSettings, btnSave, btnCancel });
            CancelButton = btnCancel;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Walidacja ostatniego zapisu.
        /// </summary>
        public I_ErrorProvider<Control> Validation { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            vrcBinder = Bind();
            vrcBinder?.Load();
        }

        public virtual I_Bindable<Control> Bind()
        {
            return null;
        }

        protected virtual I_ErrorProvider<Control> CreateValidation()
        {
            return null;
        }

        protected virtual bool OnSaving()
        {
            return true;
        }

        protected virtual void Save()
        {
        }

        /// <summary>
        /// Obsługa przycisku OK.
        /// </summary>
        public void SaveAndClose()
        {
            Validation = CreateValidation();
            if ((Validation == null || Validation.Validate()) && OnSaving())
            {
                vrcBinder?.Save();
                Save();
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
