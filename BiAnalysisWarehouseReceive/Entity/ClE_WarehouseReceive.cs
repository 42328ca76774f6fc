/*
 * Plain data holder for one receipt row as filled by ClM_WarehouseReceive: text fields for the
 * product, customer, location, document and warehouse, plus date, quantity and value figures. The
 * constructor creates both subgroup holders so the loader can write SubgroupA to SubgroupE without
 * null checks. Every other member is an auto-property left at its default until set.
 */
using DevExpress.XtraPivotGrid;
using System;

namespace BiAnalysisWarehouseReceive.Entity
{
    public class ClE_WarehouseReceive
    {
        public ClE_WarehouseReceive()
        {
            CustomerSubgroups = new BIAnalysisCommon.Entity.ClE_Subgroups();
            ProductSubgroups = new BIAnalysisCommon.Entity.ClE_Subgroups();
        }

        public string ProductSymbol { get; set; }
        public string ProductName { get; set; }
        public string ProductCategory { get; set; }
        public string SupplierProductSymbol { get; set; }
        public string Producer { get; set; }
        public string Supergroup { get; set; }
        public string CustomerSymbol { get; set; }
        public string CustomerName { get; set; }
        public string CustomerVatCode { get; set; }
        public string CustomerCategory { get; set; }
        public string Country { get; set; }
        public string Region { get; set; }
        public string Voivoidship { get; set; }
        public string City { get; set; }
        public string Trade { get; set; }
        public string Attendant { get; set; }
        public string Department { get; set; }
        public string Warehouse { get; set; }
        public DateTime Date { get; set; }
        public decimal Quantity { get; set; }
        public string Measure { get; set; }
        public decimal WarehouseValue { get; set; }
        public decimal Profit { get; set; }
        public string DocumentCategory { get; set; }
        public string Subtitle { get; set; }
        /// <summary>
        /// DocumentTypeValue keeps the raw dok_Typ code and DocumentTypeName holds its short name
        /// from the loader's dictionary. The loader always sets both together.
        /// </summary>
        public int DocumentTypeValue { get; set; }
        public string DocumentTypeName { get; set; }
        public BIAnalysisCommon.Entity.ClE_Subgroups CustomerSubgroups { get; set; }
        public BIAnalysisCommon.Entity.ClE_Subgroups ProductSubgroups { get; set; }
        public string ProductDescription { get; set; }
        public string DocumenteExpander { get; set; }
    }
}
