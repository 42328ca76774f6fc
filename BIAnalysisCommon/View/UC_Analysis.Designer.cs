namespace BIAnalysisCommon.View
{
    partial class UC_Analysis
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpFilters = new DevExpress.XtraEditors.GroupControl();
            this.frmSplit = new DevExpress.XtraEditors.SplitContainerControl();
            this.grpGrid = new DevExpress.XtraEditors.GroupControl();
            this.grpChart = new DevExpress.XtraEditors.GroupControl();
            this.ttbPrint = new DevExpress.XtraBars.BarSubItem();
            this.ttbPrintData = new DevExpress.XtraBars.BarButtonItem();
            this.ttbPrintChart = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.frmBasePanelBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmSplit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmSplit.Panel1)).BeginInit();
            this.frmSplit.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frmSplit.Panel2)).BeginInit();
            this.frmSplit.Panel2.SuspendLayout();
            this.frmSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpChart)).BeginInit();
            this.SuspendLayout();
            // 
            // barBasePanelToolBoxTop
            // 
            this.barBasePanelToolBoxTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.ttbPrint, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barBasePanelToolBoxTop.OptionsBar.AllowQuickCustomization = false;
            this.barBasePanelToolBoxTop.OptionsBar.DisableClose = true;
            this.barBasePanelToolBoxTop.OptionsBar.DisableCustomization = true;
            this.barBasePanelToolBoxTop.OptionsBar.DrawDragBorder = false;
            this.barBasePanelToolBoxTop.OptionsBar.MultiLine = true;
            this.barBasePanelToolBoxTop.OptionsBar.UseWholeRow = true;
            // 
            // frmBasePanelBarManager
            // 
            this.frmBasePanelBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ttbPrint,
            this.ttbPrintData,
            this.ttbPrintChart});
            this.frmBasePanelBarManager.MaxItemId = 3;
            // 
            // grpFilters
            // 
            this.grpFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpFilters.Location = new System.Drawing.Point(0, 24);
            this.grpFilters.Name = "grpFilters";
            this.grpFilters.Size = new System.Drawing.Size(640, 60);
            this.grpFilters.TabIndex = 22;
            this.grpFilters.Text = "Prefiltry";
            // 
            // frmSplit
            // 
            this.frmSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmSplit.FireScrollEventOnMouseWheel = true;
            this.frmSplit.Horizontal = false;
            this.frmSplit.Location = new System.Drawing.Point(0, 84);
            this.frmSplit.Name = "frmSplit";
            this.frmSplit.Panel1.AutoScroll = true;
            this.frmSplit.Panel1.Controls.Add(this.grpGrid);
            this.frmSplit.Panel1.MinSize = 21;
            this.frmSplit.Panel1.Text = "Grid";
            this.frmSplit.Panel2.Controls.Add(this.grpChart);
            this.frmSplit.Panel2.MinSize = 21;
            this.frmSplit.Panel2.Text = "Chart";
            this.frmSplit.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.frmSplit.Size = new System.Drawing.Size(640, 396);
            this.frmSplit.SplitterPosition = 290;
            this.frmSplit.TabIndex = 23;
            this.frmSplit.Text = "splitContainerControl1";
            // 
            // grpGrid
            // 
            this.grpGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGrid.FireScrollEventOnMouseWheel = true;
            this.grpGrid.Location = new System.Drawing.Point(0, 0);
            this.grpGrid.MinimumSize = new System.Drawing.Size(0, 21);
            this.grpGrid.Name = "grpGrid";
            this.grpGrid.Size = new System.Drawing.Size(640, 290);
            this.grpGrid.TabIndex = 0;
            this.grpGrid.Text = "Dane";
            // 
            // grpChart
            // 
            this.grpChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpChart.Location = new System.Drawing.Point(0, 0);
            this.grpChart.MinimumSize = new System.Drawing.Size(0, 21);
            this.grpChart.Name = "grpChart";
            this.grpChart.Size = new System.Drawing.Size(640, 96);
            this.grpChart.TabIndex = 0;
            this.grpChart.Text = "Wykres";
            // 
            // ttbPrint
            // 
            this.ttbPrint.Caption = "Drukuj ";
            this.ttbPrint.Id = 0;
            this.ttbPrint.ImageOptions.Image = global::BIAnalysisCommon.Properties.Resources.realvista_electricalappliances_printer_16;
            this.ttbPrint.ImageOptions.ImageIndex = 0;
            this.ttbPrint.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.ttbPrintData, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.ttbPrintChart, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.ttbPrint.Name = "ttbPrint";
            // 
            // ttbPrintData
            // 
            this.ttbPrintData.Caption = "Dane";
            this.ttbPrintData.Id = 1;
            this.ttbPrintData.ImageOptions.Image = global::BIAnalysisCommon.Properties.Resources.realvista_database_table_16;
            this.ttbPrintData.ImageOptions.ImageIndex = 2;
            this.ttbPrintData.Name = "ttbPrintData";
            this.ttbPrintData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ttbPrintData_ItemClick);
            // 
            // ttbPrintChart
            // 
            this.ttbPrintChart.Caption = "Wykres";
            this.ttbPrintChart.Id = 2;
            this.ttbPrintChart.ImageOptions.Image = global::BIAnalysisCommon.Properties.Resources.realvista_text_chart_16;
            this.ttbPrintChart.ImageOptions.ImageIndex = 1;
            this.ttbPrintChart.Name = "ttbPrintChart";
            this.ttbPrintChart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ttbPrintChart_ItemClick);
            // 
            // UC_Analysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.frmSplit);
            this.Controls.Add(this.grpFilters);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UC_Analysis";
            this.Controls.SetChildIndex(this.grpFilters, 0);
            this.Controls.SetChildIndex(this.frmSplit, 0);
            ((System.ComponentModel.ISupportInitialize)(this.frmBasePanelBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmSplit.Panel1)).EndInit();
            this.frmSplit.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frmSplit.Panel2)).EndInit();
            this.frmSplit.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frmSplit)).EndInit();
            this.frmSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpChart)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        protected DevExpress.XtraEditors.GroupControl grpFilters;
        protected DevExpress.XtraEditors.GroupControl grpChart;
        protected DevExpress.XtraBars.BarSubItem ttbPrint;
        protected DevExpress.XtraBars.BarButtonItem ttbPrintData;
        protected DevExpress.XtraBars.BarButtonItem ttbPrintChart;
        protected DevExpress.XtraEditors.GroupControl grpGrid;
        protected DevExpress.XtraEditors.SplitContainerControl frmSplit;
    }
}
