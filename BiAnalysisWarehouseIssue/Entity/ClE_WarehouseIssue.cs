/*
 * Holds one mapped row of the warehouse issue result: product, warehouse, receiver and document
 * fields plus three subgroup sets. ClM_WarehouseIssue fills it property by property. It has no
 * logic beyond creating the subgroup objects, so any column the loader skips keeps its property's
 * default.
 */
using System;
using System.Collections.Concurrent;
using BIAnalysisCommon.Entity;

namespace BiAnalysisWarehouseIssue.Entity
{
    public class ClE_WarehouseIssue
    {
        #region Properties

        public string ProductSymbol { get; set; }
        public string ProductName { get; set; }
        public string ProductCategory { get; set; }
        public string Producer { get; set; }
        public string Warehouse { get; set; }

        public string ReceiverSymbol { get; set; }
        public string Receiver { get; set; }
        public string ReceiverVatCode { get; set; }
        public string ReceiverCity { get; set; }
        public string ReceiverVoivodeship { get; set; }
        public string ReceiverCountry { get; set; }
        public string ReceiverRegion { get; set; }
        public string ReceiverCategory { get; set; }
        public string ReceiverTrade { get; set; }
        public string Attendant { get; set; }

        /// <summary>
        /// Numeric and date properties are value types, so a NULL source column shows as 0 or
        /// DateTime.MinValue rather than as an empty value.
        /// </summary>
        public decimal Quantity { get; set; }
        public string Measure { get; set; }
        public decimal QuantityInBasicUnitOfMeasure { get; set; }
        public decimal WarehouseValue { get; set; }
        public DateTime Date { get; set; }

        public string DocumentEngross { get; set; }
        public string Department { get; set; }
        public string Supergroup { get; set; }
        public string DocumentCategory { get; set; }
        public string Subtitle { get; set; }
        /// <summary>
        /// DocumentType keeps the raw code and DocumentTypeName its short name from the loader's
        /// lookup. Both stay unset together when the code is NULL.
        /// </summary>
        public int DocumentType { get; set; }
        public string DocumentTypeName { get; set; }

        public ClE_Subgroups ProductSubgroups { get; set; }
        public ClE_Subgroups CustomerSubgroups { get; set; }
        public ClE_Subgroups ReceiverSubgroups { get; set; }
        public string ProductDescription { get; set; }
        public string DocumenteEpander { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Creates the three subgroup sets up front because the loader writes straight into their
        /// SubgroupA to SubgroupE properties. Without them every subgroup assignment would hit a
        /// null reference.
        /// </summary>
        public ClE_WarehouseIssue()
        {
            this.ProductSubgroups = new ClE_Subgroups();
            this.CustomerSubgroups = new ClE_Subgroups();
            this.ReceiverSubgroups = new ClE_Subgroups();
        }
        #endregion
    }
}
