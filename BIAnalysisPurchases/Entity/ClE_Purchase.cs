/*
 * Holds one row of the purchases result: product, customer, location, document, amount and VAT
 * data, plus two subgroup sets. All properties are plain auto-properties with no validation.
 * Value-type properties keep 0 or DateTime.MinValue when the source column is null, and string
 * properties stay null.
 */
using System;
using BIAnalysisCommon.Entity;

namespace BIAnalysisPurchases.Entity
{
    public class ClE_Purchase
    {
        #region Constructors Region

        /// <summary>
        /// Creates both subgroup containers up front so that code filling SubgroupA to SubgroupE
        /// never meets a null container. Replacing either one via its setter with null would undo
        /// this.
        /// </summary>
        public ClE_Purchase()
        {
            CustomerSubgroups = new ClE_Subgroups();
            ProductSubgroups = new ClE_Subgroups();
        }

        #endregion

        #region Properties Region

        public int ProductId { get; set; }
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
        public string City { get ; set; }
        public string Trade { get; set; }
        public string Attendant { get ; set; }
        public string Department { get; set; }
        public string Warehouse { get; set; }

        /// <summary>
        /// DateTime.MinValue here means no issue date was supplied.
        /// </summary>
        public DateTime Date { get; set; }

        public int DocumentId { get ; set; }

        public decimal Quantity { get; set; }
        public string Measure { get; set; }
        public decimal NetValue { get; set; }
        public decimal GrossValue { get; set; }
        public decimal WarehouseValue { get; set; }

        public decimal Discount { get; set; }
        public decimal VAT { get; set; }
        public decimal Profit { get ; set; }

        public string VatName { get ; set; }
        public decimal VatValue { get ; set; }

        public string DocumentCategory { get ; set; }
        public string Subtitle { get; set; }

        /// <summary>
        /// Each set holds five subgroup slots, A to E, filled either from names or from
        /// descriptions depending on the caller's choice.
        /// </summary>
        public ClE_Subgroups CustomerSubgroups { get; set; }
        public ClE_Subgroups ProductSubgroups { get; set; }
        public string ProductDescription { get; set; }

        public string DocumenteEpander { get; set; }

        #endregion
    }
}
