/*
 * Builds a grid-only analysis control on UC_Analysis like UC_GridAnalysis, with the grid named
 * prgSalda. Its filter group is 90 pixels tall, so the split container starts at y=114 (24 + 90)
 * and the grid group is 366 high. The chart group is not set invisible and the print-chart button
 * stays visible. Only Panel1 of the split container is shown.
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
using elmeTia.Controls.UserControls;
using elmeTia.Utilities.Common;

#endregion Application using directives

#region DevExpress using directives

using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;

#endregion DevExpress using directives

#endregion Using Directives

namespace BIAnalysisCommon.View
{
    /// <summary>
    /// Bazna klasa sa funkcionalnoscu analize podataka
    /// </summary>
    public class UC_GridViewAnalisys : UC_Analysis
    {
        #region Components Local Definition

        /// <summary>
        /// Designer component container; null when no components were added.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion Components Local Definition

        #region Data/Property Members

        /// <summary>
        /// Grid docked inside grpGrid; protected so that subclasses can fill it with data.
        /// </summary>
        protected elmeTia.Controls.ViewControl.View.Cl_ViewGrid prgSalda;
        /// <summary>
        /// Only view of prgSalda, used as its MainView with cell multi-select.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        #endregion Data/Property Members
        #region Constructor(s)

        /// <summary>
        /// Konstruktor
        /// </summary>
        public UC_GridViewAnalisys()
        {
            // Lays out the inherited groups and toolbar buttons and adds prgSalda to grpGrid.
            this.InitializeComponent();
        }      
        #endregion Constructor(s)

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call, not during
            // finalization.
            if (disposing && (components != null))
            {
                // Disposes the components held in this container.
                components.Dispose();
            }
            // Base disposal releases the inherited controls.
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_GridViewAnalisys));
            this.prgSalda = new elmeTia.Controls.ViewControl.View.Cl_ViewGrid();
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
            ((System.ComponentModel.ISupportInitialize)(this.prgSalda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpFilters
            // 
            this.grpFilters.Location = new System.Drawing.Point(0, 24);
            this.grpFilters.Size = new System.Drawing.Size(640, 90);
            // 
            // grpChart
            // 
            this.grpChart.Size = new System.Drawing.Size(0, 21);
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
            this.grpGrid.Controls.Add(this.prgSalda);
            this.grpGrid.Size = new System.Drawing.Size(640, 366);
            // 
            // frmSplit
            // 
            this.frmSplit.Location = new System.Drawing.Point(0, 114);
            this.frmSplit.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.frmSplit.Size = new System.Drawing.Size(640, 366);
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
            // prgSalda
            // 
            this.prgSalda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prgSalda.IsControlDisposed = false;
            this.prgSalda.IsRestored = false;
            this.prgSalda.Location = new System.Drawing.Point(2, 23);
            this.prgSalda.MainView = this.gridView1;
            this.prgSalda.Name = "prgSalda";
            this.prgSalda.SaveAs = false;
            this.prgSalda.Size = new System.Drawing.Size(636, 341);
            this.prgSalda.TabIndex = 2;
            this.prgSalda.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.prgSalda;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            // 
            // UC_GridViewAnalisys
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_GridViewAnalisys";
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
            ((System.ComponentModel.ISupportInitialize)(this.prgSalda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
