// Stand-in for the DevExpress grid and printing: a grid over its data source, and a print preview of a
// control's picture.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
    }

    public class GridView : BaseView
    {
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    internal static class Cl_Namespace { }
}

namespace DevExpress.XtraGrid.Scrolling
{
    internal static class Cl_Namespace { }
}

namespace DevExpress.XtraGrid
{
    public class ViewCollection : List<BaseView>
    {
        public new void AddRange(IEnumerable<BaseView> vrpViews) { base.AddRange(vrpViews); }
    }

    public class GridControl : Control, ISupportInitialize, IPrintable
    {
        /// <summary>
        /// The grid shows DataSource through a read-only DataGridView; MainView, the view
        /// collection and GridView options are only stored and change nothing, unlike DevExpress,
        /// where the view governs display and selection.
        /// </summary>
        private readonly DataGridView vrcGrid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };

        public GridControl() { Controls.Add(vrcGrid); }

        public BaseView MainView { get; set; }
        public ViewCollection ViewCollection { get; } = new ViewCollection();

        public object DataSource
        {
            get { return vrcGrid.DataSource; }
            set { vrcGrid.DataSource = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }

        public Image GetPrintImage() { return PrintingSystem.CreatePicture(this); }
    }
}

namespace DevExpress.XtraPrinting
{
    /// <summary>A control that can be printed as its picture.</summary>
    public interface IPrintable
    {
        Image GetPrintImage();
    }

    /// <summary>A document of one page drawing the picture of a printable control.</summary>
    public class PrintingSystem : Component
    {
        public PrintDocument Document { get; } = new PrintDocument();
        public Image Picture { get; internal set; }

        /// <summary>The picture of a control as it is shown.</summary>
        public static Image CreatePicture(Control vrpControl)
        {
            var lclImage = new Bitmap(Math.Max(1, vrpControl.Width), Math.Max(1, vrpControl.Height));
            using (Graphics lclGraphics = Graphics.FromImage(lclImage))
                DrawControl(vrpControl, lclGraphics, Point.Empty);
            return lclImage;
        }

        /// <summary>Mono's DrawToBitmap leaves the child controls out, so each child is drawn at its place, the last one first.</summary>
        private static void DrawControl(Control vrpControl, Graphics vrpGraphics, Point vrpLocation)
        {
            if (vrpControl.Width < 1 || vrpControl.Height < 1) return;
            using (var lclPart = new Bitmap(vrpControl.Width, vrpControl.Height))
            {
                vrpControl.DrawToBitmap(lclPart, new Rectangle(Point.Empty, lclPart.Size));
                vrpGraphics.DrawImageUnscaled(lclPart, vrpLocation);
            }
            for (int i = vrpControl.Controls.Count - 1; i >= 0; i--)
            {
                Control lclChild = vrpControl.Controls[i];
                if (lclChild.Visible) DrawControl(lclChild, vrpGraphics, new Point(vrpLocation.X + lclChild.Left, vrpLocation.Y + lclChild.Top));
            }
        }

        public PrintingSystem()
        {
            // The picture is shrunk to fit one page and never enlarged, so output is always a
            // single page, whereas DevExpress lays the grid's contents out over as many pages as
            // they need.
            Document.PrintPage += (s, e) =>
            {
                if (Picture == null) return;
                Rectangle lclBounds = Rectangle.Intersect(e.MarginBounds, Rectangle.Round(e.Graphics.VisibleClipBounds));
                float lclScale = Math.Min(1f, Math.Min((float)lclBounds.Width / Picture.Width, (float)lclBounds.Height / Picture.Height));
                e.Graphics.DrawImage(Picture, lclBounds.X, lclBounds.Y, Picture.Width * lclScale, Picture.Height * lclScale);
            };
        }

        protected override void Dispose(bool vrpDisposing)
        {
            if (vrpDisposing)
            {
                Document.Dispose();
                Picture?.Dispose();
            }
            base.Dispose(vrpDisposing);
        }
    }

    public class PrintableComponentLink : Component
    {
        public PrintableComponentLink(PrintingSystem vrpPrintingSystem) { PrintingSystem = vrpPrintingSystem; }
        public PrintingSystem PrintingSystem { get; }
        public IPrintable Component { get; set; }
        public bool Landscape { get; set; }
        public PaperKind PaperKind { get; set; }

        public void CreateDocument()
        {
            PrintingSystem.Picture = Component.GetPrintImage();
            PrintingSystem.Document.DefaultPageSettings.Landscape = Landscape;
            // The paper size is always 827 by 1169 whatever PaperKind holds, which only gives its
            // name; DevExpress takes the size from the paper kind.
            PrintingSystem.Document.DefaultPageSettings.PaperSize = new PaperSize(PaperKind.ToString(), 827, 1169);
        }
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    public class PrintPreviewRibbonFormEx : PrintPreviewDialog
    {
        private PrintingSystem vrcPrintingSystem;

        public PrintingSystem PrintingSystem
        {
            get { return vrcPrintingSystem; }
            set { vrcPrintingSystem = value; Document = value.Document; }
        }
    }
}
