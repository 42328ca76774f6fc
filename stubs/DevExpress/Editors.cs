// Stand-in for DevExpress WinForms editors, bars, layout and error provider: each control is the nearest
// System.Windows.Forms control; designer-only settings are plain properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum FormatType { None, Numeric, DateTime, Custom }

    /// <summary>Format of a value: a .NET format string or a composite "{0:...}" pattern.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = string.Empty;

        public string GetDisplayText(object vrpValue)
        {
            if (vrpValue == null) return string.Empty;
            if (FormatString.Contains("{0")) return string.Format(FormatString, vrpValue);
            return vrpValue is IFormattable lclValue && FormatString != string.Empty ? lclValue.ToString(FormatString, null) : vrpValue.ToString();
        }
    }

    public class ToolTipController : Component
    {
        public ToolTipController() { }
        public ToolTipController(IContainer vrpContainer) { vrpContainer.Add(this); }
        public int AutoPopDelay { get; set; }
        public DefaultBoolean CloseOnClick { get; set; }
        public bool Rounded { get; set; }
    }
}

namespace DevExpress.Utils.Menu
{
    public class DXPopupMenu : ContextMenuStrip { }
}

namespace DevExpress.XtraSplashScreen
{
    public static class SplashScreenManager { }
}

namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Object }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Combo, Close, Glyph }
    public enum TextEditStyles { Standard, HideTextEditor, DisableTextEditor }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines vrpKind) { Kind = vrpKind; }
        public ButtonPredefines Kind { get; set; }
        public string ToolTip { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
        public new void AddRange(IEnumerable<EditorButton> vrpButtons) { base.AddRange(vrpButtons); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton vrpButton) { Button = vrpButton; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object vrpValue, string vrpDescription, CheckState vrpState)
        {
            Value = vrpValue;
            Description = vrpDescription;
            CheckState = vrpState;
        }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public override string ToString() { return Description; }
    }

    public class CheckedListBoxItemCollection : List<CheckedListBoxItem>
    {
        public new void AddRange(IEnumerable<CheckedListBoxItem> vrpItems) { base.AddRange(vrpItems); }

        /// <summary>Values of the checked items.</summary>
        public List<object> GetCheckedValues()
        {
            return this.Where(l => l.CheckState == CheckState.Checked).Select(l => l.Value).ToList();
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public char PasswordChar { get; set; }
        public string NullText { get; set; }
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        /// <summary>
        /// MaxValue defaults to 100 here, and values above it are clamped; in DevExpress both
        /// limits default to zero, which means the value is not limited at all.
        /// </summary>
        public decimal MaxValue { get; set; } = 100;
        public decimal MinValue { get; set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        public object DataSource { get; set; }
        public string ValueMember { get; set; }
        public string DisplayMember { get; set; }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemButtonEdit
    {
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical }

    public class DXErrorProvider : ErrorProvider
    {
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer vrpContainer) : base(vrpContainer) { }

        /// <summary>
        /// The error type is ignored here, so every error shows the single WinForms error icon; in
        /// DevExpress the type selects the icon.
        /// </summary>
        public void SetError(Control vrpControl, string vrpText, ErrorType vrpType) { SetError(vrpControl, vrpText); }

        public void ClearErrors() { Clear(); }
    }
}

namespace DevExpress.XtraEditors
{
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    public class XtraUserControl : UserControl { }

    public class FormIconOptions
    {
        /// <summary>
        /// ShowIcon is only stored and never reaches Form.ShowIcon, unlike DevExpress, where it
        /// shows or hides the form's icon.
        /// </summary>
        public bool ShowIcon { get; set; } = true;
    }

    public class XtraForm : Form
    {
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
    }

    public class ImageOptions
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; }
    }

    public class SimpleButton : Button
    {
        private readonly ImageOptions vrcImageOptions = new ImageOptions();
        private readonly ToolTip vrcToolTip = new ToolTip();
        private string vrcToolTipText;

        public string ToolTip
        {
            get { return vrcToolTipText; }
            set { vrcToolTipText = value; vrcToolTip.SetToolTip(this, value); }
        }

        public ImageOptions ImageOptions
        {
            get { if (Image != vrcImageOptions.Image) Image = vrcImageOptions.Image; return vrcImageOptions; }
        }

        protected override void OnCreateControl()
        {
            Image = vrcImageOptions.Image;
            base.OnCreateControl();
        }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public bool ShowCaption { get; set; } = true;
        public bool FireScrollEventOnMouseWheel { get; set; }
        public void BeginInit() { }
        /// <summary>
        /// ShowCaption takes effect only at EndInit, and only by clearing Text; in DevExpress
        /// setting it hides the caption bar at any time.
        /// </summary>
        public void EndInit() { if (!ShowCaption) Text = string.Empty; }
    }

    public class TextEdit : TextBox
    {
        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();

        public object EditValue
        {
            // EditValue always reads back as the text string, whatever was assigned, unlike
            // DevExpress, which returns the value as it was set.
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }

        protected override void OnCreateControl()
        {
            // PasswordChar is copied from Properties only when the control is created, so later
            // changes are ignored, whereas DevExpress applies them at once.
            if (Properties.PasswordChar != '\0') PasswordChar = Properties.PasswordChar;
            base.OnCreateControl();
        }
    }

    public class CheckEdit : CheckBox
    {
        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();

        public object EditValue
        {
            get { return Checked; }
            set { Checked = Convert.ToBoolean(value); }
        }

        protected override void OnCreateControl()
        {
            Text = Properties.Caption;
            base.OnCreateControl();
        }
    }

    public class SpinEdit : NumericUpDown
    {
        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();

        public object EditValue
        {
            get { return Value; }
            set { Value = Math.Max(Minimum, Math.Min(Maximum, Convert.ToDecimal(value))); }
        }

        protected override void OnCreateControl()
        {
            // The limits are copied from Properties only when the control is created, so changing
            // them later has no effect here.
            Maximum = Properties.MaxValue;
            Minimum = Properties.MinValue;
            base.OnCreateControl();
        }
    }

    public class LookUpEdit : ComboBox
    {
        public LookUpEdit() { DropDownStyle = ComboBoxStyle.DropDownList; }

        public RepositoryItemLookUpEdit Properties { get; } = new RepositoryItemLookUpEdit();
        public event ButtonPressedEventHandler ButtonClick;
        public event CancelEventHandler QueryPopUp;

        /// <summary>The chosen value; setting it binds the list anew first, as its data source may have changed.</summary>
        public object EditValue
        {
            get { return SelectedValue; }
            set
            {
                DataSource = null;
                ValueMember = Properties.ValueMember;
                DisplayMember = Properties.DisplayMember;
                DataSource = Properties.DataSource;
                SelectedValue = value;
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            OnLoaded();
        }

        protected virtual void OnLoaded()
        {
        }

        /// <summary>
        /// Cancelling QueryPopUp here does not keep the list closed: it raises ButtonClick once for
        /// each button in Properties.Buttons and the list still drops down, whereas in DevExpress
        /// cancelling QueryPopUp stops the popup from opening.
        /// </summary>
        protected override void OnDropDown(EventArgs e)
        {
            var lclArgs = new CancelEventArgs();
            QueryPopUp?.Invoke(this, lclArgs);
            if (lclArgs.Cancel)
            {
                foreach (EditorButton lclButton in Properties.Buttons)
                    ButtonClick?.Invoke(this, new ButtonPressedEventArgs(lclButton));
            }
            base.OnDropDown(e);
        }
    }

    /// <summary>A drop-down of checked items; EditValue is the checked values joined with ", ".</summary>
    public class CheckedComboBoxEdit : UserControl
    {
        private readonly CheckedListBox vrcList = new CheckedListBox { CheckOnClick = true, Dock = DockStyle.Fill, BorderStyle = BorderStyle.None };
        private readonly ToolStripDropDown vrcDropDown = new ToolStripDropDown();
        private readonly Label vrcText = new Label { Dock = DockStyle.Fill, BorderStyle = BorderStyle.Fixed3D, TextAlign = ContentAlignment.MiddleLeft };

        public CheckedComboBoxEdit()
        {
            Controls.Add(vrcText);
            vrcText.Click += (s, e) => ShowList();
            vrcList.ItemCheck += (s, e) => BeginInvoke((Action)ReadList);
        }

        public RepositoryItemCheckedComboBoxEdit Properties { get; } = new RepositoryItemCheckedComboBoxEdit();

        public object EditValue
        {
            get { return string.Join(", ", ((IEnumerable<object>)Properties.Items.GetCheckedValues()).Select(Convert.ToString)); }
            set
            {
                var lclValues = Convert.ToString(value).Split(',').Select(l => l.Trim()).ToList();
                foreach (CheckedListBoxItem lclItem in Properties.Items)
                    lclItem.CheckState = lclValues.Contains(Convert.ToString(lclItem.Value)) ? CheckState.Checked : CheckState.Unchecked;
                ShowText();
            }
        }

        /// <summary>Checks or unchecks the item with this value, as a click in the list does.</summary>
        public void SetItemChecked(object vrpValue, bool vrpChecked)
        {
            foreach (CheckedListBoxItem lclItem in Properties.Items.Where(l => Equals(Convert.ToString(l.Value), Convert.ToString(vrpValue))))
                lclItem.CheckState = vrpChecked ? CheckState.Checked : CheckState.Unchecked;
            ShowText();
        }

        protected override void OnCreateControl()
        {
            ShowText();
            base.OnCreateControl();
        }

        private void ShowList()
        {
            vrcList.Items.Clear();
            foreach (CheckedListBoxItem lclItem in Properties.Items)
                vrcList.Items.Add(lclItem, lclItem.CheckState);
            vrcList.Size = new Size(Width, Properties.Items.Count * 18 + 4);
            vrcDropDown.Items.Clear();
            vrcDropDown.Items.Add(new ToolStripControlHost(vrcList) { AutoSize = false, Size = vrcList.Size });
            vrcDropDown.Show(this, new Point(0, Height));
        }

        private void ReadList()
        {
            for (int i = 0; i < vrcList.Items.Count; i++)
                ((CheckedListBoxItem)vrcList.Items[i]).CheckState = vrcList.GetItemCheckState(i);
            ShowText();
        }

        private void ShowText()
        {
            var lclChecked = Properties.Items.Where(l => l.CheckState == CheckState.Checked).Select(l => l.Description).ToList();
            vrcText.Text = lclChecked.Count == 0 ? Properties.NullText : string.Join(", ", lclChecked);
        }
    }

    public class SplitGroupPanel : Panel, ISupportInitialize
    {
        public int MinSize { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitContainerControl : Control, ISupportInitialize
    {
        private readonly SplitContainer vrcSplit = new SplitContainer { Dock = DockStyle.Fill };
        private SplitPanelVisibility vrcPanelVisibility;

        public SplitContainerControl()
        {
            vrcSplit.Panel1.Controls.Add(Panel1);
            vrcSplit.Panel2.Controls.Add(Panel2);
            Panel1.Dock = Panel2.Dock = DockStyle.Fill;
            Controls.Add(vrcSplit);
        }

        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
        public bool FireScrollEventOnMouseWheel { get; set; }
        public Utils.DefaultBoolean ShowSplitGlyph { get; set; }
        /// <summary>
        /// SplitterPosition is only stored and applied on layout while it lies below the control's
        /// size less 25 pixels; it does not follow the user's dragging, unlike DevExpress, where it
        /// reads the current position.
        /// </summary>
        public int SplitterPosition { get; set; }

        public bool Horizontal
        {
            get { return vrcSplit.Orientation == Orientation.Vertical; }
            set { vrcSplit.Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        }

        public SplitPanelVisibility PanelVisibility
        {
            get { return vrcPanelVisibility; }
            set
            {
                vrcPanelVisibility = value;
                vrcSplit.Panel1Collapsed = value == SplitPanelVisibility.Panel2;
                vrcSplit.Panel2Collapsed = value == SplitPanelVisibility.Panel1;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int lclSize = Horizontal ? Width : Height;
            if (SplitterPosition > 0 && SplitterPosition < lclSize - 25 && vrcSplit.SplitterDistance != SplitterPosition)
                vrcSplit.SplitterDistance = SplitterPosition;
        }
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        private bool vrcPageVisible = true;

        public bool PageVisible
        {
            get { return vrcPageVisible; }
            // Hiding removes the page from its tab control and setting true again does not put it
            // back, unlike DevExpress, where PageVisible can be toggled both ways.
            set { vrcPageVisible = value; if (!value) Parent?.Controls.Remove(this); }
        }
    }

    public class XtraTabPageCollection
    {
        private readonly XtraTabControl vrcOwner;
        public XtraTabPageCollection(XtraTabControl vrpOwner) { vrcOwner = vrpOwner; }
        public void Add(XtraTabPage vrpPage) { ((TabControl)vrcOwner).TabPages.Add(vrpPage); }
        public void AddRange(XtraTabPage[] vrpPages) { foreach (XtraTabPage lclPage in vrpPages) Add(lclPage); }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabControl() { XtraPages = new XtraTabPageCollection(this); }
        public XtraTabPageCollection XtraPages { get; }
        public new XtraTabPageCollection TabPages => XtraPages;
        public XtraTabPage SelectedTabPage { get { return SelectedTab as XtraTabPage; } set { SelectedTab = value; } }
        public void BeginInit() { }
        public void EndInit()
        {
            foreach (XtraTabPage lclPage in base.TabPages.OfType<XtraTabPage>().Where(l => !l.PageVisible).ToList())
                base.TabPages.Remove(lclPage);
        }
    }
}

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarLinkUserDefines { None, PaintStyle }
    public enum BarItemPaintStyle { Standard, Caption, CaptionGlyph, CaptionInMenu }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem vrpItem) { Item = vrpItem; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>An item of a bar, shown as a tool strip item.</summary>
    public abstract class BarItem : Component
    {
        protected BarItem(ToolStripItem vrpStripItem)
        {
            StripItem = vrpStripItem;
            StripItem.Click += (s, e) => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        public ToolStripItem StripItem { get; }
        public XtraEditors.ImageOptions ImageOptions { get; } = new XtraEditors.ImageOptions();
        public int Id { get; set; }
        public string Name { get; set; }
        public event ItemClickEventHandler ItemClick;

        public string Caption
        {
            get { return StripItem.Text; }
            set { StripItem.Text = value; }
        }

        public BarItemVisibility Visibility
        {
            get { return StripItem.Available ? BarItemVisibility.Always : BarItemVisibility.Never; }
            // Only Never hides the item; OnlyInCustomizing and OnlyInRuntime show it, and the
            // getter reports just Always or Never, whereas DevExpress keeps all four values.
            set { StripItem.Available = value != BarItemVisibility.Never; }
        }

        /// <summary>Clicks the item as the user does.</summary>
        public void PerformClick() { StripItem.PerformClick(); }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() : base(new ToolStripMenuItem()) { }
    }

    public class BarSubItem : BarItem
    {
        // no caption tooltip: it was drawn over the drop-down's first item
        public BarSubItem() : base(new ToolStripDropDownButton { AutoToolTip = false }) { LinksPersistInfo = new LinkPersistInfoCollection(((ToolStripDropDownButton)StripItem).DropDownItems); }
        public LinkPersistInfoCollection LinksPersistInfo { get; }
    }

    public class LinkPersistInfo
    {
        /// <summary>
        /// The user defines and paint style are ignored here; DevExpress applies them to the link.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines vrpDefines, BarItem vrpItem, BarItemPaintStyle vrpStyle) { Item = vrpItem; }
        public LinkPersistInfo(BarItem vrpItem) { Item = vrpItem; }
        public BarItem Item { get; }
    }

    public class LinkPersistInfoCollection
    {
        private readonly ToolStripItemCollection vrcItems;
        public LinkPersistInfoCollection(ToolStripItemCollection vrpItems) { vrcItems = vrpItems; }

        public void AddRange(LinkPersistInfo[] vrpLinks)
        {
            foreach (LinkPersistInfo lclLink in vrpLinks)
            {
                if (lclLink.Item.ImageOptions.Image != null) lclLink.Item.StripItem.Image = lclLink.Item.ImageOptions.Image;
                vrcItems.Add(lclLink.Item.StripItem);
            }
        }
    }

    /// <summary>
    /// These options are only stored and none changes the tool strip, unlike DevExpress, where they
    /// shape the bar.
    /// </summary>
    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>A bar: a tool strip.</summary>
    public class Bar : ToolStrip
    {
        public Bar() { LinksPersistInfo = new LinkPersistInfoCollection(Items); GripStyle = ToolStripGripStyle.Hidden; }
        public LinkPersistInfoCollection LinksPersistInfo { get; }
        public BarOptions OptionsBar { get; } = new BarOptions();
    }

    public class BarManager : Component, ISupportInitialize
    {
        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public int MaxItemId { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
