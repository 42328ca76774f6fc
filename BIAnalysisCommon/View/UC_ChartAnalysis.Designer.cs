namespace BIAnalysisCommon.View
{
    partial class UC_ChartAnalysis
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ChartAnalysis));
            this.chartControl = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpChart)).BeginInit();
            this.grpChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmSplit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmSplit.Panel1)).BeginInit();
            this.frmSplit.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frmSplit.Panel2)).BeginInit();
            this.frmSplit.Panel2.SuspendLayout();
            this.frmSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frmBasePanelBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).BeginInit();
            this.SuspendLayout();
            // 
            // grpFilters
            // 
            this.grpFilters.Location = new System.Drawing.Point(0, 24);
            this.grpFilters.Size = new System.Drawing.Size(640, 60);
            // 
            // grpChart
            // 
            this.grpChart.Controls.Add(this.chartControl);
            this.grpChart.Size = new System.Drawing.Size(640, 396);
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
            this.grpGrid.Size = new System.Drawing.Size(0, 21);
            this.grpGrid.Visible = false;
            // 
            // frmSplit
            // 
            this.frmSplit.Location = new System.Drawing.Point(0, 84);
            this.frmSplit.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            this.frmSplit.Size = new System.Drawing.Size(640, 396);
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
            // chartControl
            // 
            this.chartControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl.Legend.Name = "Default Legend";
            this.chartControl.Location = new System.Drawing.Point(2, 23);
            this.chartControl.Name = "chartControl";
            this.chartControl.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.chartControl.Size = new System.Drawing.Size(636, 371);
            this.chartControl.TabIndex = 0;
            // 
            // UC_ChartAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_ChartAnalysis";
            ((System.ComponentModel.ISupportInitialize)(this.grpFilters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpChart)).EndInit();
            this.grpChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmSplit.Panel1)).EndInit();
            this.frmSplit.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frmSplit.Panel2)).EndInit();
            this.frmSplit.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frmSplit)).EndInit();
            this.frmSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frmBasePanelBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public DevExpress.XtraCharts.ChartControl chartControl;
    }
}
