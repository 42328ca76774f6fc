/*
 * Prints the charts or the data grids placed on an analysis view. Each print method walks every
 * nested control of the view and opens a modal A4 landscape print preview for each matching
 * control, one after another. Any exception goes to Cl_Common.Log.HandleException and ends the
 * walk, so later controls get no preview.
 */
namespace BIAnalysisCommon.Presenter
{
    using System;
    using System.Collections.Generic;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DevExpress.XtraCharts;
    using DevExpress.XtraGrid;
    using DevExpress.XtraPivotGrid;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.Preview;
    using elmeTia.Controls.FormManager.Interface;
    using elmeTia.Utilities;

    public class ClP_Analysis
    {
        /// <summary>
        /// Cast to Control when printing, so the view passed to the constructor must be a control.
        /// </summary>
        private I_Panel vrcView;

        public ClP_Analysis(I_Panel vrpView)
        {
            this.vrcView = vrpView;
        }

        public void PrintCharts()
        {
            try
            {
                foreach (Control lctChildControl in GetControls((Control)this.vrcView))
                {
                    if (lctChildControl is ChartControl)
                    {
                        ShowPrintPreview(lctChildControl as IPrintable);
                    }
                }
            }
            catch (Exception Ex)
            {
                Cl_Common.Log.HandleException(Ex);
            }
        }

        /// <summary>
        /// Grids and pivot grids share one preview path, and each control found gets its own
        /// dialog.
        /// </summary>
        public void PrintGridData()
        {
            try
            {
                foreach (Control lctChildControl in GetControls((Control)this.vrcView))
                {
                    if (lctChildControl is GridControl)
                    {
                        ShowPrintPreview(lctChildControl as IPrintable);
                    }
                    else if (lctChildControl is PivotGridControl)
                    {
                        ShowPrintPreview(lctChildControl as IPrintable);
                    }
                }
            }
            catch (Exception Ex)
            {
                Cl_Common.Log.HandleException(Ex);
            }
        }

        /// <summary>
        /// The printing system and link are disposed only after the preview dialog closes, while
        /// the dialog still shows the document they built.
        /// </summary>
        private static void ShowPrintPreview(IPrintable vrpControl)
        {
            using (PrintingSystem lclPrintingSystem = new PrintingSystem())
            using (PrintableComponentLink lclLink = new PrintableComponentLink(lclPrintingSystem))
            {
                lclLink.Component = vrpControl;
                lclLink.Landscape = true;
                lclLink.PaperKind = PaperKind.A4;

                lclLink.CreateDocument();

                using (PrintPreviewRibbonFormEx lclPreviewDialog = new PrintPreviewRibbonFormEx())
                {
                    lclPreviewDialog.PrintingSystem = lclLink.PrintingSystem;
                    lclPreviewDialog.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Yields descendants depth-first: each child's own descendants come before the child, and
        /// the root is never yielded. For example, a view holding tab T (which contains chart C)
        /// and grid G yields C, T, G.
        /// </summary>
        private static IEnumerable<Control> GetControls(Control vrlView)
        {
            foreach (Control vrlChildControl in vrlView.Controls)
            {
                foreach (Control lclCtrl in GetControls(vrlChildControl))
                {
                    yield return lclCtrl;
                }

                yield return vrlChildControl;
            }
        }
    }
}
