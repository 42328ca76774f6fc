namespace BiAnalysisWarehouseReceive.View
{
  partial class UC_WarehouseReceive
  {
    /// <summary> 
    /// Wymagana zmienna projektanta.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Wyczyść wszystkie używane zasoby.
    /// </summary>
    /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Kod generowany przez Projektanta składników

    /// <summary> 
    /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
    /// jej zawartości w edytorze kodu.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_WarehouseReceive));
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.frdatPeriod = new elmeTia.Controls.PeriodEdit.View.Cl_PeriodEdit();
            this.btnLoadData = new DevExpress.XtraEditors.SimpleButton();
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.bsWarehouseReceive = new System.Windows.Forms.BindingSource(this.components);
            this.fieldProductSymbol1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductName1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductCategory1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSupplierProductSymbol1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProducer1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSupergroup1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerSymbol1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerName1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerVatCode1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerCategory1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCountry1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldRegion1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVoivoidship1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCity1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTrade1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAttendant1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDepartment1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldWarehouse1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDate1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQuantity1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMeasure1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldWarehouseValue1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDocumentCategory1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSubtitle1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDocumentType1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerSubgroupA = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerSubgroupB = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerSubgroupC = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerSubgroupD = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerSubgroupE = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductSubgroupA = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductSubgroupB = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductSubgroupC = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductSubgroupD = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductSubgroupE = new DevExpress.XtraPivotGrid.PivotGridField();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.frintDocumentType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.fieldDate2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQuarter = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDocumenteExpander = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldWeek = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMonth = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDay = new DevExpress.XtraPivotGrid.PivotGridField();
            ((System.ComponentModel.ISupportInitialize)(this.chcChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgcAnalysisPivot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilters)).BeginInit();
            this.grpFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpChart)).BeginInit();
            this.grpChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpGrid)).BeginInit();
            this.grpGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frmSplit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmSplit.Panel1)).BeginInit();
            this.frmSplit.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frmSplit.Panel2)).BeginInit();
            this.frmSplit.Panel2.SuspendLayout();
            this.frmSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frmBasePanelBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWarehouseReceive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDocumentType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chcChart
            // 
            this.chcChart.Legend.MaxHorizontalPercentage = 30D;
            this.chcChart.Legend.Name = "Default Legend";
            this.chcChart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chcChart.Size = new System.Drawing.Size(1244, 117);
            this.chcChart.SmallChartText.Text = "Proszę zwiększyć rozmiar wykresu, aby zobaczyć dane w nim zawarte.";
            // 
            // pgcAnalysisPivot
            // 
            this.pgcAnalysisPivot.DataSource = this.bsWarehouseReceive;
            this.pgcAnalysisPivot.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldProductSymbol1,
            this.fieldProductName1,
            this.fieldProductCategory1,
            this.fieldSupplierProductSymbol1,
            this.fieldProducer1,
            this.fieldSupergroup1,
            this.fieldCustomerSymbol1,
            this.fieldCustomerName1,
            this.fieldCustomerVatCode1,
            this.fieldCustomerCategory1,
            this.fieldCountry1,
            this.fieldRegion1,
            this.fieldVoivoidship1,
            this.fieldCity1,
            this.fieldTrade1,
            this.fieldAttendant1,
            this.fieldDepartment1,
            this.fieldWarehouse1,
            this.fieldDate1,
            this.fieldQuantity1,
            this.fieldMeasure1,
            this.fieldWarehouseValue1,
            this.fieldDocumentCategory1,
            this.fieldSubtitle1,
            this.fieldDocumentType1,
            this.fieldDate2,
            this.fieldQuarter,
            this.fieldCustomerSubgroupA,
            this.fieldCustomerSubgroupB,
            this.fieldCustomerSubgroupC,
            this.fieldCustomerSubgroupD,
            this.fieldCustomerSubgroupE,
            this.fieldProductSubgroupA,
            this.fieldProductSubgroupB,
            this.fieldProductSubgroupC,
            this.fieldProductSubgroupD,
            this.fieldProductSubgroupE,
            this.fieldProductDescription,
            this.fieldDocumenteExpander,
            this.fieldWeek,
            this.fieldMonth,
            this.fieldDay});
            this.pgcAnalysisPivot.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pgcAnalysisPivot.OptionsBehavior.ApplyBestFitOnFieldDragging = true;
            this.pgcAnalysisPivot.OptionsChartDataSource.DataProvideMode = DevExpress.XtraPivotGrid.PivotChartDataProvideMode.UseCustomSettings;
            this.pgcAnalysisPivot.OptionsChartDataSource.FieldValuesProvideMode = DevExpress.XtraPivotGrid.PivotChartFieldValuesProvideMode.DisplayText;
            this.pgcAnalysisPivot.OptionsChartDataSource.MaxAllowedPointCountInSeries = 1000;
            this.pgcAnalysisPivot.OptionsChartDataSource.MaxAllowedSeriesCount = 1000;
            this.pgcAnalysisPivot.OptionsChartDataSource.ProvideColumnCustomTotals = true;
            this.pgcAnalysisPivot.OptionsChartDataSource.ProvideColumnGrandTotals = true;
            this.pgcAnalysisPivot.OptionsChartDataSource.ProvideColumnTotals = true;
            this.pgcAnalysisPivot.OptionsChartDataSource.ProvideDataFieldsOnSeries = true;
            this.pgcAnalysisPivot.OptionsChartDataSource.ProvideRowCustomTotals = true;
            this.pgcAnalysisPivot.OptionsChartDataSource.ProvideRowGrandTotals = true;
            this.pgcAnalysisPivot.OptionsChartDataSource.ProvideRowTotals = true;
            this.pgcAnalysisPivot.OptionsDataField.RowHeaderWidth = 125;
            this.pgcAnalysisPivot.OptionsFilterPopup.ToolbarButtons = ((DevExpress.XtraPivotGrid.FilterPopupToolbarButtons)((((DevExpress.XtraPivotGrid.FilterPopupToolbarButtons.ShowOnlyAvailableItems | DevExpress.XtraPivotGrid.FilterPopupToolbarButtons.ShowNewValues) 
            | DevExpress.XtraPivotGrid.FilterPopupToolbarButtons.IncrementalSearch) 
            | DevExpress.XtraPivotGrid.FilterPopupToolbarButtons.MultiSelection)));
            this.pgcAnalysisPivot.OptionsPrint.PrintFilterHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.pgcAnalysisPivot.OptionsView.RowTreeOffset = 30;
            this.pgcAnalysisPivot.OptionsView.RowTreeWidth = 600;
            this.pgcAnalysisPivot.Size = new System.Drawing.Size(1244, 265);
            // 
            // grpFilters
            // 
            this.grpFilters.Controls.Add(this.labelControl1);
            this.grpFilters.Controls.Add(this.labelControl3);
            this.grpFilters.Controls.Add(this.frdatPeriod);
            this.grpFilters.Controls.Add(this.btnLoadData);
            this.grpFilters.Controls.Add(this.frintDocumentType);
            this.grpFilters.Location = new System.Drawing.Point(0, 24);
            this.grpFilters.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpFilters.Size = new System.Drawing.Size(1248, 90);
            // 
            // grpChart
            // 
            this.grpChart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpChart.MinimumSize = new System.Drawing.Size(0, 26);
            this.grpChart.Size = new System.Drawing.Size(1248, 142);
            // 
            // ttbPrint
            // 
            this.ttbPrint.Caption = "Drukuj  ";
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
            this.grpGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpGrid.MinimumSize = new System.Drawing.Size(0, 26);
            this.grpGrid.Size = new System.Drawing.Size(1248, 290);
            // 
            // frmSplit
            // 
            this.frmSplit.Location = new System.Drawing.Point(0, 114);
            this.frmSplit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.frmSplit.Size = new System.Drawing.Size(1248, 442);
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
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 33);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(32, 13);
            this.labelControl3.TabIndex = 17;
            this.labelControl3.Text = "Okres:";
            // 
            // frdatPeriod
            // 
            this.frdatPeriod.IsBeingRestored = false;
            this.frdatPeriod.Location = new System.Drawing.Point(104, 30);
            this.frdatPeriod.Name = "frdatPeriod";
            this.frdatPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdatPeriod.SelectedDateFrom = new System.DateTime(2015, 5, 22, 0, 0, 0, 0);
            this.frdatPeriod.SelectedDateTo = new System.DateTime(2015, 5, 23, 0, 0, 0, 0);
            this.frdatPeriod.Size = new System.Drawing.Size(175, 20);
            this.frdatPeriod.TabIndex = 16;
            // 
            // btnLoadData
            // 
            this.btnLoadData.ImageOptions.Image = global::BiAnalysisWarehouseReceive.Properties.Resources.prisma_general_info_16;
            this.btnLoadData.Location = new System.Drawing.Point(285, 57);
            this.btnLoadData.Name = "btnLoadData";
            this.btnLoadData.Size = new System.Drawing.Size(24, 24);
            this.btnLoadData.TabIndex = 15;
            this.btnLoadData.ToolTip = "Wczytaj dane";
            this.btnLoadData.Click += new System.EventHandler(this.btnLoadData_Click);
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // bsWarehouseReceive
            // 
            this.bsWarehouseReceive.DataSource = typeof(BiAnalysisWarehouseReceive.Entity.ClE_WarehouseReceive);
            // 
            // fieldProductSymbol1
            // 
            this.fieldProductSymbol1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldProductSymbol1.AreaIndex = 0;
            this.fieldProductSymbol1.Caption = "Symbol towaru";
            this.fieldProductSymbol1.FieldName = "ProductSymbol";
            this.fieldProductSymbol1.Name = "fieldProductSymbol1";
            this.fieldProductSymbol1.Width = 113;
            // 
            // fieldProductName1
            // 
            this.fieldProductName1.AreaIndex = 0;
            this.fieldProductName1.Caption = "Nazwa towaru";
            this.fieldProductName1.FieldName = "ProductName";
            this.fieldProductName1.Name = "fieldProductName1";
            // 
            // fieldProductCategory1
            // 
            this.fieldProductCategory1.AreaIndex = 2;
            this.fieldProductCategory1.Caption = "Grupa towaru";
            this.fieldProductCategory1.FieldName = "ProductCategory";
            this.fieldProductCategory1.Name = "fieldProductCategory1";
            // 
            // fieldSupplierProductSymbol1
            // 
            this.fieldSupplierProductSymbol1.AreaIndex = 3;
            this.fieldSupplierProductSymbol1.Caption = "Symbol u dostawcy";
            this.fieldSupplierProductSymbol1.FieldName = "SupplierProductSymbol";
            this.fieldSupplierProductSymbol1.Name = "fieldSupplierProductSymbol1";
            // 
            // fieldProducer1
            // 
            this.fieldProducer1.AreaIndex = 4;
            this.fieldProducer1.Caption = "Producent";
            this.fieldProducer1.FieldName = "Producer";
            this.fieldProducer1.Name = "fieldProducer1";
            // 
            // fieldSupergroup1
            // 
            this.fieldSupergroup1.AreaIndex = 5;
            this.fieldSupergroup1.Caption = "Nadgrupa";
            this.fieldSupergroup1.FieldName = "Supergroup";
            this.fieldSupergroup1.Name = "fieldSupergroup1";
            // 
            // fieldCustomerSymbol1
            // 
            this.fieldCustomerSymbol1.AreaIndex = 6;
            this.fieldCustomerSymbol1.Caption = "Symbol kontrahenta";
            this.fieldCustomerSymbol1.FieldName = "CustomerSymbol";
            this.fieldCustomerSymbol1.Name = "fieldCustomerSymbol1";
            // 
            // fieldCustomerName1
            // 
            this.fieldCustomerName1.AreaIndex = 7;
            this.fieldCustomerName1.Caption = "Nazwa kontrahenta";
            this.fieldCustomerName1.FieldName = "CustomerName";
            this.fieldCustomerName1.Name = "fieldCustomerName1";
            // 
            // fieldCustomerVatCode1
            // 
            this.fieldCustomerVatCode1.AreaIndex = 8;
            this.fieldCustomerVatCode1.Caption = "NIP kontrahenta";
            this.fieldCustomerVatCode1.FieldName = "CustomerVatCode";
            this.fieldCustomerVatCode1.Name = "fieldCustomerVatCode1";
            // 
            // fieldCustomerCategory1
            // 
            this.fieldCustomerCategory1.AreaIndex = 9;
            this.fieldCustomerCategory1.Caption = "Grupa kontrahenta";
            this.fieldCustomerCategory1.FieldName = "CustomerCategory";
            this.fieldCustomerCategory1.Name = "fieldCustomerCategory1";
            // 
            // fieldCountry1
            // 
            this.fieldCountry1.AreaIndex = 10;
            this.fieldCountry1.Caption = "Państwo";
            this.fieldCountry1.FieldName = "Country";
            this.fieldCountry1.Name = "fieldCountry1";
            // 
            // fieldRegion1
            // 
            this.fieldRegion1.AreaIndex = 11;
            this.fieldRegion1.Caption = "Region";
            this.fieldRegion1.FieldName = "Region";
            this.fieldRegion1.Name = "fieldRegion1";
            // 
            // fieldVoivoidship1
            // 
            this.fieldVoivoidship1.AreaIndex = 12;
            this.fieldVoivoidship1.Caption = "Województwo";
            this.fieldVoivoidship1.FieldName = "Voivoidship";
            this.fieldVoivoidship1.Name = "fieldVoivoidship1";
            // 
            // fieldCity1
            // 
            this.fieldCity1.AreaIndex = 13;
            this.fieldCity1.Caption = "Miejscowość";
            this.fieldCity1.FieldName = "City";
            this.fieldCity1.Name = "fieldCity1";
            // 
            // fieldTrade1
            // 
            this.fieldTrade1.AreaIndex = 14;
            this.fieldTrade1.Caption = "Branża";
            this.fieldTrade1.FieldName = "Trade";
            this.fieldTrade1.Name = "fieldTrade1";
            // 
            // fieldAttendant1
            // 
            this.fieldAttendant1.AreaIndex = 15;
            this.fieldAttendant1.Caption = "Opiekun odbiorcy";
            this.fieldAttendant1.FieldName = "Attendant";
            this.fieldAttendant1.Name = "fieldAttendant1";
            // 
            // fieldDepartment1
            // 
            this.fieldDepartment1.AreaIndex = 16;
            this.fieldDepartment1.Caption = "Oddział";
            this.fieldDepartment1.FieldName = "Department";
            this.fieldDepartment1.Name = "fieldDepartment1";
            // 
            // fieldWarehouse1
            // 
            this.fieldWarehouse1.AreaIndex = 17;
            this.fieldWarehouse1.Caption = "Magazyn";
            this.fieldWarehouse1.FieldName = "Warehouse";
            this.fieldWarehouse1.Name = "fieldWarehouse1";
            // 
            // fieldDate1
            // 
            this.fieldDate1.AreaIndex = 18;
            this.fieldDate1.Caption = "Data";
            this.fieldDate1.FieldName = "Date";
            this.fieldDate1.Name = "fieldDate1";
            this.fieldDate1.ValueFormat.FormatString = "d";
            this.fieldDate1.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // fieldQuantity1
            // 
            this.fieldQuantity1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQuantity1.AreaIndex = 0;
            this.fieldQuantity1.Caption = "Ilość";
            this.fieldQuantity1.CellFormat.FormatString = "f3";
            this.fieldQuantity1.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQuantity1.FieldName = "Quantity";
            this.fieldQuantity1.Name = "fieldQuantity1";
            this.fieldQuantity1.Width = 66;
            // 
            // fieldMeasure1
            // 
            this.fieldMeasure1.AreaIndex = 23;
            this.fieldMeasure1.Caption = "J.M.";
            this.fieldMeasure1.FieldName = "Measure";
            this.fieldMeasure1.Name = "fieldMeasure1";
            // 
            // fieldWarehouseValue1
            // 
            this.fieldWarehouseValue1.AreaIndex = 24;
            this.fieldWarehouseValue1.Caption = "Wartość magazynowa";
            this.fieldWarehouseValue1.FieldName = "WarehouseValue";
            this.fieldWarehouseValue1.Name = "fieldWarehouseValue1";
            // 
            // fieldDocumentCategory1
            // 
            this.fieldDocumentCategory1.AreaIndex = 25;
            this.fieldDocumentCategory1.Caption = "Kategoria dokumentu";
            this.fieldDocumentCategory1.FieldName = "DocumentCategory";
            this.fieldDocumentCategory1.Name = "fieldDocumentCategory1";
            // 
            // fieldSubtitle1
            // 
            this.fieldSubtitle1.AreaIndex = 26;
            this.fieldSubtitle1.Caption = "Podtytuł";
            this.fieldSubtitle1.FieldName = "Subtitle";
            this.fieldSubtitle1.Name = "fieldSubtitle1";
            // 
            // fieldDocumentType1
            // 
            this.fieldDocumentType1.AreaIndex = 27;
            this.fieldDocumentType1.Caption = "Typ dokumentu";
            this.fieldDocumentType1.FieldName = "DocumentTypeName";
            this.fieldDocumentType1.Name = "fieldDocumentType1";
            // 
            // fieldCustomerSubgroupA
            // 
            this.fieldCustomerSubgroupA.AreaIndex = 29;
            this.fieldCustomerSubgroupA.Caption = "CustomerSubgroupA";
            this.fieldCustomerSubgroupA.FieldName = "CustomerSubgroups.SubgroupA";
            this.fieldCustomerSubgroupA.Name = "fieldCustomerSubgroupA";
            this.fieldCustomerSubgroupA.Options.ShowInCustomizationForm = false;
            // 
            // fieldCustomerSubgroupB
            // 
            this.fieldCustomerSubgroupB.AreaIndex = 30;
            this.fieldCustomerSubgroupB.Caption = "CustomerSubgroupB";
            this.fieldCustomerSubgroupB.FieldName = "CustomerSubgroups.SubgroupB";
            this.fieldCustomerSubgroupB.Name = "fieldCustomerSubgroupB";
            this.fieldCustomerSubgroupB.Options.ShowInCustomizationForm = false;
            // 
            // fieldCustomerSubgroupC
            // 
            this.fieldCustomerSubgroupC.AreaIndex = 31;
            this.fieldCustomerSubgroupC.Caption = "CustomerSubgroupC";
            this.fieldCustomerSubgroupC.FieldName = "CustomerSubgroups.SubgroupC";
            this.fieldCustomerSubgroupC.Name = "fieldCustomerSubgroupC";
            this.fieldCustomerSubgroupC.Options.ShowInCustomizationForm = false;
            // 
            // fieldCustomerSubgroupD
            // 
            this.fieldCustomerSubgroupD.AreaIndex = 32;
            this.fieldCustomerSubgroupD.Caption = "CustomerSubgroupD";
            this.fieldCustomerSubgroupD.FieldName = "CustomerSubgroups.SubgroupD";
            this.fieldCustomerSubgroupD.Name = "fieldCustomerSubgroupD";
            this.fieldCustomerSubgroupD.Options.ShowInCustomizationForm = false;
            // 
            // fieldCustomerSubgroupE
            // 
            this.fieldCustomerSubgroupE.AreaIndex = 33;
            this.fieldCustomerSubgroupE.Caption = "CustomerSubgroupE";
            this.fieldCustomerSubgroupE.FieldName = "CustomerSubgroups.SubgroupE";
            this.fieldCustomerSubgroupE.Name = "fieldCustomerSubgroupE";
            this.fieldCustomerSubgroupE.Options.ShowInCustomizationForm = false;
            // 
            // fieldProductSubgroupA
            // 
            this.fieldProductSubgroupA.AreaIndex = 34;
            this.fieldProductSubgroupA.Caption = "ProductSubgroupA";
            this.fieldProductSubgroupA.FieldName = "ProductSubgroups.SubgroupA";
            this.fieldProductSubgroupA.Name = "fieldProductSubgroupA";
            this.fieldProductSubgroupA.Options.ShowInCustomizationForm = false;
            // 
            // fieldProductSubgroupB
            // 
            this.fieldProductSubgroupB.AreaIndex = 35;
            this.fieldProductSubgroupB.Caption = "ProductSubgroupB";
            this.fieldProductSubgroupB.FieldName = "ProductSubgroups.SubgroupB";
            this.fieldProductSubgroupB.Name = "fieldProductSubgroupB";
            this.fieldProductSubgroupB.Options.ShowInCustomizationForm = false;
            // 
            // fieldProductSubgroupC
            // 
            this.fieldProductSubgroupC.AreaIndex = 36;
            this.fieldProductSubgroupC.Caption = "ProductSubgroupC";
            this.fieldProductSubgroupC.FieldName = "ProductSubgroups.SubgroupC";
            this.fieldProductSubgroupC.Name = "fieldProductSubgroupC";
            this.fieldProductSubgroupC.Options.ShowInCustomizationForm = false;
            // 
            // fieldProductSubgroupD
            // 
            this.fieldProductSubgroupD.AreaIndex = 37;
            this.fieldProductSubgroupD.Caption = "ProductSubgroupD";
            this.fieldProductSubgroupD.FieldName = "ProductSubgroups.SubgroupD";
            this.fieldProductSubgroupD.Name = "fieldProductSubgroupD";
            this.fieldProductSubgroupD.Options.ShowInCustomizationForm = false;
            // 
            // fieldProductSubgroupE
            // 
            this.fieldProductSubgroupE.AreaIndex = 38;
            this.fieldProductSubgroupE.Caption = "ProductSubgroupE";
            this.fieldProductSubgroupE.FieldName = "ProductSubgroups.SubgroupE";
            this.fieldProductSubgroupE.Name = "fieldProductSubgroupE";
            this.fieldProductSubgroupE.Options.ShowInCustomizationForm = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 63);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(78, 13);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "Typ dokumentu:";
            // 
            // frintDocumentType
            // 
            this.frintDocumentType.EditValue = "9, 10, 12, 35";
            this.frintDocumentType.Location = new System.Drawing.Point(104, 60);
            this.frintDocumentType.Name = "frintDocumentType";
            this.frintDocumentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintDocumentType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("9", "MM", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("10", "PZ", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("12", "PW", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("35", "ZPZ", System.Windows.Forms.CheckState.Checked)});
            this.frintDocumentType.Properties.NullText = "Wybierz typ okresu";
            this.frintDocumentType.Size = new System.Drawing.Size(175, 20);
            this.frintDocumentType.TabIndex = 19;
            // 
            // fieldDate2
            // 
            this.fieldDate2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDate2.AreaIndex = 0;
            this.fieldDate2.Caption = "Rok";
            this.fieldDate2.FieldName = "Date";
            this.fieldDate2.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateYear;
            this.fieldDate2.Name = "fieldDate2";
            this.fieldDate2.UnboundFieldName = "fieldDate2";
            this.fieldDate2.Width = 66;
            // 
            // fieldQuarter
            // 
            this.fieldQuarter.AreaIndex = 21;
            this.fieldQuarter.Caption = "Kwartał";
            this.fieldQuarter.FieldName = "Date";
            this.fieldQuarter.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateQuarter;
            this.fieldQuarter.Name = "fieldQuarter";
            this.fieldQuarter.UnboundFieldName = "fieldDate3";
            this.fieldQuarter.ValueFormat.FormatString = "{0}. kwartał";
            this.fieldQuarter.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // fieldProductDescription
            // 
            this.fieldProductDescription.AreaIndex = 1;
            this.fieldProductDescription.Caption = "Opis towaru";
            this.fieldProductDescription.FieldName = "ProductDescription";
            this.fieldProductDescription.Name = "fieldProductDescription";
            // 
            // fieldDocumenteExpander
            // 
            this.fieldDocumenteExpander.AreaIndex = 28;
            this.fieldDocumenteExpander.Caption = "Rozszerzenia numerów dokumentów";
            this.fieldDocumenteExpander.FieldName = "DocumenteExpander";
            this.fieldDocumenteExpander.Name = "fieldDocumenteExpander";
            // 
            // fieldWeek
            // 
            this.fieldWeek.AreaIndex = 20;
            this.fieldWeek.Caption = "Tydzień";
            this.fieldWeek.FieldName = "Date";
            this.fieldWeek.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateWeekOfYear;
            this.fieldWeek.Name = "fieldWeek";
            this.fieldWeek.UnboundFieldName = "fieldWeek";
            this.fieldWeek.ValueFormat.FormatString = "{0}. tydzień";
            this.fieldWeek.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // fieldMonth
            // 
            this.fieldMonth.AreaIndex = 22;
            this.fieldMonth.Caption = "Miesiąc";
            this.fieldMonth.FieldName = "Date";
            this.fieldMonth.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonth;
            this.fieldMonth.Name = "fieldMonth";
            this.fieldMonth.UnboundFieldName = "fieldMonth";
            // 
            // fieldDay
            // 
            this.fieldDay.AreaIndex = 19;
            this.fieldDay.Caption = "Dzień";
            this.fieldDay.FieldName = "Date";
            this.fieldDay.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateDayOfWeek;
            this.fieldDay.Name = "fieldDay";
            this.fieldDay.UnboundFieldName = "fieldDay";
            // 
            // UC_WarehouseReceive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.Name = "UC_WarehouseReceive";
            this.Load += new System.EventHandler(this.UC_WarehouseReceive_Load);
            this.Size = new System.Drawing.Size(1248, 556);
            ((System.ComponentModel.ISupportInitialize)(this.chcChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgcAnalysisPivot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilters)).EndInit();
            this.grpFilters.ResumeLayout(false);
            this.grpFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpChart)).EndInit();
            this.grpChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpGrid)).EndInit();
            this.grpGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frmSplit.Panel1)).EndInit();
            this.frmSplit.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frmSplit.Panel2)).EndInit();
            this.frmSplit.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frmSplit)).EndInit();
            this.frmSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frmBasePanelBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWarehouseReceive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDocumentType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion
    private DevExpress.XtraEditors.LabelControl labelControl3;
    protected elmeTia.Controls.PeriodEdit.View.Cl_PeriodEdit frdatPeriod;
    private DevExpress.XtraEditors.SimpleButton btnLoadData;
    private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
    private System.Windows.Forms.BindingSource bsWarehouseReceive;
    private DevExpress.XtraPivotGrid.PivotGridField fieldProductSymbol1;
    private DevExpress.XtraPivotGrid.PivotGridField fieldProductName1;
    private DevExpress.XtraPivotGrid.PivotGridField fieldProductCategory1;
    private DevExpress.XtraPivotGrid.PivotGridField fieldSupplierProductSymbol1;
    private DevExpress.XtraPivotGrid.PivotGridField fieldProducer1;
    private DevExpress.XtraPivotGrid.PivotGridField fieldSupergroup1;
    private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerSymbol1;
    private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerName1;
    private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerVatCode1;
    private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerCategory1;
    private DevExpress.XtraPivotGrid.PivotGridField fieldCountry1;
    private DevExpress.XtraPivotGrid.PivotGridField fieldRegion1;
    private DevExpress.XtraPivotGrid.PivotGridField fieldVoivoidship1;
    private DevExpress.XtraPivotGrid.PivotGridField fieldCity1;
    private DevExpress.XtraPivotGrid.PivotGridField fieldTrade1;
    private DevExpress.XtraPivotGrid.PivotGridField fieldAttendant1;
    private DevExpress.XtraPivotGrid.PivotGridField fieldDepartment1;
    private DevExpress.XtraPivotGrid.PivotGridField fieldWarehouse1;
    private DevExpress.XtraPivotGrid.PivotGridField fieldDate1;
    private DevExpress.XtraPivotGrid.PivotGridField fieldQuantity1;
    private DevExpress.XtraPivotGrid.PivotGridField fieldMeasure1;
    private DevExpress.XtraPivotGrid.PivotGridField fieldWarehouseValue1;
    private DevExpress.XtraPivotGrid.PivotGridField fieldDocumentCategory1;
    private DevExpress.XtraPivotGrid.PivotGridField fieldSubtitle1;
    private DevExpress.XtraPivotGrid.PivotGridField fieldDocumentType1;
    protected DevExpress.XtraPivotGrid.PivotGridField fieldCustomerSubgroupA;
    protected DevExpress.XtraPivotGrid.PivotGridField fieldCustomerSubgroupB;
    protected DevExpress.XtraPivotGrid.PivotGridField fieldCustomerSubgroupC;
    protected DevExpress.XtraPivotGrid.PivotGridField fieldCustomerSubgroupD;
    protected DevExpress.XtraPivotGrid.PivotGridField fieldCustomerSubgroupE;
    protected DevExpress.XtraPivotGrid.PivotGridField fieldProductSubgroupA;
    protected DevExpress.XtraPivotGrid.PivotGridField fieldProductSubgroupB;
    protected DevExpress.XtraPivotGrid.PivotGridField fieldProductSubgroupC;
    protected DevExpress.XtraPivotGrid.PivotGridField fieldProductSubgroupD;
    protected DevExpress.XtraPivotGrid.PivotGridField fieldProductSubgroupE;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.CheckedComboBoxEdit frintDocumentType;
    private DevExpress.XtraPivotGrid.PivotGridField fieldDate2;
    private DevExpress.XtraPivotGrid.PivotGridField fieldProductDescription;
    private DevExpress.XtraPivotGrid.PivotGridField fieldDocumenteExpander;
    protected DevExpress.XtraPivotGrid.PivotGridField fieldMonth;
    protected DevExpress.XtraPivotGrid.PivotGridField fieldWeek;
    protected DevExpress.XtraPivotGrid.PivotGridField fieldDay;
    protected DevExpress.XtraPivotGrid.PivotGridField fieldQuarter;
  }
}
