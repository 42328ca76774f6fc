/*
 * Reads sales order rows for a date range from the stored procedure sp_bia_SalesOrders and turns
 * each row into a ClE_SalesOrder. Three overloads of one static method share the work. The
 * overload without a connection argument picks a connection from program settings, and the
 * connection-string overload opens its own; both end in the SqlConnection overload, which runs the
 * procedure and maps the columns. Program-wide settings decide the command timeout and whether
 * product symbol and name are kept, and the caller's flag decides which set of subgroup columns is
 * read. No state is kept between calls, and each call builds and returns a fresh list.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;

using BIAnalysisSalesOrders.Entity;

namespace BIAnalysisSalesOrders.Business
{
    /// <summary>
    /// Holds only static data-access methods and is never instantiated here; callers pick an
    /// overload by how they supply the connection.
    /// </summary>
    public class ClM_SalesOrders
    {
        /// <summary>
        /// Chooses the connection from program settings and delegates to the SqlConnection
        /// overload. When UseDifferentServer is set, it uses a new connection from
        /// Cl_ConnectionCreator and disposes it when the call returns, so each call pays for its
        /// own connection. Otherwise the connection comes from elmeTia's Cl_Connection, and that
        /// wrapper is disposed after the call. In both cases the list is fully built before
        /// disposal, so the returned objects stay usable afterwards.
        /// </summary>
        public static List<ClE_SalesOrder> sp_bia_SalesOrders(DateTime vrpDateFrom, DateTime vrpDateTo,
            bool vrpUseSubgroupDescription, int vrpUserId)
        {
            if (BIAnalysisCommon.Parameters.Cl_ProgramParameters.UseDifferentServer)
            {
                BIAnalysisCommon.Utilities.Cl_ConnectionCreator lclConnectionCreator = new BIAnalysisCommon.Utilities.Cl_ConnectionCreator();
                using (SqlConnection lclNewConnection = lclConnectionCreator.GetNewOpenedConnection())
                    return sp_bia_SalesOrders(lclNewConnection, vrpDateFrom, vrpDateTo, vrpUseSubgroupDescription, vrpUserId);
            }
            // Disposal at the end of this block applies to the Cl_Connection wrapper. The
            // SqlConnection from GetConnection is passed on as it is, and it must already be open
            // for ExecuteReader to succeed.
            using (elmeTia.Utilities.Cl_Connection lclConnection = new elmeTia.Utilities.Cl_Connection())
                return sp_bia_SalesOrders(lclConnection.GetConnection(), vrpDateFrom, vrpDateTo, vrpUseSubgroupDescription, vrpUserId);
        }

        /// <summary>
        /// Opens a connection from the given string, runs the query on it, and closes it through
        /// the using block once the list is built. Open throws for an unreachable server or a bad
        /// string before any command is created, and that exception reaches the caller unchanged.
        /// </summary>
        public static List<ClE_SalesOrder> sp_bia_SalesOrders(string vrpConnectionString, DateTime vrpDateFrom, DateTime vrpDateTo,
            bool vrpUseSubgroupDescription, int vrpUserId)
        {
            using (SqlConnection lclConnection = new SqlConnection(vrpConnectionString))
            {
                lclConnection.Open();
                return sp_bia_SalesOrders(lclConnection, vrpDateFrom, vrpDateTo, vrpUseSubgroupDescription, vrpUserId);
            }
        }

        /// <summary>
        /// Runs sp_bia_SalesOrders on a connection that the caller has already opened and owns;
        /// this method neither opens nor closes it. Rows come back in the order the procedure
        /// yields them, one ClE_SalesOrder per row, with no grouping or de-duplication, so two rows
        /// for the same DocumentId give two entries. Any exception from execution, a missing column
        /// or a conversion stops the load and propagates, and no partial list is returned.
        /// </summary>
        public static List<ClE_SalesOrder> sp_bia_SalesOrders(SqlConnection vrpConnection, DateTime vrpDateFrom, DateTime vrpDateTo,
            bool vrpUseSubgroupDescription, int vrpUserId)
        {
            List<ClE_SalesOrder> lclSalesOrders = new List<ClE_SalesOrder>();
            ClE_SalesOrder lclSalesOrder = null;
            // Translates the numeric DocumentStatus into the display text stored in
            // DocumentStatusName, and it is rebuilt on every call. Only the keys 2, 5, 6, 7 and 8
            // exist, so the procedure must return just these codes for non-null statuses. The
            // indexer throws KeyNotFoundException for any other code, for example a status of 3.
            Dictionary<int, string> lclDocumentStatusesDictionary = new Dictionary<int, string>();
            lclDocumentStatusesDictionary.Add(2, "Unieważniony");
            lclDocumentStatusesDictionary.Add(5, "Zamówienie nie zrealizowane");
            lclDocumentStatusesDictionary.Add(6, "Zamówienie nie zrealizowane bez rezerwacji");
            lclDocumentStatusesDictionary.Add(7, "Zamówienie nie zrealizowane z rezerwacją");
            lclDocumentStatusesDictionary.Add(8, "Zamówienie zrealizowane");

            // With CommandType.StoredProcedure the text is a procedure name and the parameters are
            // sent by name, so their order in the collection does not matter.
            SqlCommand lclCommand = new SqlCommand("sp_bia_SalesOrders");
            // CommandTimeout is in seconds, and a value of zero means the command waits without
            // limit.
            lclCommand.CommandTimeout = BIAnalysisCommon.Parameters.Cl_ProgramParameters.Timeout;
            lclCommand.CommandType = CommandType.StoredProcedure;

            // The parameters are typed explicitly rather than inferred from their values.
            // SqlDbType.DateTime cannot hold values earlier than the SQL Server datetime minimum,
            // so passing DateTime.MinValue as a bound fails when the command executes.
            SqlParameter lclDateFrom = new SqlParameter("@DateFrom", SqlDbType.DateTime);
            lclDateFrom.Direction = ParameterDirection.Input;
            SqlParameter lclDateTo = new SqlParameter("@DateTo", SqlDbType.DateTime);
            lclDateTo.Direction = ParameterDirection.Input;
            SqlParameter lclUserId = new SqlParameter("@UserId", SqlDbType.Int);
            lclUserId.Direction = ParameterDirection.Input;

            lclCommand.Parameters.Add(lclDateFrom);
            lclCommand.Parameters.Add(lclDateTo);
            lclCommand.Parameters.Add(lclUserId);
            lclCommand.Connection = vrpConnection;
            lclDateFrom.Value = vrpDateFrom;
            lclDateTo.Value = vrpDateTo;
            lclUserId.Value = vrpUserId;

            // The reader moves forward one row at a time, and the using block disposes it even
            // when a mapping step throws. An empty result set skips the loop, so the method
            // returns an empty list, never null.
            using (SqlDataReader lclReader = lclCommand.ExecuteReader())
            {
                while (lclReader.Read())
                {
                    // A new object is needed for each row because the list stores references;
                    // reusing one instance would leave every entry pointing at the last row's
                    // values.
                    lclSalesOrder = new ClE_SalesOrder();
                    // Each column is copied only when it is not DBNull, so a null column leaves
                    // the property at its default: 0 for ints and decimals, null for strings and
                    // DateTime.MinValue for DocumentDate. The name indexer throws
                    // IndexOutOfRangeException if the procedure stops returning a column that is
                    // read here.
                    if (lclReader["DocumentId"] != DBNull.Value)
                        lclSalesOrder.DocumentId = Convert.ToInt32(lclReader["DocumentId"]);
                    if (lclReader["DocumentNumber"] != DBNull.Value)
                        lclSalesOrder.DocumentNumber = Convert.ToString(lclReader["DocumentNumber"]);
                    if (lclReader["DocumentStatus"] != DBNull.Value)
                    {
                        lclSalesOrder.DocumentStatus = Convert.ToInt32(lclReader["DocumentStatus"]);
                        // Status 8, for example, gets the text stored under key 8. A null
                        // DocumentStatus skips the lookup and leaves DocumentStatus at 0 and
                        // DocumentStatusName at null.
                        lclSalesOrder.DocumentStatusName = lclDocumentStatusesDictionary[lclSalesOrder.DocumentStatus];
                    }
                    if (lclReader["ProductSymbol"] != DBNull.Value)
                    {
                        // When ShowProductSymbol is off, the symbol is blanked to an empty string,
                        // but only for rows that have one. A DBNull symbol stays null whatever the
                        // setting, so consumers may see both null and empty values.
                        if (BIAnalysisCommon.Parameters.Cl_ProgramParameters.ShowProductSymbol)
                            lclSalesOrder.ProductSymbol = Convert.ToString(lclReader["ProductSymbol"]);
                        else
                            lclSalesOrder.ProductSymbol = string.Empty;
                    }
                    if (lclReader["ProductName"] != DBNull.Value)
                    {
                        // ShowProductName follows the same rule: the name becomes an empty string
                        // when hidden and stays null when the column is DBNull.
                        if (BIAnalysisCommon.Parameters.Cl_ProgramParameters.ShowProductName)
                            lclSalesOrder.ProductName = Convert.ToString(lclReader["ProductName"]);
                        else
                            lclSalesOrder.ProductName = string.Empty;
                    }
                    if (lclReader["ProductDescription"] != DBNull.Value)
                        lclSalesOrder.ProductDescription = Convert.ToString(lclReader["ProductDescription"]);
                    if (lclReader["ProductGroupName"] != DBNull.Value)
                        lclSalesOrder.ProductGroupName = Convert.ToString(lclReader["ProductGroupName"]);
                    if (lclReader["ProductSuperGroupName"] != DBNull.Value)
                        lclSalesOrder.ProductSuperGroupName = Convert.ToString(lclReader["ProductSuperGroupName"]);
                    if (lclReader["ProducerSymbol"] != DBNull.Value)
                        lclSalesOrder.ProducerSymbol = Convert.ToString(lclReader["ProducerSymbol"]);
                    if (lclReader["ProducerName"] != DBNull.Value)
                        lclSalesOrder.ProducerName = Convert.ToString(lclReader["ProducerName"]);
                    if (lclReader["CustomerSymbol"] != DBNull.Value)
                        lclSalesOrder.CustomerSymbol = Convert.ToString(lclReader["CustomerSymbol"]);
                    if (lclReader["CustomerName"] != DBNull.Value)
                        lclSalesOrder.CustomerName = Convert.ToString(lclReader["CustomerName"]);
                    if (lclReader["CustomerNIP"] != DBNull.Value)
                        lclSalesOrder.CustomerNIP = Convert.ToString(lclReader["CustomerNIP"]);
                    if (lclReader["CustomerCity"] != DBNull.Value)
                        lclSalesOrder.CustomerCity = Convert.ToString(lclReader["CustomerCity"]);
                    if (lclReader["CustomerVoi"] != DBNull.Value)
                        lclSalesOrder.CustomerVoi = Convert.ToString(lclReader["CustomerVoi"]);
                    if (lclReader["CustomerCountry"] != DBNull.Value)
                        lclSalesOrder.CustomerCountry = Convert.ToString(lclReader["CustomerCountry"]);
                    if (lclReader["CustomerRegion"] != DBNull.Value)
                        lclSalesOrder.CustomerRegion = Convert.ToString(lclReader["CustomerRegion"]);
                    if (lclReader["CustomerGroup"] != DBNull.Value)
                        lclSalesOrder.CustomerGroup = Convert.ToString(lclReader["CustomerGroup"]);
                    if (lclReader["CustomerTrade"] != DBNull.Value)
                        lclSalesOrder.CustomerTrade = Convert.ToString(lclReader["CustomerTrade"]);
                    if (lclReader["CustomerAttendant"] != DBNull.Value)
                        lclSalesOrder.CustomerAttendant = Convert.ToString(lclReader["CustomerAttendant"]);
                    if (lclReader["ReceiverSymbol"] != DBNull.Value)
                        lclSalesOrder.ReceiverSymbol = Convert.ToString(lclReader["ReceiverSymbol"]);
                    if (lclReader["ReceiverName"] != DBNull.Value)
                        lclSalesOrder.ReceiverName = Convert.ToString(lclReader["ReceiverName"]);
                    if (lclReader["ReceiverNIP"] != DBNull.Value)
                        lclSalesOrder.ReceiverNIP = Convert.ToString(lclReader["ReceiverNIP"]);
                    if (lclReader["ReceiverCity"] != DBNull.Value)
                        lclSalesOrder.ReceiverCity = Convert.ToString(lclReader["ReceiverCity"]);
                    if (lclReader["ReceiverVoi"] != DBNull.Value)
                        lclSalesOrder.ReceiverVoi = Convert.ToString(lclReader["ReceiverVoi"]);
                    if (lclReader["ReceiverCountry"] != DBNull.Value)
                        lclSalesOrder.ReceiverCountry = Convert.ToString(lclReader["ReceiverCountry"]);
                    if (lclReader["ReceiverRegion"] != DBNull.Value)
                        lclSalesOrder.ReceiverRegion = Convert.ToString(lclReader["ReceiverRegion"]);
                    if (lclReader["ReceiverGroup"] != DBNull.Value)
                        lclSalesOrder.ReceiverGroup = Convert.ToString(lclReader["ReceiverGroup"]);
                    if (lclReader["ReceiverTrade"] != DBNull.Value)
                        lclSalesOrder.ReceiverTrade = Convert.ToString(lclReader["ReceiverTrade"]);
                    if (lclReader["ReceiverAttendant"] != DBNull.Value)
                        lclSalesOrder.ReceiverAttendant = Convert.ToString(lclReader["ReceiverAttendant"]);
                    // Quantity, prices, discount, warehouse value, Vat and VatRate go through
                    // Convert.ToDecimal, which accepts any numeric type the reader returns.
                    if (lclReader["PositionQuantity"] != DBNull.Value)
                        lclSalesOrder.PositionQuantity = Convert.ToDecimal(lclReader["PositionQuantity"]);
                    if (lclReader["PostionNetPrice"] != DBNull.Value)
                        lclSalesOrder.PostionNetPrice = Convert.ToDecimal(lclReader["PostionNetPrice"]);
                    if (lclReader["PostionGrossPrice"] != DBNull.Value)
                        lclSalesOrder.PostionGrossPrice = Convert.ToDecimal(lclReader["PostionGrossPrice"]);
                    if (lclReader["PositionUnit"] != DBNull.Value)
                        lclSalesOrder.PositionUnit = Convert.ToString(lclReader["PositionUnit"]);
                    if (lclReader["PositionDiscount"] != DBNull.Value)
                        lclSalesOrder.PositionDiscount = Convert.ToDecimal(lclReader["PositionDiscount"]);
                    if (lclReader["DocumentIssuer"] != DBNull.Value)
                        lclSalesOrder.DocumentIssuer = Convert.ToString(lclReader["DocumentIssuer"]);
                    if (lclReader["DocumentDate"] != DBNull.Value)
                        lclSalesOrder.DocumentDate = Convert.ToDateTime(lclReader["DocumentDate"]);
                    if (lclReader["WarehouseValue"] != DBNull.Value)
                        lclSalesOrder.WarehouseValue = Convert.ToDecimal(lclReader["WarehouseValue"]);
                    if (lclReader["Vat"] != DBNull.Value)
                        lclSalesOrder.Vat = Convert.ToDecimal(lclReader["Vat"]);
                    if (lclReader["VatName"] != DBNull.Value)
                        lclSalesOrder.VatName = Convert.ToString(lclReader["VatName"]);
                    if (lclReader["VatRate"] != DBNull.Value)
                        lclSalesOrder.VatRate = Convert.ToDecimal(lclReader["VatRate"]);
                    if (lclReader["DocumentCategory"] != DBNull.Value)
                        lclSalesOrder.DocumentCategory = Convert.ToString(lclReader["DocumentCategory"]);
                    if (lclReader["WarehouseName"] != DBNull.Value)
                        lclSalesOrder.WarehouseName = Convert.ToString(lclReader["WarehouseName"]);
                    if (lclReader["Department"] != DBNull.Value)
                        lclSalesOrder.Department = Convert.ToString(lclReader["Department"]);
                    // The flag picks one of two column sets for the same three ClE_Subgroups
                    // objects. False reads psn1-psn5, csn1-csn5 and rsn1-rsn5, and true reads
                    // psd1-psd5, csd1-csd5 and rsd1-rsd5. Only the chosen set is read, so only
                    // that set must be present in the result. The ClE_SalesOrder constructor has
                    // already created the three subgroup objects, which is why no null check is
                    // needed here.
                    if (!vrpUseSubgroupDescription)
                    {
                        // Column suffixes map by position: 1 goes to SubgroupA and 2 to SubgroupB,
                        // through 5 to SubgroupE, for product, customer and receiver alike.
                        if (lclReader["psn1"] != DBNull.Value)
                            lclSalesOrder.ProductSubgroups.SubgroupA = Convert.ToString(lclReader["psn1"]);
                        if (lclReader["psn2"] != DBNull.Value)
                            lclSalesOrder.ProductSubgroups.SubgroupB = Convert.ToString(lclReader["psn2"]);
                        if (lclReader["psn3"] != DBNull.Value)
                            lclSalesOrder.ProductSubgroups.SubgroupC = Convert.ToString(lclReader["psn3"]);
                        if (lclReader["psn4"] != DBNull.Value)
                            lclSalesOrder.ProductSubgroups.SubgroupD = Convert.ToString(lclReader["psn4"]);
                        if (lclReader["psn5"] != DBNull.Value)
                            lclSalesOrder.ProductSubgroups.SubgroupE = Convert.ToString(lclReader["psn5"]);

                        if (lclReader["csn1"] != DBNull.Value)
                            lclSalesOrder.CustomerSubgroups.SubgroupA = Convert.ToString(lclReader["csn1"]);
                        if (lclReader["csn2"] != DBNull.Value)
                            lclSalesOrder.CustomerSubgroups.SubgroupB = Convert.ToString(lclReader["csn2"]);
                        if (lclReader["csn3"] != DBNull.Value)
                            lclSalesOrder.CustomerSubgroups.SubgroupC = Convert.ToString(lclReader["csn3"]);
                        if (lclReader["csn4"] != DBNull.Value)
                            lclSalesOrder.CustomerSubgroups.SubgroupD = Convert.ToString(lclReader["csn4"]);
                        if (lclReader["csn5"] != DBNull.Value)
                            lclSalesOrder.CustomerSubgroups.SubgroupE = Convert.ToString(lclReader["csn5"]);

                        if (lclReader["rsn1"] != DBNull.Value)
                            lclSalesOrder.ReceiverSubgroups.SubgroupA = Convert.ToString(lclReader["rsn1"]);
                        if (lclReader["rsn2"] != DBNull.Value)
                            lclSalesOrder.ReceiverSubgroups.SubgroupB = Convert.ToString(lclReader["rsn2"]);
                        if (lclReader["rsn3"] != DBNull.Value)
                            lclSalesOrder.ReceiverSubgroups.SubgroupC = Convert.ToString(lclReader["rsn3"]);
                        if (lclReader["rsn4"] != DBNull.Value)
                            lclSalesOrder.ReceiverSubgroups.SubgroupD = Convert.ToString(lclReader["rsn4"]);
                        if (lclReader["rsn5"] != DBNull.Value)
                            lclSalesOrder.ReceiverSubgroups.SubgroupE = Convert.ToString(lclReader["rsn5"]);
                    }
                    else
                    {
                        // This branch uses the same positional mapping, taken from the psd, csd
                        // and rsd columns.
                        if (lclReader["psd1"] != DBNull.Value)
                            lclSalesOrder.ProductSubgroups.SubgroupA = Convert.ToString(lclReader["psd1"]);
                        if (lclReader["psd2"] != DBNull.Value)
                            lclSalesOrder.ProductSubgroups.SubgroupB = Convert.ToString(lclReader["psd2"]);
                        if (lclReader["psd3"] != DBNull.Value)
                            lclSalesOrder.ProductSubgroups.SubgroupC = Convert.ToString(lclReader["psd3"]);
                        if (lclReader["psd4"] != DBNull.Value)
                            lclSalesOrder.ProductSubgroups.SubgroupD = Convert.ToString(lclReader["psd4"]);
                        if (lclReader["psd5"] != DBNull.Value)
                            lclSalesOrder.ProductSubgroups.SubgroupE = Convert.ToString(lclReader["psd5"]);

                        if (lclReader["csd1"] != DBNull.Value)
                            lclSalesOrder.CustomerSubgroups.SubgroupA = Convert.ToString(lclReader["csd1"]);
                        if (lclReader["csd2"] != DBNull.Value)
                            lclSalesOrder.CustomerSubgroups.SubgroupB = Convert.ToString(lclReader["csd2"]);
                        if (lclReader["csd3"] != DBNull.Value)
                            lclSalesOrder.CustomerSubgroups.SubgroupC = Convert.ToString(lclReader["csd3"]);
                        if (lclReader["csd4"] != DBNull.Value)
                            lclSalesOrder.CustomerSubgroups.SubgroupD = Convert.ToString(lclReader["csd4"]);
                        if (lclReader["csd5"] != DBNull.Value)
                            lclSalesOrder.CustomerSubgroups.SubgroupE = Convert.ToString(lclReader["csd5"]);

                        if (lclReader["rsd1"] != DBNull.Value)
                            lclSalesOrder.ReceiverSubgroups.SubgroupA = Convert.ToString(lclReader["rsd1"]);
                        if (lclReader["rsd2"] != DBNull.Value)
                            lclSalesOrder.ReceiverSubgroups.SubgroupB = Convert.ToString(lclReader["rsd2"]);
                        if (lclReader["rsd3"] != DBNull.Value)
                            lclSalesOrder.ReceiverSubgroups.SubgroupC = Convert.ToString(lclReader["rsd3"]);
                        if (lclReader["rsd4"] != DBNull.Value)
                            lclSalesOrder.ReceiverSubgroups.SubgroupD = Convert.ToString(lclReader["rsd4"]);
                        if (lclReader["rsd5"] != DBNull.Value)
                            lclSalesOrder.ReceiverSubgroups.SubgroupE = Convert.ToString(lclReader["rsd5"]);
                    }

                    lclSalesOrders.Add(lclSalesOrder);
                }
                lclReader.Close();
            }
            // Ownership of the list passes to the caller. The reader is closed by this point, but
            // the connection is left as the caller gave it.
            return lclSalesOrders;
        }
    }
}
