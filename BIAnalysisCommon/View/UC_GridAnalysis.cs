/*
 * Builds an analysis control on top of UC_Analysis that shows its results only in a grid.
 * InitializeComponent docks a Cl_ViewGrid inside the inherited grpGrid group and gives it one
 * GridView that allows selecting several cells at once. The split container shows only Panel1, and
 * the chart group has zero width and is hidden. After the designer layout has been applied, the
 * constructor also hides the print-chart toolbar button.
 */
#region Using Directives

#region System using directives

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion System using directives

#region Application using directives

using elmeTia.Utilities;
using elmeTia.Controls.ViewControl.View;

#endregion Application using directives

#region DevExpress using directives

using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;

#endregion DevExpress using directives

#endregion Using Directives

namespace BIAnalysisCommon.View
{
    /// <summary>
    /// Klasa za analizu u grid-u
    /// </summary>
    public class UC_GridAnalysis : UC_Analysis
    {
        #region Components Local Definition

        /// <summary>
        /// Holds designer-created components; it stays null unless the designer adds any, which is
        /// why Dispose checks it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion Components Local Definition

        #region Data/Property Members

        /// <summary>
        /// Fills grpGrid and is protected so that derived analysis controls can load data into it.
        /// </summary>
        protected elmeTia.Controls.ViewControl.View.Cl_ViewGrid cl_ViewGrid1;
        /// <summary>
        /// Single view of cl_ViewGrid1, registered both as its MainView and in its ViewCollection.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        #endregion Data/Property Members

        #region Constructor(s)

        /// <summary>
        /// Konstruktor
        /// </summary>
        public UC_GridAnalysis()
        {
            // Runs first because ttbPrintChart gets its image in InitializeComponent; hiding it
            // afterwards keeps a button for the unused chart panel off the toolbar.
            this.InitializeComponent();
            // nikad se ne prikazuju tako da se sakrivaju
            this.ttbPrintChart.Visibility = BarItemVisibility.Never;
        }

        #endregion Constructor(s)

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // With disposing false, the call comes from finalization, so managed components are
            // left alone.
            if (disposing && (components != null))
            {
                // Releases only the components collected in this container.
                components.Dispose();
            }
            // Lets UC_Analysis release the inherited groups, split container and bar manager.
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_GridAnalysis));
            this.cl_ViewGrid1 = new elmeTia.Controls.ViewControl.View.Cl_ViewGrid();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGrid)).BeginInit();
            this.grpGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frmSplit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmSplit.Panel1)).BeginInit();
            this.frmSplit.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frmSplit.Panel2)).BeginInit();
            this.frmSplit.Panel2.SuspendLayout();
            this.frmSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frmBasePanelBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cl_ViewGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpFilters
            // 
            this.grpFilters.Location = new System.Drawing.Point(0, 24);
            this.grpFilters.Size = new System.Drawing.Size(640, 60);
            // 
            // grpChart
            // 
            this.grpChart.ShowCaption = false;
            this.grpChart.Size = new System.Drawing.Size(0, 21);
            this.grpChart.Visible = false;
            // 
            // ttbPrint
            // 
            this.ttbPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ttbPrint.ImageOptions.Image")));
            this.ttbPrint.ImageOptions.ImageIndex = 0;
            // 
            // ttbPrintData
            // 
            this.ttbPrintData.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ttbPrintData.ImageOptions.Image")));
            this.ttbPrintData.ImageOptions.ImageIndex = 2;
            // 
            // ttbPrintChart
            // 
            this.ttbPrintChart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ttbPrintChart.ImageOptions.Image")));
            this.ttbPrintChart.ImageOptions.ImageIndex = 1;
            // 
            // grpGrid
            // 
            this.grpGrid.Controls.Add(this.cl_ViewGrid1);
            this.grpGrid.Size = new System.Drawing.Size(640, 396);
            // 
            // frmSplit
            // 
            this.frmSplit.Location = new System.Drawing.Point(0, 84);
            this.frmSplit.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.frmSplit.Size = new System.Drawing.Size(640, 396);
            this.frmSplit.SplitterPosition = 369;
            // 
            // barBasePanelToolBoxTop
            // 
            this.barBasePanelToolBoxTop.OptionsBar.AllowQuickCustomization = false;
            this.barBasePanelToolBoxTop.OptionsBar.DisableClose = true;
            this.barBasePanelToolBoxTop.OptionsBar.DisableCustomization = true;
            this.barBasePanelToolBoxTop.OptionsBar.DrawDragBorder = false;
            this.barBasePanelToolBoxTop.OptionsBar.MultiLine = true;
            this.barBasePanelToolBoxTop.OptionsBar.UseWholeRow = true;
            // 
            // cl_ViewGrid1
            // 
            this.cl_ViewGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cl_ViewGrid1.IsControlDisposed = false;
            this.cl_ViewGrid1.IsRestored = false;
            this.cl_ViewGrid1.Location = new System.Drawing.Point(2, 23);
            this.cl_ViewGrid1.MainView = this.gridView1;
            this.cl_ViewGrid1.Name = "cl_ViewGrid1";
            this.cl_ViewGrid1.SaveAs = false;
            this.cl_ViewGrid1.Size = new System.Drawing.Size(636, 371);
            this.cl_ViewGrid1.TabIndex = 1;
            this.cl_ViewGrid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.cl_ViewGrid1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            // 
            // UC_GridAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_GridAnalysis";
            ((System.ComponentModel.ISupportInitialize)(this.grpFilters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGrid)).EndInit();
            this.grpGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frmSplit.Panel1)).EndInit();
            this.frmSplit.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frmSplit.Panel2)).EndInit();
            this.frmSplit.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frmSplit)).EndInit();
            this.frmSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frmBasePanelBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cl_ViewGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion        
    }
}
