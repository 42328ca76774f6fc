/*
 * A DevExpress pivot-and-chart view of sales rows for a chosen period. The load button (or
 * RefreshPivotData) checks the period, has the presenter load sales for it while the pivot grid is
 * held in BeginUpdate, then refreshes subgroup columns and the chart series limit. The pivot is
 * bound to bsSales, which SalesDataSource wraps. The CustomCellValue handler reads rows back from
 * that same list by index to compute the margin, discount and VAT-rate cells. On Load, the
 * subgroup columns, the areas each field may be dropped into, and the filter popup mode are set
 * once before any data arrives.
 */
using BIAnalysisCommon;
using BIAnalysisCommon.Business;
using BIAnalysisCommon.Interface;
using BIAnalysisCommon.Parameters;
using BIAnalysisCommon.Utilities;
using BIAnalysisCommon.View;
using BIAnalysisSales.Interface;
using BIAnalysisSales.Presenter;
using BIAnalysisSales.Properties;
using BIAnalysisSales.Sales.Entity;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraPivotGrid;
using elmeTia.Controls.FormManager.View;
using elmeTia.Controls.Loader.Utilities;
using elmeTia.Controls.PeriodEdit.View;
using elmeTia.Controls.Utilities;
using elmeTia.Subgroup;
using elmeTia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace BIAnalysisSales.View
{
	/// <summary>
	/// View half of the sales analysis; builds its presenter and owns the pivot field definitions
	/// the presenter's data is shown through.
	/// </summary>
	public class UC_Sales : UC_PivotChartAnalysis, I_Sales, I_PivotChartAnalysis
	{
		/// <summary>
		/// Created in the constructor with this view; stays null if InitializeComponent throws
		/// there.
		/// </summary>
		private ClP_Sales vrcPresenter;
		private IContainer components;
		private BindingSource bsSales;
		private SimpleButton btnLoadData;
		private ToolTipController frmToolTip;
		private DXErrorProvider epvError;
		private LabelControl labelControl3;
		protected Cl_PeriodEdit frdatPeriod;
		protected PivotGridField fieldProductSymbol1;
		protected PivotGridField fieldProductName1;
		protected PivotGridField fieldProductCategory;
		protected PivotGridField fieldProducer1;
		protected PivotGridField fieldWarehouse1;
		protected PivotGridField fieldCustomerSymbol1;
		protected PivotGridField fieldCustomer1;
		protected PivotGridField fieldCustomerVatCode;
		protected PivotGridField fieldCity1;
		protected PivotGridField fieldVoivodship1;
		protected PivotGridField fieldCountry1;
		protected PivotGridField fieldRegion1;
		protected PivotGridField fieldTrade1;
		protected PivotGridField fieldReceiverSymbol;
		protected PivotGridField fieldReceiver;
		protected PivotGridField fieldReceiverVatCode;
		protected PivotGridField fieldReceiverCity;
		protected PivotGridField fieldReceiverVoidvodeship;
		protected PivotGridField fieldReceiverCountry;
		protected PivotGridField fieldReceiverRegion;
		protected PivotGridField fieldReceiverCategory;
		protected PivotGridField fieldReceiverTrade;
		protected PivotGridField fieldCustomerAttendant;
		protected PivotGridField fieldQuantity1;
		protected PivotGridField fieldMeasure1;
		protected PivotGridField fieldNetValue1;
		protected PivotGridField fieldGrossValue1;
		protected PivotGridField fieldWarehouseValue1;
		protected PivotGridField fieldVAT;
		protected PivotGridField fieldProfit1;
		protected PivotGridField fieldDate1;
		protected PivotGridField fieldDocumentEngross1;
		protected PivotGridField fieldVatName1;
		protected PivotGridField fieldVatValue1;
		protected PivotGridField fieldDepartment1;
		protected PivotGridField fieldSupergroup1;
		protected PivotGridField fieldDocumentCategory;
		protected PivotGridField colSubtitle;
		protected PivotGridField fieldQarter;
		protected PivotGridField fieldDate;
		protected PivotGridField fieldDate2;
		protected PivotGridField field;
		protected PivotGridField fieldReceiverSubgroupA;
		protected PivotGridField fieldReceiverSubgroupB;
		protected PivotGridField fieldReceiverSubgroupC;
		protected PivotGridField fieldReceiverSubgroupD;
		protected PivotGridField fieldReceiverSubgroupE;
		protected PivotGridField fieldCustomerSubgroupA;
		protected PivotGridField fieldCustomerSubgroupB;
		protected PivotGridField fieldCustomerSubgroupC;
		protected PivotGridField fieldCustomerSubgroupD;
		protected PivotGridField fieldCustomerSubgroupE;
		protected PivotGridField fieldProductSubgroupA;
		protected PivotGridField fieldProductSubgroupB;
		protected PivotGridField fieldProductSubgroupC;
		protected PivotGridField fieldProductSubgroupD;
		protected PivotGridField fieldProductSubgroupE;
		protected PivotGridField fieldCustomerCategory;
		protected PivotGridField fieldRelatedDocumentDate;
		protected PivotGridField fieldReceiverAttendant;
		protected PivotGridField fieldWeek;
		protected PivotGridField fieldDay;
		protected PivotGridField fieldDocumentNumer;
		protected PivotGridField fieldRelatedDocumentNumber;
		protected PivotGridField fieldOryginalDocumentNumber;
		protected PivotGridField fieldProductDescription;
		protected PivotGridField fieldDocumenteExpander;
		protected PivotGridField pivotGridField1;
		protected PivotGridField fieldDiscount;

		/// <summary>
		/// The getter expects a List&lt;ClE_Sale&gt; to have been assigned. InitializeComponent
		/// leaves DataSource holding the ClE_Sale type, not a list. In the designer it returns null
		/// instead of casting.
		/// </summary>
		public List<ClE_Sale> SalesDataSource
		{
			get
			{
				if (!Cl_Utilities.IsInDesignMode())
				{
					return (List<ClE_Sale>)bsSales.DataSource;
				}
				return null;
			}
			set
			{
				bsSales.DataSource = value;
			}
		}

		/// <summary>
		/// Both bounds come straight from the period editor and are passed to the presenter by
		/// LoadSales.
		/// </summary>
		private DateTime DateFrom => frdatPeriod.PeriodFrom;

		private DateTime DateTo => frdatPeriod.PeriodTo;

		/// <summary>
		/// Dimension fields: limited to row, column and filter areas by UpdateAllowedAreas and
		/// switched by ChangeFiltredMode. fieldWeek is not listed, so both methods leave it at its
		/// InitializeComponent settings.
		/// </summary>
		private IEnumerable<PivotGridField> GroupingFieldsRowsCols
		{
			get
			{
				yield return fieldDocumenteExpander;
				yield return fieldRelatedDocumentDate;
				yield return fieldRelatedDocumentNumber;
				yield return fieldOryginalDocumentNumber;
				yield return fieldDocumentNumer;
				yield return fieldProductDescription;
				yield return colSubtitle;
				yield return fieldCustomerAttendant;
				yield return fieldCity1;
				yield return fieldCountry1;
				yield return fieldCustomer1;
				yield return fieldCustomerCategory;
				yield return fieldCustomerSymbol1;
				yield return fieldCustomerVatCode;
				yield return fieldDate;
				yield return fieldDate1;
				yield return fieldDate2;
				yield return fieldDepartment1;
				yield return fieldDocumentCategory;
				yield return fieldDocumentEngross1;
				yield return fieldMeasure1;
				yield return fieldProducer1;
				yield return fieldProductCategory;
				yield return fieldProductName1;
				yield return fieldCustomerSubgroupA;
				yield return fieldCustomerSubgroupB;
				yield return fieldCustomerSubgroupC;
				yield return fieldCustomerSubgroupD;
				yield return fieldCustomerSubgroupE;
				yield return fieldProductSubgroupA;
				yield return fieldProductSubgroupB;
				yield return fieldProductSubgroupC;
				yield return fieldProductSubgroupD;
				yield return fieldProductSubgroupE;
				yield return fieldProductSymbol1;
				yield return fieldQarter;
				yield return fieldReceiver;
				yield return fieldReceiverCategory;
				yield return fieldReceiverCity;
				yield return fieldReceiverCountry;
				yield return fieldReceiverRegion;
				yield return fieldReceiverSubgroupA;
				yield return fieldReceiverSubgroupB;
				yield return fieldReceiverSubgroupC;
				yield return fieldReceiverSubgroupD;
				yield return fieldReceiverSubgroupE;
				yield return fieldReceiverSymbol;
				yield return fieldReceiverTrade;
				yield return fieldReceiverVatCode;
				yield return fieldReceiverVoidvodeship;
				yield return fieldRegion1;
				yield return fieldSupergroup1;
				yield return fieldTrade1;
				yield return fieldVatName1;
				yield return fieldVatValue1;
				yield return fieldVoivodship1;
				yield return fieldWarehouse1;
				yield return fieldDay;
				yield return fieldReceiverAttendant;
			}
		}

		/// <summary>
		/// Measure fields, limited to data and filter areas. field and fieldDiscount have no
		/// FieldName, so their cells come only from pgcData_CustomCellValue.
		/// </summary>
		private IEnumerable<PivotGridField> GroupingFieldsData
		{
			get
			{
				yield return fieldVAT;
				yield return fieldNetValue1;
				yield return fieldGrossValue1;
				yield return fieldWarehouseValue1;
				yield return fieldQuantity1;
				yield return fieldProfit1;
				yield return field;
				yield return fieldDiscount;
			}
		}

		/// <summary>
		/// Exceptions are logged and swallowed, so a failure here yields a control that still gets
		/// shown.
		/// </summary>
		public UC_Sales()
		{
			try
			{
				InitializeComponent();
				vrcPresenter = new ClP_Sales(this);
			}
			catch (Exception ex)
			{
				Cl_Common.Log.HandleException(ex);
			}
		}

		/// <summary>
		/// Same load path as the button, but without re-applying the filter popup mode.
		/// </summary>
		public void RefreshPivotData()
		{
			LoadSalesData();
		}

		public void ExportAnalysisData()
		{
		}

		/// <summary>
		/// Checks that the configured database name appears in the manager's list for its system
		/// types. Only then does it replace the shared Cl_Connection.Connection with a new opened
		/// one. Customer and product subgroup definitions are read after that swap. The connection
		/// string captured at the start is restored at the end.
		/// </summary>
		private void UpdateSubgroups()
		{
			string connectionString = Cl_Connection.ConnectionString;
			Cl_ConnectionCreator cl_ConnectionCreator = new Cl_ConnectionCreator();
			Cl_SubiektNavireoDatabaseManager cl_SubiektNavireoDatabaseManager = new Cl_SubiektNavireoDatabaseManager(connectionString);
			IEnumerable<Cl_Database> databases = cl_SubiektNavireoDatabaseManager.GetDatabases(cl_SubiektNavireoDatabaseManager.SystemTypes);
			bool databaseFound = false;
			bool databaseNotSet = false;
			string databaseName = Cl_Common.Parameters[Cl_ParameterName.cnsDatabase].ToString();
			// An empty name only sets databaseNotSet, so neither the connection swap nor the error
			// message happens.
			if (databaseName == string.Empty)
			{
				databaseNotSet = true;
			}
			else
			{
				foreach (Cl_Database item in databases)
				{
					if (item.Name == databaseName)
					{
						databaseFound = true;
					}
				}
			}
			if (Convert.ToString(Cl_Common.Parameters[Cl_ParameterName.cnsDatabase]) != string.Empty && databaseFound)
			{
				Cl_Connection.Connection?.Dispose();
				Cl_Connection.Connection = cl_ConnectionCreator.GetNewOpenedConnection();
			}
			else if (!databaseNotSet)
			{
				Cl_Common.Messages.Error("Sprawdź poprawność nazwy powiązanej bazy danych oraz jej dostępność");
			}
			// Each customer subgroup drives two pivot fields, one on the customer side and one on
			// the receiver side, with the same subgroup letter.
			foreach (elmeTia.Subgroup.Entity.ClE_Subgroup subgroup in Cl_SubgroupManager.CustomerSubgroupsGet())
			{
				// A disabled subgroup hides its fields; continue skips the caption update, so the
				// last caption stays.
				if (!subgroup.Status)
				{
					switch (subgroup.Id)
					{
					case (int)E_Subgroup.SubgroupA:
						HideField(fieldCustomerSubgroupA);
						HideField(fieldReceiverSubgroupA);
						break;
					case (int)E_Subgroup.SubgroupB:
						HideField(fieldCustomerSubgroupB);
						HideField(fieldReceiverSubgroupB);
						break;
					case (int)E_Subgroup.SubgroupC:
						HideField(fieldCustomerSubgroupC);
						HideField(fieldReceiverSubgroupC);
						break;
					case (int)E_Subgroup.SubgroupD:
						HideField(fieldCustomerSubgroupD);
						HideField(fieldReceiverSubgroupD);
						break;
					case (int)E_Subgroup.SubgroupE:
						HideField(fieldCustomerSubgroupE);
						HideField(fieldReceiverSubgroupE);
						break;
					}
					continue;
				}
				switch (subgroup.Id)
				{
				case (int)E_Subgroup.SubgroupA:
					// The prefixes keep the customer and receiver copies apart, since both
					// otherwise show the same subgroup name.
					fieldCustomerSubgroupA.Caption = "P: " + subgroup.Name;
					fieldReceiverSubgroupA.Caption = "O: " + subgroup.Name;
					ShowField(fieldCustomerSubgroupA);
					ShowField(fieldReceiverSubgroupA);
					break;
				case (int)E_Subgroup.SubgroupB:
					fieldCustomerSubgroupB.Caption = "P: " + subgroup.Name;
					fieldReceiverSubgroupB.Caption = "O: " + subgroup.Name;
					ShowField(fieldCustomerSubgroupB);
					ShowField(fieldReceiverSubgroupB);
					break;
				case (int)E_Subgroup.SubgroupC:
					fieldCustomerSubgroupC.Caption = "P: " + subgroup.Name;
					fieldReceiverSubgroupC.Caption = "O: " + subgroup.Name;
					ShowField(fieldCustomerSubgroupC);
					ShowField(fieldReceiverSubgroupC);
					break;
				case (int)E_Subgroup.SubgroupD:
					fieldCustomerSubgroupD.Caption = "P: " + subgroup.Name;
					fieldReceiverSubgroupD.Caption = "O: " + subgroup.Name;
					ShowField(fieldCustomerSubgroupD);
					ShowField(fieldReceiverSubgroupD);
					break;
				case (int)E_Subgroup.SubgroupE:
					fieldCustomerSubgroupE.Caption = "P: " + subgroup.Name;
					fieldReceiverSubgroupE.Caption = "O: " + subgroup.Name;
					ShowField(fieldCustomerSubgroupE);
					ShowField(fieldReceiverSubgroupE);
					break;
				}
			}
			// Product subgroups have a single field each, so the name is used as the caption
			// unprefixed.
			foreach (elmeTia.Subgroup.Entity.ClE_Subgroup subgroup in Cl_SubgroupManager.ProductSubgroupsGet())
			{
				if (!subgroup.Status)
				{
					switch (subgroup.Id)
					{
					case (int)E_Subgroup.SubgroupA:
						HideField(fieldProductSubgroupA);
						break;
					case (int)E_Subgroup.SubgroupB:
						HideField(fieldProductSubgroupB);
						break;
					case (int)E_Subgroup.SubgroupC:
						HideField(fieldProductSubgroupC);
						break;
					case (int)E_Subgroup.SubgroupD:
						HideField(fieldProductSubgroupD);
						break;
					case (int)E_Subgroup.SubgroupE:
						HideField(fieldProductSubgroupE);
						break;
					}
					continue;
				}
				switch (subgroup.Id)
				{
				case (int)E_Subgroup.SubgroupA:
					fieldProductSubgroupA.Caption = subgroup.Name;
					ShowField(fieldProductSubgroupA);
					break;
				case (int)E_Subgroup.SubgroupB:
					fieldProductSubgroupB.Caption = subgroup.Name;
					ShowField(fieldProductSubgroupB);
					break;
				case (int)E_Subgroup.SubgroupC:
					fieldProductSubgroupC.Caption = subgroup.Name;
					ShowField(fieldProductSubgroupC);
					break;
				case (int)E_Subgroup.SubgroupD:
					fieldProductSubgroupD.Caption = subgroup.Name;
					ShowField(fieldProductSubgroupD);
					break;
				case (int)E_Subgroup.SubgroupE:
					fieldProductSubgroupE.Caption = subgroup.Name;
					ShowField(fieldProductSubgroupE);
					break;
				}
			}
			// Runs whenever a database name is configured, even if it was not found, and reopens a
			// plain SqlConnection on the string read at the top.
			if (Convert.ToString(Cl_Common.Parameters[Cl_ParameterName.cnsDatabase]) != string.Empty)
			{
				Cl_Connection.ConnectionString = connectionString;
				Cl_Connection.Connection?.Dispose();
				Cl_Connection.Connection = new SqlConnection(connectionString);
				Cl_Connection.Connection.Open();
			}
		}

		/// <summary>
		/// Order matters: fieldVatValue1 is in the row/column list, so its DataArea flag must be
		/// added after that loop, or the assignment would drop it. Its data cell is filled by
		/// pgcData_CustomCellValue.
		/// </summary>
		private void UpdateAllowedAreas()
		{
			foreach (PivotGridField groupingField in GroupingFieldsData)
			{
				groupingField.AllowedAreas = (PivotGridAllowedAreas.FilterArea | PivotGridAllowedAreas.DataArea);
			}
			foreach (PivotGridField groupingField in GroupingFieldsRowsCols)
			{
				groupingField.AllowedAreas = (PivotGridAllowedAreas.RowArea | PivotGridAllowedAreas.ColumnArea | PivotGridAllowedAreas.FilterArea);
			}
			fieldVatValue1.AllowedAreas |= PivotGridAllowedAreas.DataArea;
		}

		/// <summary>
		/// Any exception from validation, loading or the subgroup refresh clears the bound list and
		/// is logged, so no stale rows stay visible.
		/// </summary>
		private void LoadSalesData()
		{
			try
			{
				if (ValidateForm())
				{
					Cl_Loader loader = new Cl_Loader(Cl_Common.Messages, delegate
					{
						LoadSales();
					});
					// EndUpdate sits in finally so the grid is never left locked if the loader
					// throws.
					pgcAnalysisPivot.BeginUpdate();
					try
					{
						loader.Execute("Ładowanie danych zestawienia");
					}
					finally
					{
						pgcAnalysisPivot.EndUpdate();
					}
					// Repeated after every load so subgroup captions and visibility follow the
					// current settings.
					UpdateSubgroups();
					// Matches the series limit set on the pivot's chart data source in
					// InitializeComponent.
					chcChart.PivotGridDataSourceOptions.MaxAllowedSeriesCount = 1000;
				}
			}
			catch (Exception ex)
			{
				bsSales.Clear();
				Cl_Common.Log.HandleException(ex);
			}
		}

		private void LoadSales()
		{
			vrcPresenter.LoadSalesData(DateFrom, DateTo);
		}

		/// <summary>
		/// The only rule is that a period type other than Nothing is chosen. Old errors are cleared
		/// first, so a corrected editor loses its icon.
		/// </summary>
		private bool ValidateForm()
		{
			bool result = true;
			epvError.ClearErrors();
			if (frdatPeriod.PeriodType == elmeTia.Controls.PeriodEdit.Entity.E_Period.Nothing)
			{
				result = false;
				epvError.SetError(frdatPeriod, "Proszę podać poprawną datę.", ErrorType.Critical);
				epvError.SetIconAlignment(frdatPeriod, ErrorIconAlignment.MiddleRight);
			}
			return result;
		}

		/// <summary>
		/// Skipped in the designer, where the database and program parameters are not used.
		/// </summary>
		private void UC_Sales_Load(object sender, EventArgs e)
		{
			if (!Cl_Utilities.IsInDesignMode())
			{
				try
				{
					UpdateSubgroups();
					UpdateAllowedAreas();
					ChangeFiltredMode();
				}
				catch (Exception ex)
				{
					Cl_Common.Log.HandleException(ex);
				}
			}
		}

		private void btnLoadData_Click(object sender, EventArgs e)
		{
			LoadSalesData();
			ChangeFiltredMode();
		}

		/// <summary>
		/// When UsePostWindowFiltering is on, the Excel-style filter popup of each dimension field
		/// waits to apply its changes; otherwise the grid default is used. Reapplied after each
		/// load.
		/// </summary>
		private void ChangeFiltredMode()
		{
			foreach (PivotGridField groupingField in GroupingFieldsRowsCols)
			{
				if (Cl_ProgramParameters.UsePostWindowFiltering)
				{
					groupingField.OptionsFilter.PopupExcelFilterImmediateUpdate = DefaultBoolean.False;
				}
				else
				{
					groupingField.OptionsFilter.PopupExcelFilterImmediateUpdate = DefaultBoolean.Default;
				}
			}
		}

		/// <summary>
		/// Three independent checks on the same event. Margin and discount match by caption; VAT
		/// rate matches by field reference.
		/// </summary>
		private void pgcData_CustomCellValue(object sender, PivotCellValueEventArgs e)
		{
			// Margin is total profit over total net for the cell's rows, or 0 when net is 0.
			// Profit 20+30 over net 100+150 gives 50/250 = 0.2, shown as 20.00% by the "p2"
			// format.
			if (e.DataField != null && e.DataField.Caption == field.Caption)
			{
				decimal profitSum = default(decimal);
				decimal netSum = default(decimal);
				using (PivotDrillDownDataSource pivotDrillDownDataSource = e.CreateDrillDownDataSource())
				{
					foreach (PivotDrillDownDataRow row in pivotDrillDownDataSource)
					{
						// ListSourceRowIndex indexes the list behind bsSales, so this relies on
						// SalesDataSource being the very list the pivot is bound to.
						ClE_Sale sale = SalesDataSource[row.ListSourceRowIndex];
						profitSum += sale.Profit;
						netSum += sale.NetValue;
					}
				}
				e.Value = netSum != 0m ? profitSum / netSum : 0m;
			}
			// Averages discount per (product, document) pair. For pairs that occur more than once,
			// it first takes a quantity-weighted discount. Rows of A/doc1 with quantity 2 at 10
			// and quantity 3 at 20 give (20+60)/5 = 16. A lone B/doc1 row at 5 counts as 5. The
			// cell shows (16+5)/2 = 10.5.
			if (e.DataField != null && e.DataField.Caption == fieldDiscount.Caption)
			{
				decimal discountSum = default(decimal);
				int discountCount = 0;
				using (PivotDrillDownDataSource pivotDrillDownDataSource = e.CreateDrillDownDataSource())
				{
					List<ClE_Sale> sales = new List<ClE_Sale>();
					foreach (PivotDrillDownDataRow row in pivotDrillDownDataSource)
					{
						sales.Add(SalesDataSource[row.ListSourceRowIndex]);
					}
					List<(int, string)> processedProducts = new List<(int, string)>();
					foreach (ClE_Sale vrlRow in sales)
					{
						if (sales.Where((ClE_Sale x) => x.ProductId == vrlRow.ProductId && x.DocumentNumber == vrlRow.DocumentNumber).Count() > 1)
						{
							// Each repeated pair is averaged and counted only once, at its first
							// row.
							if (processedProducts.Contains((vrlRow.ProductId, vrlRow.DocumentNumber)))
							{
								continue;
							}
							IEnumerable<ClE_Sale> productSales = from x in sales
							where x.ProductId == vrlRow.ProductId && x.DocumentNumber == vrlRow.DocumentNumber
							select x;
							decimal weightedDiscount = default(decimal);
							foreach (ClE_Sale productSale in productSales)
							{
								weightedDiscount += productSale.Quantity * productSale.Discount;
							}
							decimal quantitySum = productSales.Sum((ClE_Sale x) => x.Quantity);
							decimal averageDiscount = default(decimal);
							// A pair whose quantities sum to zero contributes 0 but is still
							// counted in discountCount.
							if (quantitySum != decimal.Zero)
							{
								averageDiscount = weightedDiscount / quantitySum;
							}
							discountSum += averageDiscount;
							discountCount++;
							processedProducts.Add((vrlRow.ProductId, vrlRow.DocumentNumber));
						}
						else
						{
							discountSum += vrlRow.Discount;
							discountCount++;
						}
					}
				}
				// With no rows, both totals stay zero and the cell shows 0.
				if (discountSum != decimal.Zero && discountCount != 0)
				{
					discountSum /= discountCount;
				}
				e.Value = discountSum;
			}
			// Only the VAT-rate field continues; every other data field keeps the value already
			// set above or the grid's own value.
			if (e.DataField != fieldVatValue1)
			{
				return;
			}
			decimal vrlVat = 0m;
			List<decimal> vatValues = new List<decimal>();
			using (PivotDrillDownDataSource pivotDrillDownDataSource = e.CreateDrillDownDataSource())
			{
				foreach (PivotDrillDownDataRow row in pivotDrillDownDataSource)
				{
					ClE_Sale sale = SalesDataSource[row.ListSourceRowIndex];
					if (sale != null)
					{
						vatValues.Add(sale.VatValue);
					}
				}
			}
			// With no rows, the cell keeps the grid's own value.
			if (vatValues.Count <= 0)
			{
				return;
			}
			vrlVat = vatValues.First();
			// One common rate is shown as a number; mixed rates turn the cell into a text marker
			// instead of a value.
			if (vatValues.All((decimal x) => x == vrlVat))
			{
				e.Value = vrlVat;
			}
			else
			{
				e.Value = "Różne stawki";
			}
		}

		/// <summary>
		/// components holds the binding source, tooltip controller and error provider created in
		/// InitializeComponent.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-style setup: binds the pivot to bsSales, registers 68 fields, and hooks the
		/// button, Load and CustomCellValue handlers. fieldDate, fieldDate2, fieldQarter, fieldWeek
		/// and fieldDay all read Date with different group intervals. The subgroup fields get
		/// placeholder captions and are hidden from the customization form until UpdateSubgroups
		/// runs. The initial layout puts customer in rows, year in columns, and net, gross and
		/// profit in data.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(UC_Sales));
			bsSales = new BindingSource(components);
			btnLoadData = new SimpleButton();
			frmToolTip = new ToolTipController(components);
			epvError = new DXErrorProvider(components);
			frdatPeriod = new Cl_PeriodEdit();
			labelControl3 = new LabelControl();
			fieldProductSymbol1 = new PivotGridField();
			fieldProductName1 = new PivotGridField();
			fieldProductCategory = new PivotGridField();
			fieldProducer1 = new PivotGridField();
			fieldWarehouse1 = new PivotGridField();
			fieldCustomerSymbol1 = new PivotGridField();
			fieldCustomer1 = new PivotGridField();
			fieldCustomerVatCode = new PivotGridField();
			fieldCity1 = new PivotGridField();
			fieldVoivodship1 = new PivotGridField();
			fieldCountry1 = new PivotGridField();
			fieldRegion1 = new PivotGridField();
			fieldCustomerCategory = new PivotGridField();
			fieldTrade1 = new PivotGridField();
			fieldReceiverSymbol = new PivotGridField();
			fieldReceiver = new PivotGridField();
			fieldReceiverVatCode = new PivotGridField();
			fieldReceiverCity = new PivotGridField();
			fieldReceiverVoidvodeship = new PivotGridField();
			fieldReceiverCountry = new PivotGridField();
			fieldReceiverRegion = new PivotGridField();
			fieldReceiverCategory = new PivotGridField();
			fieldReceiverTrade = new PivotGridField();
			fieldCustomerAttendant = new PivotGridField();
			fieldQuantity1 = new PivotGridField();
			fieldMeasure1 = new PivotGridField();
			fieldNetValue1 = new PivotGridField();
			fieldGrossValue1 = new PivotGridField();
			fieldWarehouseValue1 = new PivotGridField();
			fieldVAT = new PivotGridField();
			fieldProfit1 = new PivotGridField();
			fieldDate1 = new PivotGridField();
			fieldDocumentEngross1 = new PivotGridField();
			fieldVatName1 = new PivotGridField();
			fieldVatValue1 = new PivotGridField();
			fieldDepartment1 = new PivotGridField();
			fieldSupergroup1 = new PivotGridField();
			fieldDocumentCategory = new PivotGridField();
			colSubtitle = new PivotGridField();
			fieldQarter = new PivotGridField();
			fieldDate = new PivotGridField();
			fieldDate2 = new PivotGridField();
			field = new PivotGridField();
			fieldReceiverSubgroupA = new PivotGridField();
			fieldReceiverSubgroupB = new PivotGridField();
			fieldReceiverSubgroupC = new PivotGridField();
			fieldReceiverSubgroupD = new PivotGridField();
			fieldReceiverSubgroupE = new PivotGridField();
			fieldCustomerSubgroupA = new PivotGridField();
			fieldCustomerSubgroupB = new PivotGridField();
			fieldCustomerSubgroupC = new PivotGridField();
			fieldCustomerSubgroupD = new PivotGridField();
			fieldCustomerSubgroupE = new PivotGridField();
			fieldProductSubgroupA = new PivotGridField();
			fieldProductSubgroupB = new PivotGridField();
			fieldProductSubgroupC = new PivotGridField();
			fieldProductSubgroupD = new PivotGridField();
			fieldProductSubgroupE = new PivotGridField();
			fieldDocumentNumer = new PivotGridField();
			fieldRelatedDocumentNumber = new PivotGridField();
			fieldOryginalDocumentNumber = new PivotGridField();
			fieldRelatedDocumentDate = new PivotGridField();
			fieldProductDescription = new PivotGridField();
			fieldDocumenteExpander = new PivotGridField();
			fieldDay = new PivotGridField();
			fieldReceiverAttendant = new PivotGridField();
			fieldWeek = new PivotGridField();
			pivotGridField1 = new PivotGridField();
			fieldDiscount = new PivotGridField();
			((ISupportInitialize)chcChart).BeginInit();
			((ISupportInitialize)pgcAnalysisPivot).BeginInit();
			((ISupportInitialize)grpFilters).BeginInit();
			grpFilters.SuspendLayout();
			((ISupportInitialize)grpChart).BeginInit();
			grpChart.SuspendLayout();
			((ISupportInitialize)grpGrid).BeginInit();
			grpGrid.SuspendLayout();
			((ISupportInitialize)frmSplit).BeginInit();
			((ISupportInitialize)frmSplit.Panel1).BeginInit();
			frmSplit.Panel1.SuspendLayout();
			((ISupportInitialize)frmSplit.Panel2).BeginInit();
			frmSplit.Panel2.SuspendLayout();
			frmSplit.SuspendLayout();
			((ISupportInitialize)frmBasePanelBarManager).BeginInit();
			((ISupportInitialize)bsSales).BeginInit();
			((ISupportInitialize)epvError).BeginInit();
			((ISupportInitialize)frdatPeriod.Properties).BeginInit();
			SuspendLayout();
			chcChart.Legend.MaxHorizontalPercentage = 30.0;
			chcChart.Legend.Name = "Default Legend";
			chcChart.Margin = new Padding(3, 4, 3, 4);
			chcChart.Size = new System.Drawing.Size(1004, 169);
			chcChart.SmallChartText.Text = "Proszę zwiększyć rozmiar wykresu, aby zobaczyć dane w nim zawarte.";
			pgcAnalysisPivot.DataSource = bsSales;
			pgcAnalysisPivot.Fields.AddRange(new PivotGridField[68]
			{
				fieldProductSymbol1,
				fieldProductName1,
				fieldProductCategory,
				fieldProducer1,
				fieldWarehouse1,
				fieldCustomerSymbol1,
				fieldCustomer1,
				fieldCustomerVatCode,
				fieldCity1,
				fieldVoivodship1,
				fieldCountry1,
				fieldRegion1,
				fieldCustomerCategory,
				fieldTrade1,
				fieldReceiverSymbol,
				fieldReceiver,
				fieldReceiverVatCode,
				fieldReceiverCity,
				fieldReceiverVoidvodeship,
				fieldReceiverCountry,
				fieldReceiverRegion,
				fieldReceiverCategory,
				fieldReceiverTrade,
				fieldCustomerAttendant,
				fieldQuantity1,
				fieldMeasure1,
				fieldNetValue1,
				fieldGrossValue1,
				fieldWarehouseValue1,
				fieldVAT,
				fieldProfit1,
				fieldQarter,
				fieldDate,
				fieldDate1,
				fieldDocumentEngross1,
				fieldVatName1,
				fieldVatValue1,
				fieldDepartment1,
				fieldSupergroup1,
				fieldDocumentCategory,
				colSubtitle,
				fieldDate2,
				field,
				fieldReceiverSubgroupA,
				fieldReceiverSubgroupB,
				fieldReceiverSubgroupC,
				fieldReceiverSubgroupD,
				fieldReceiverSubgroupE,
				fieldCustomerSubgroupA,
				fieldCustomerSubgroupB,
				fieldCustomerSubgroupC,
				fieldCustomerSubgroupD,
				fieldCustomerSubgroupE,
				fieldProductSubgroupA,
				fieldProductSubgroupB,
				fieldProductSubgroupC,
				fieldProductSubgroupD,
				fieldProductSubgroupE,
				fieldDocumentNumer,
				fieldRelatedDocumentNumber,
				fieldOryginalDocumentNumber,
				fieldRelatedDocumentDate,
				fieldProductDescription,
				fieldDocumenteExpander,
				fieldDay,
				fieldReceiverAttendant,
				fieldWeek,
				fieldDiscount
			});
			pgcAnalysisPivot.Margin = new Padding(3, 4, 3, 4);
			pgcAnalysisPivot.OptionsBehavior.ApplyBestFitOnFieldDragging = true;
			pgcAnalysisPivot.OptionsChartDataSource.DataProvideMode = PivotChartDataProvideMode.UseCustomSettings;
			pgcAnalysisPivot.OptionsChartDataSource.FieldValuesProvideMode = PivotChartFieldValuesProvideMode.DisplayText;
			pgcAnalysisPivot.OptionsChartDataSource.MaxAllowedPointCountInSeries = 1000;
			pgcAnalysisPivot.OptionsChartDataSource.MaxAllowedSeriesCount = 1000;
			pgcAnalysisPivot.OptionsChartDataSource.ProvideColumnCustomTotals = true;
			pgcAnalysisPivot.OptionsChartDataSource.ProvideColumnGrandTotals = true;
			pgcAnalysisPivot.OptionsChartDataSource.ProvideColumnTotals = true;
			pgcAnalysisPivot.OptionsChartDataSource.ProvideDataFieldsOnSeries = true;
			pgcAnalysisPivot.OptionsChartDataSource.ProvideRowCustomTotals = true;
			pgcAnalysisPivot.OptionsChartDataSource.ProvideRowGrandTotals = true;
			pgcAnalysisPivot.OptionsChartDataSource.ProvideRowTotals = true;
			pgcAnalysisPivot.OptionsDataField.RowHeaderWidth = 125;
			pgcAnalysisPivot.OptionsFilterPopup.ToolbarButtons = (FilterPopupToolbarButtons.ShowOnlyAvailableItems | FilterPopupToolbarButtons.ShowNewValues | FilterPopupToolbarButtons.RadioMode | FilterPopupToolbarButtons.InvertFilter);
			pgcAnalysisPivot.OptionsPrint.PrintFilterHeaders = DefaultBoolean.False;
			pgcAnalysisPivot.OptionsView.RowTreeOffset = 30;
			pgcAnalysisPivot.OptionsView.RowTreeWidth = 600;
			pgcAnalysisPivot.Size = new System.Drawing.Size(1004, 418);
			pgcAnalysisPivot.CustomCellValue += new EventHandler<PivotCellValueEventArgs>(pgcData_CustomCellValue);
			grpFilters.Controls.Add(labelControl3);
			grpFilters.Controls.Add(frdatPeriod);
			grpFilters.Controls.Add(btnLoadData);
			grpFilters.Location = new System.Drawing.Point(0, 24);
			grpFilters.Margin = new Padding(3, 4, 3, 4);
			grpFilters.Size = new System.Drawing.Size(1008, 60);
			grpChart.Margin = new Padding(3, 4, 3, 4);
			grpChart.MinimumSize = new System.Drawing.Size(0, 26);
			grpChart.Size = new System.Drawing.Size(1008, 194);
			ttbPrint.Caption = "Drukuj  ";
			ttbPrint.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("ttbPrint.ImageOptions.Image");
			ttbPrint.ImageOptions.ImageIndex = 0;
			ttbPrintData.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("ttbPrintData.ImageOptions.Image");
			ttbPrintData.ImageOptions.ImageIndex = 2;
			ttbPrintChart.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("ttbPrintChart.ImageOptions.Image");
			ttbPrintChart.ImageOptions.ImageIndex = 1;
			grpGrid.Margin = new Padding(3, 4, 3, 4);
			grpGrid.MinimumSize = new System.Drawing.Size(0, 26);
			grpGrid.Size = new System.Drawing.Size(1008, 443);
			frmSplit.Location = new System.Drawing.Point(0, 84);
			frmSplit.Margin = new Padding(3, 4, 3, 4);
			frmSplit.Size = new System.Drawing.Size(1008, 647);
			frmSplit.SplitterPosition = 443;
			base.barBasePanelToolBoxTop.OptionsBar.AllowQuickCustomization = false;
			base.barBasePanelToolBoxTop.OptionsBar.DisableClose = true;
			base.barBasePanelToolBoxTop.OptionsBar.DisableCustomization = true;
			base.barBasePanelToolBoxTop.OptionsBar.DrawDragBorder = false;
			base.barBasePanelToolBoxTop.OptionsBar.MultiLine = true;
			base.barBasePanelToolBoxTop.OptionsBar.UseWholeRow = true;
			bsSales.DataSource = typeof(ClE_Sale);
			btnLoadData.ImageOptions.Image = Resources.prisma_general_info_16;
			btnLoadData.Location = new System.Drawing.Point(239, 27);
			btnLoadData.Name = "btnLoadData";
			btnLoadData.Size = new System.Drawing.Size(24, 24);
			btnLoadData.TabIndex = 7;
			btnLoadData.ToolTip = "Wczytaj dane";
			btnLoadData.Click += btnLoadData_Click;
			frmToolTip.AutoPopDelay = 2500;
			frmToolTip.CloseOnClick = DefaultBoolean.True;
			frmToolTip.Rounded = true;
			epvError.ContainerControl = this;
			frdatPeriod.IsBeingRestored = false;
			frdatPeriod.Location = new System.Drawing.Point(58, 30);
			frdatPeriod.Name = "frdatPeriod";
			frdatPeriod.Properties.Buttons.AddRange(new EditorButton[1]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			frdatPeriod.SelectedDateFrom = new DateTime(2015, 5, 22, 0, 0, 0, 0);
			frdatPeriod.SelectedDateTo = new DateTime(2015, 5, 23, 0, 0, 0, 0);
			frdatPeriod.Size = new System.Drawing.Size(175, 20);
			frdatPeriod.TabIndex = 8;
			labelControl3.Location = new System.Drawing.Point(20, 33);
			labelControl3.Name = "labelControl3";
			labelControl3.Size = new System.Drawing.Size(32, 13);
			labelControl3.TabIndex = 9;
			labelControl3.Text = "Okres:";
			fieldProductSymbol1.AreaIndex = 0;
			fieldProductSymbol1.Caption = "Symbol towaru";
			fieldProductSymbol1.FieldName = "ProductSymbol";
			fieldProductSymbol1.Name = "fieldProductSymbol1";
			fieldProductSymbol1.OptionsFilter.PopupExcelFilterImmediateUpdate = DefaultBoolean.False;
			fieldProductName1.AreaIndex = 1;
			fieldProductName1.Caption = "Nazwa towaru";
			fieldProductName1.FieldName = "ProductName";
			fieldProductName1.Name = "fieldProductName1";
			fieldProductCategory.AreaIndex = 3;
			fieldProductCategory.Caption = "Grupa towaru";
			fieldProductCategory.FieldName = "ProductCategory";
			fieldProductCategory.Name = "fieldProductCategory";
			fieldProducer1.AreaIndex = 5;
			fieldProducer1.Caption = "Producent";
			fieldProducer1.FieldName = "Producer";
			fieldProducer1.Name = "fieldProducer1";
			fieldWarehouse1.AreaIndex = 6;
			fieldWarehouse1.Caption = "Magazyn";
			fieldWarehouse1.FieldName = "Warehouse";
			fieldWarehouse1.Name = "fieldWarehouse1";
			fieldCustomerSymbol1.AreaIndex = 7;
			fieldCustomerSymbol1.Caption = "Symbol płatnika";
			fieldCustomerSymbol1.FieldName = "CustomerSymbol";
			fieldCustomerSymbol1.Name = "fieldCustomerSymbol1";
			fieldCustomer1.Area = PivotArea.RowArea;
			fieldCustomer1.AreaIndex = 0;
			fieldCustomer1.Caption = "Nazwa płatnika";
			fieldCustomer1.FieldName = "Customer";
			fieldCustomer1.Name = "fieldCustomer1";
			fieldCustomer1.Width = 124;
			fieldCustomerVatCode.AreaIndex = 9;
			fieldCustomerVatCode.Caption = "NIP płatnika";
			fieldCustomerVatCode.FieldName = "CustomerVatCode";
			fieldCustomerVatCode.Name = "fieldCustomerVatCode";
			fieldCity1.AreaIndex = 13;
			fieldCity1.Caption = "Miejscowość płatnika";
			fieldCity1.FieldName = "City";
			fieldCity1.Name = "fieldCity1";
			fieldVoivodship1.AreaIndex = 12;
			fieldVoivodship1.Caption = "Województwo płatnika";
			fieldVoivodship1.FieldName = "Voivodship";
			fieldVoivodship1.Name = "fieldVoivodship1";
			fieldCountry1.AreaIndex = 10;
			fieldCountry1.Caption = "Kraj płatnika";
			fieldCountry1.FieldName = "Country";
			fieldCountry1.Name = "fieldCountry1";
			fieldRegion1.AreaIndex = 11;
			fieldRegion1.Caption = "Region płatnika";
			fieldRegion1.FieldName = "Region";
			fieldRegion1.Name = "fieldRegion1";
			fieldCustomerCategory.AreaIndex = 8;
			fieldCustomerCategory.Caption = "Grupa płatnika";
			fieldCustomerCategory.FieldName = "CustomerCategory";
			fieldCustomerCategory.Name = "fieldCustomerCategory";
			fieldTrade1.AreaIndex = 14;
			fieldTrade1.Caption = "Branża płatnika";
			fieldTrade1.FieldName = "Trade";
			fieldTrade1.Name = "fieldTrade1";
			fieldReceiverSymbol.AreaIndex = 16;
			fieldReceiverSymbol.Caption = "Symbol odbiorcy";
			fieldReceiverSymbol.FieldName = "ReceiverSymbol";
			fieldReceiverSymbol.Name = "fieldReceiverSymbol";
			fieldReceiver.AreaIndex = 17;
			fieldReceiver.Caption = "Nazwa odbiorcy";
			fieldReceiver.FieldName = "Receiver";
			fieldReceiver.Name = "fieldReceiver";
			fieldReceiverVatCode.AreaIndex = 19;
			fieldReceiverVatCode.Caption = "NIP odbiorcy";
			fieldReceiverVatCode.FieldName = "ReceiverVatCode";
			fieldReceiverVatCode.Name = "fieldReceiverVatCode";
			fieldReceiverCity.AreaIndex = 23;
			fieldReceiverCity.Caption = "Miejscowość odbiorcy";
			fieldReceiverCity.FieldName = "ReceiverCity";
			fieldReceiverCity.Name = "fieldReceiverCity";
			fieldReceiverVoidvodeship.AreaIndex = 22;
			fieldReceiverVoidvodeship.Caption = "Województwo odbiorcy";
			fieldReceiverVoidvodeship.FieldName = "ReceiverVoivodeship";
			fieldReceiverVoidvodeship.Name = "fieldReceiverVoidvodeship";
			fieldReceiverCountry.AreaIndex = 20;
			fieldReceiverCountry.Caption = "Kraj odbiorcy";
			fieldReceiverCountry.FieldName = "ReceiverCountry";
			fieldReceiverCountry.Name = "fieldReceiverCountry";
			fieldReceiverRegion.AreaIndex = 21;
			fieldReceiverRegion.Caption = "Region odbiorcy";
			fieldReceiverRegion.FieldName = "ReceiverRegion";
			fieldReceiverRegion.Name = "fieldReceiverRegion";
			fieldReceiverCategory.AreaIndex = 18;
			fieldReceiverCategory.Caption = "Grupa odbiorcy";
			fieldReceiverCategory.FieldName = "ReceiverCategory";
			fieldReceiverCategory.Name = "fieldReceiverCategory";
			fieldReceiverTrade.AreaIndex = 24;
			fieldReceiverTrade.Caption = "Branża odbiorcy";
			fieldReceiverTrade.FieldName = "ReceiverTrade";
			fieldReceiverTrade.Name = "fieldReceiverTrade";
			fieldCustomerAttendant.AreaIndex = 15;
			fieldCustomerAttendant.Caption = "Opiekun płatnika";
			fieldCustomerAttendant.FieldName = "CustomerAttendant";
			fieldCustomerAttendant.Name = "fieldCustomerAttendant";
			fieldQuantity1.AreaIndex = 26;
			fieldQuantity1.Caption = "Ilość";
			fieldQuantity1.CellFormat.FormatString = "f3";
			fieldQuantity1.CellFormat.FormatType = FormatType.Numeric;
			fieldQuantity1.FieldName = "Quantity";
			fieldQuantity1.Name = "fieldQuantity1";
			fieldQuantity1.ValueFormat.FormatString = "f3";
			fieldQuantity1.ValueFormat.FormatType = FormatType.Numeric;
			fieldMeasure1.AreaIndex = 27;
			fieldMeasure1.Caption = "J.m.";
			fieldMeasure1.FieldName = "Measure";
			fieldMeasure1.Name = "fieldMeasure1";
			fieldNetValue1.Area = PivotArea.DataArea;
			fieldNetValue1.AreaIndex = 0;
			fieldNetValue1.Caption = "Netto";
			fieldNetValue1.CellFormat.FormatString = "C2";
			fieldNetValue1.CellFormat.FormatType = FormatType.Custom;
			fieldNetValue1.FieldName = "NetValue";
			fieldNetValue1.Name = "fieldNetValue1";
			fieldNetValue1.Width = 36;
			fieldGrossValue1.Area = PivotArea.DataArea;
			fieldGrossValue1.AreaIndex = 1;
			fieldGrossValue1.Caption = "Brutto";
			fieldGrossValue1.CellFormat.FormatString = "C2";
			fieldGrossValue1.CellFormat.FormatType = FormatType.Custom;
			fieldGrossValue1.FieldName = "GrossValue";
			fieldGrossValue1.Name = "fieldGrossValue1";
			fieldGrossValue1.Width = 39;
			fieldWarehouseValue1.AreaIndex = 28;
			fieldWarehouseValue1.Caption = "Wartość magazynowa";
			fieldWarehouseValue1.CellFormat.FormatString = "C2";
			fieldWarehouseValue1.CellFormat.FormatType = FormatType.Custom;
			fieldWarehouseValue1.FieldName = "WarehouseValue";
			fieldWarehouseValue1.Name = "fieldWarehouseValue1";
			fieldVAT.AreaIndex = 36;
			fieldVAT.Caption = "VAT";
			fieldVAT.CellFormat.FormatString = "c2";
			fieldVAT.CellFormat.FormatType = FormatType.Numeric;
			fieldVAT.FieldName = "VAT";
			fieldVAT.Name = "fieldVAT";
			fieldProfit1.Area = PivotArea.DataArea;
			fieldProfit1.AreaIndex = 2;
			fieldProfit1.Caption = "Zysk";
			fieldProfit1.CellFormat.FormatString = "C2";
			fieldProfit1.CellFormat.FormatType = FormatType.Custom;
			fieldProfit1.FieldName = "Profit";
			fieldProfit1.Name = "fieldProfit1";
			fieldProfit1.Width = 31;
			fieldDate1.AreaIndex = 31;
			fieldDate1.Caption = "Data";
			fieldDate1.FieldName = "Date";
			fieldDate1.ValueFormat.FormatString = "d";
			fieldDate1.ValueFormat.FormatType = FormatType.DateTime;
			fieldDate1.Name = "fieldDate1";
			fieldDocumentEngross1.AreaIndex = 29;
			fieldDocumentEngross1.Caption = "Wystawił";
			fieldDocumentEngross1.FieldName = "DocumentEngross";
			fieldDocumentEngross1.Name = "fieldDocumentEngross1";
			fieldVatName1.AreaIndex = 37;
			fieldVatName1.Caption = "Stawka VAT";
			fieldVatName1.FieldName = "VatName";
			fieldVatName1.Name = "fieldVatName1";
			fieldVatValue1.AreaIndex = 38;
			fieldVatValue1.Caption = "Wartość stawki VAT";
			fieldVatValue1.CellFormat.FormatString = "{0:f2} %";
			fieldVatValue1.CellFormat.FormatType = FormatType.Numeric;
			fieldVatValue1.FieldName = "VatValue";
			fieldVatValue1.Name = "fieldVatValue1";
			fieldVatValue1.ValueFormat.FormatString = "{0:f2} %";
			fieldVatValue1.ValueFormat.FormatType = FormatType.Numeric;
			fieldDepartment1.AreaIndex = 30;
			fieldDepartment1.Caption = "Oddział";
			fieldDepartment1.FieldName = "Department";
			fieldDepartment1.Name = "fieldDepartment1";
			fieldSupergroup1.AreaIndex = 4;
			fieldSupergroup1.Caption = "Nadgrupa towaru";
			fieldSupergroup1.FieldName = "Supergroup";
			fieldSupergroup1.Name = "fieldSupergroup1";
			fieldDocumentCategory.AreaIndex = 41;
			fieldDocumentCategory.Caption = "Kategoria";
			fieldDocumentCategory.FieldName = "DocumentCategory";
			fieldDocumentCategory.Name = "fieldDocumentCategory";
			colSubtitle.AreaIndex = 42;
			colSubtitle.Caption = "Podtytuł dokumentu";
			colSubtitle.FieldName = "Subtitle";
			colSubtitle.Name = "colSubtitle";
			fieldQarter.AreaIndex = 35;
			fieldQarter.Caption = "Kwartał";
			fieldQarter.FieldName = "Date";
			fieldQarter.GroupInterval = PivotGroupInterval.DateQuarter;
			fieldQarter.Name = "fieldQarter";
			fieldQarter.UnboundFieldName = "fieldQarter";
			fieldQarter.ValueFormat.FormatString = "{0}. kwartał";
			fieldQarter.ValueFormat.FormatType = FormatType.Numeric;
			fieldDate.Area = PivotArea.ColumnArea;
			fieldDate.AreaIndex = 0;
			fieldDate.Caption = "Rok";
			fieldDate.FieldName = "Date";
			fieldDate.GroupInterval = PivotGroupInterval.DateYear;
			fieldDate.Name = "fieldDate";
			fieldDate.UnboundFieldName = "fieldDate";
			fieldDate.Width = 20;
			fieldDate2.AreaIndex = 34;
			fieldDate2.Caption = "Miesiąc";
			fieldDate2.FieldName = "Date";
			fieldDate2.GroupInterval = PivotGroupInterval.DateMonth;
			fieldDate2.Name = "fieldDate2";
			fieldDate2.UnboundFieldName = "fieldDate2";
			fieldDate2.UseNativeFormat = DefaultBoolean.False;
			fieldDate2.ValueFormat.FormatString = "MMMM";
			fieldDate2.ValueFormat.FormatType = FormatType.DateTime;
			field.AreaIndex = 39;
			field.Caption = "Marża";
			field.CellFormat.FormatString = "p2";
			field.CellFormat.FormatType = FormatType.Numeric;
			field.Name = "field";
			fieldReceiverSubgroupA.AreaIndex = 43;
			fieldReceiverSubgroupA.Caption = "ReceiverSubgroupA";
			fieldReceiverSubgroupA.FieldName = "ReceiverSubgroups.SubgroupA";
			fieldReceiverSubgroupA.Name = "fieldReceiverSubgroupA";
			fieldReceiverSubgroupA.Options.ShowInCustomizationForm = false;
			fieldReceiverSubgroupB.AreaIndex = 44;
			fieldReceiverSubgroupB.Caption = "ReceiverSubgroupB";
			fieldReceiverSubgroupB.FieldName = "ReceiverSubgroups.SubgroupB";
			fieldReceiverSubgroupB.Name = "fieldReceiverSubgroupB";
			fieldReceiverSubgroupB.Options.ShowInCustomizationForm = false;
			fieldReceiverSubgroupC.AreaIndex = 45;
			fieldReceiverSubgroupC.Caption = "ReceiverSubgroupC";
			fieldReceiverSubgroupC.FieldName = "ReceiverSubgroups.SubgroupC";
			fieldReceiverSubgroupC.Name = "fieldReceiverSubgroupC";
			fieldReceiverSubgroupC.Options.ShowInCustomizationForm = false;
			fieldReceiverSubgroupD.AreaIndex = 46;
			fieldReceiverSubgroupD.Caption = "ReceiverSubgroupD";
			fieldReceiverSubgroupD.FieldName = "ReceiverSubgroups.SubgroupD";
			fieldReceiverSubgroupD.Name = "fieldReceiverSubgroupD";
			fieldReceiverSubgroupD.Options.ShowInCustomizationForm = false;
			fieldReceiverSubgroupE.AreaIndex = 47;
			fieldReceiverSubgroupE.Caption = "ReceiverSubgroupE";
			fieldReceiverSubgroupE.FieldName = "ReceiverSubgroups.SubgroupE";
			fieldReceiverSubgroupE.Name = "fieldReceiverSubgroupE";
			fieldReceiverSubgroupE.Options.ShowInCustomizationForm = false;
			fieldCustomerSubgroupA.AreaIndex = 48;
			fieldCustomerSubgroupA.Caption = "CustomerSubgroupA";
			fieldCustomerSubgroupA.FieldName = "CustomerSubgroups.SubgroupA";
			fieldCustomerSubgroupA.Name = "fieldCustomerSubgroupA";
			fieldCustomerSubgroupA.Options.ShowInCustomizationForm = false;
			fieldCustomerSubgroupB.AreaIndex = 49;
			fieldCustomerSubgroupB.Caption = "CustomerSubgroupB";
			fieldCustomerSubgroupB.FieldName = "CustomerSubgroups.SubgroupB";
			fieldCustomerSubgroupB.Name = "fieldCustomerSubgroupB";
			fieldCustomerSubgroupB.Options.ShowInCustomizationForm = false;
			fieldCustomerSubgroupC.AreaIndex = 50;
			fieldCustomerSubgroupC.Caption = "CustomerSubgroupC";
			fieldCustomerSubgroupC.FieldName = "CustomerSubgroups.SubgroupC";
			fieldCustomerSubgroupC.Name = "fieldCustomerSubgroupC";
			fieldCustomerSubgroupC.Options.ShowInCustomizationForm = false;
			fieldCustomerSubgroupD.AreaIndex = 51;
			fieldCustomerSubgroupD.Caption = "CustomerSubgroupD";
			fieldCustomerSubgroupD.FieldName = "CustomerSubgroups.SubgroupD";
			fieldCustomerSubgroupD.Name = "fieldCustomerSubgroupD";
			fieldCustomerSubgroupD.Options.ShowInCustomizationForm = false;
			fieldCustomerSubgroupE.AreaIndex = 52;
			fieldCustomerSubgroupE.Caption = "CustomerSubgroupE";
			fieldCustomerSubgroupE.FieldName = "CustomerSubgroups.SubgroupE";
			fieldCustomerSubgroupE.Name = "fieldCustomerSubgroupE";
			fieldCustomerSubgroupE.Options.ShowInCustomizationForm = false;
			fieldProductSubgroupA.AreaIndex = 53;
			fieldProductSubgroupA.Caption = "ProductSubgroupA";
			fieldProductSubgroupA.FieldName = "ProductSubgroups.SubgroupA";
			fieldProductSubgroupA.Name = "fieldProductSubgroupA";
			fieldProductSubgroupA.Options.ShowInCustomizationForm = false;
			fieldProductSubgroupB.AreaIndex = 54;
			fieldProductSubgroupB.Caption = "ProductSubgroupB";
			fieldProductSubgroupB.FieldName = "ProductSubgroups.SubgroupB";
			fieldProductSubgroupB.Name = "fieldProductSubgroupB";
			fieldProductSubgroupB.Options.ShowInCustomizationForm = false;
			fieldProductSubgroupC.AreaIndex = 55;
			fieldProductSubgroupC.Caption = "ProductSubgroupC";
			fieldProductSubgroupC.FieldName = "ProductSubgroups.SubgroupC";
			fieldProductSubgroupC.Name = "fieldProductSubgroupC";
			fieldProductSubgroupC.Options.ShowInCustomizationForm = false;
			fieldProductSubgroupD.AreaIndex = 56;
			fieldProductSubgroupD.Caption = "ProductSubgroupD";
			fieldProductSubgroupD.FieldName = "ProductSubgroups.SubgroupD";
			fieldProductSubgroupD.Name = "fieldProductSubgroupD";
			fieldProductSubgroupD.Options.ShowInCustomizationForm = false;
			fieldProductSubgroupE.AreaIndex = 57;
			fieldProductSubgroupE.Caption = "ProductSubgroupE";
			fieldProductSubgroupE.FieldName = "ProductSubgroups.SubgroupE";
			fieldProductSubgroupE.Name = "fieldProductSubgroupE";
			fieldProductSubgroupE.Options.ShowInCustomizationForm = false;
			fieldDocumentNumer.AreaIndex = 58;
			fieldDocumentNumer.Caption = "Numer dokumentu";
			fieldDocumentNumer.FieldName = "DocumentNumber";
			fieldDocumentNumer.Name = "fieldDocumentNumer";
			fieldRelatedDocumentNumber.AreaIndex = 60;
			fieldRelatedDocumentNumber.Caption = "Numer dokumentu powiązanego";
			fieldRelatedDocumentNumber.FieldName = "RelatedDocumentNumber";
			fieldRelatedDocumentNumber.Name = "fieldRelatedDocumentNumber";
			fieldOryginalDocumentNumber.AreaIndex = 59;
			fieldOryginalDocumentNumber.Caption = "Numer oryginalny dokumentu powiązanego";
			fieldOryginalDocumentNumber.FieldName = "OryginalDocumentNumber";
			fieldOryginalDocumentNumber.Name = "fieldOryginalDocumentNumber";
			fieldRelatedDocumentDate.AreaIndex = 62;
			fieldRelatedDocumentDate.Caption = "Data powiązanego zamówienia";
			fieldRelatedDocumentDate.FieldName = "RelatedDocumentDate";
			fieldRelatedDocumentDate.Name = "fieldRelatedDocumentDate";
			fieldProductDescription.AreaIndex = 2;
			fieldProductDescription.Caption = "Opis Towaru";
			fieldProductDescription.FieldName = "ProductDescription";
			fieldProductDescription.Name = "fieldProductDescription";
			fieldDocumenteExpander.AreaIndex = 61;
			fieldDocumenteExpander.Caption = "Rozszerzenia numerów dokumentów";
			fieldDocumenteExpander.FieldName = "DocumenteExpander";
			fieldDocumenteExpander.Name = "fieldDocumenteExpander";
			fieldDay.AreaIndex = 32;
			fieldDay.Caption = "Dzień";
			fieldDay.FieldName = "Date";
			fieldDay.GroupInterval = PivotGroupInterval.DateDayOfWeek;
			fieldDay.Name = "fieldDay";
			fieldDay.UnboundFieldName = "fieldDay";
			fieldReceiverAttendant.AreaIndex = 25;
			fieldReceiverAttendant.Caption = "Opiekun odbiorcy";
			fieldReceiverAttendant.FieldName = "ReceiverAttendant";
			fieldReceiverAttendant.Name = "fieldReceiverAttendant";
			fieldWeek.AreaIndex = 33;
			fieldWeek.Caption = "Tydzień";
			fieldWeek.FieldName = "Date";
			fieldWeek.GroupInterval = PivotGroupInterval.DateWeekOfYear;
			fieldWeek.Name = "fieldWeek";
			fieldWeek.UnboundFieldName = "fieldWeek";
			fieldWeek.ValueFormat.FormatString = "{0}. tydzień";
			fieldWeek.ValueFormat.FormatType = FormatType.Numeric;
			pivotGridField1.AreaIndex = 39;
			pivotGridField1.Caption = "Marża";
			pivotGridField1.CellFormat.FormatString = "p2";
			pivotGridField1.CellFormat.FormatType = FormatType.Numeric;
			pivotGridField1.Name = "pivotGridField1";
			fieldDiscount.AreaIndex = 40;
			fieldDiscount.Caption = "Rabat";
			fieldDiscount.CellFormat.FormatString = "{0:f2} %";
			fieldDiscount.CellFormat.FormatType = FormatType.Numeric;
			fieldDiscount.Name = "fieldDiscount";
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			base.Margin = new Padding(3);
			base.Name = "UC_Sales";
			base.Size = new System.Drawing.Size(1008, 731);
			base.Load += UC_Sales_Load;
			((ISupportInitialize)chcChart).EndInit();
			((ISupportInitialize)pgcAnalysisPivot).EndInit();
			((ISupportInitialize)grpFilters).EndInit();
			grpFilters.ResumeLayout(false);
			grpFilters.PerformLayout();
			((ISupportInitialize)grpChart).EndInit();
			grpChart.ResumeLayout(false);
			((ISupportInitialize)grpGrid).EndInit();
			grpGrid.ResumeLayout(false);
			((ISupportInitialize)frmSplit.Panel1).EndInit();
			frmSplit.Panel1.ResumeLayout(false);
			((ISupportInitialize)frmSplit.Panel2).EndInit();
			frmSplit.Panel2.ResumeLayout(false);
			((ISupportInitialize)frmSplit).EndInit();
			frmSplit.ResumeLayout(false);
			((ISupportInitialize)frmBasePanelBarManager).EndInit();
			((ISupportInitialize)bsSales).EndInit();
			((ISupportInitialize)epvError).EndInit();
			((ISupportInitialize)frdatPeriod.Properties).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
