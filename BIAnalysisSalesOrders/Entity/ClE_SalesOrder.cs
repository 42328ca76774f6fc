/*
 * Carries one sales order row as the procedure returns it. Document, product, producer, customer,
 * receiver, position and VAT values are plain properties, and three ClE_Subgroups objects hold up
 * to five subgroup texts each. The mapper sets properties only for non-null columns, so unset ones
 * keep their defaults.
 */
using System;

using BIAnalysisCommon.Entity;

namespace BIAnalysisSalesOrders.Entity
{
    public class ClE_SalesOrder
    {
        /// <summary>
        /// Creates the three subgroup holders up front so that the mapper can assign SubgroupA
        /// through SubgroupE directly, without checking for null.
        /// </summary>
        public ClE_SalesOrder()
        {
            ProductSubgroups = new ClE_Subgroups();
            CustomerSubgroups = new ClE_Subgroups();
            ReceiverSubgroups = new ClE_Subgroups();
        }

        public int DocumentId { get; set; }
        public string DocumentNumber { get; set; }
        /// <summary>
        /// Holds the raw status code. A value of 0 means the column was null, since the status
        /// table has no key 0.
        /// </summary>
        public int DocumentStatus { get; set; }
        /// <summary>
        /// Set only together with DocumentStatus, from the mapper's fixed code table, and stays
        /// null when the status is null.
        /// </summary>
        public string DocumentStatusName { get; set; }
        /// <summary>
        /// An empty string rather than null means the symbol existed but ShowProductSymbol was off.
        /// </summary>
        public string ProductSymbol { get; set; }
        public string ProductName { get; set; }
        public string ProductDescription { get; set; }
        public string ProductGroupName { get; set; }
        public string ProductSuperGroupName { get; set; }
        public string ProducerSymbol { get; set; }
        public string ProducerName { get; set; }
        public string CustomerSymbol { get; set; }
        public string CustomerName { get; set; }
        public string CustomerNIP { get; set; }
        public string CustomerCity { get; set; }
        public string CustomerVoi { get; set; }
        public string CustomerCountry { get; set; }
        public string CustomerRegion { get; set; }
        public string CustomerGroup { get; set; }
        public string CustomerTrade { get; set; }
        public string CustomerAttendant { get; set; }
        public string ReceiverSymbol { get; set; }
        public string ReceiverName { get; set; }
        public string ReceiverNIP { get; set; }
        public string ReceiverCity { get; set; }
        public string ReceiverVoi { get; set; }
        public string ReceiverCountry { get; set; }
        public string ReceiverRegion { get; set; }
        public string ReceiverGroup { get; set; }
        public string ReceiverTrade { get; set; }
        public string ReceiverAttendant { get; set; }
        public decimal PositionQuantity { get; set; }
        public decimal PostionNetPrice { get; set; }
        public decimal PostionGrossPrice { get; set; }
        public string PositionUnit { get; set; }
        public decimal PositionDiscount { get; set; }
        public string DocumentIssuer { get; set; }
        /// <summary>
        /// DateTime.MinValue here means the document date column was null.
        /// </summary>
        public DateTime DocumentDate { get; set; }
        public decimal WarehouseValue { get; set; }
        public decimal Vat { get; set; }
        public string VatName { get; set; }
        public decimal VatRate { get; set; }
        public string DocumentCategory { get; set; }
        public string WarehouseName { get; set; }
        public string Department { get; set; }
        public ClE_Subgroups ProductSubgroups { get; set; }
        public ClE_Subgroups CustomerSubgroups { get; set; }
        public ClE_Subgroups ReceiverSubgroups { get; set; }
    }
}
