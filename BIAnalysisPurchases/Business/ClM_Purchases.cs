/*
 * Loads purchase rows for a date range by running the stored procedure sp_bia_Purchases and
 * mapping each result row into a ClE_Purchase. Three overloads work together, and the two without
 * a SqlConnection only arrange a connection before handing it to the SqlConnection overload, which
 * does all the work. The parameterless-connection overload picks the connection source from
 * Cl_ProgramParameters.UseDifferentServer, and the string overload opens its own connection.
 * Global flags in Cl_ProgramParameters set the command timeout and can blank out product text
 * fields. The vrpUseSubgroupDescription argument selects which of two column sets fill the
 * subgroup slots.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using elmeTia.Utilities;
using BIAnalysisCommon.Utilities;
using BIAnalysisPurchases.Entity;
using BIAnalysisCommon.Parameters;

namespace BIAnalysisPurchases.Business
{
    public class ClM_Purchases
    {
        #region Static Methods Region

        /// <summary>
        /// Entry point that needs no connection from the caller. When UseDifferentServer is true it
        /// uses a connection from Cl_ConnectionCreator; otherwise it uses the one held by
        /// Cl_Connection. In both cases the connection object is disposed when its using block
        /// ends.
        /// </summary>
        public static List<ClE_Purchase> sp_bia_Purchases(DateTime vrpDateFrom, DateTime vrpDateTo, bool vrpUseSubgroupDescription, int vrpUserId)
        {

            // The return inside this branch means the Cl_Connection path below never runs for a
            // different server. The using disposes lcNewConnection even if the query throws.
            if (Cl_ProgramParameters.UseDifferentServer == true)
            {
                Cl_ConnectionCreator lcConnectionCreator = new Cl_ConnectionCreator();
                // The worker overload never calls Open, so this connection must already be open or
                // ExecuteReader fails.
                using (SqlConnection lcNewConnection = lcConnectionCreator.GetNewOpenedConnection())
                    return ClM_Purchases.sp_bia_Purchases(lcNewConnection, vrpDateFrom, vrpDateTo, vrpUseSubgroupDescription, vrpUserId);
            }

            //Open the connection
            using (Cl_Connection lcConnection = new Cl_Connection())
            {
                // The connection is handed over without being opened here, so it must already be
                // open. The using disposes the Cl_Connection only after the whole list has been
                // built.
                return ClM_Purchases.sp_bia_Purchases(lcConnection.GetConnection(), vrpDateFrom, vrpDateTo, vrpUseSubgroupDescription, vrpUserId);
            }
        }

        /// <summary>
        /// Overload for callers that hold only a connection string. It owns the connection for the
        /// length of one query.
        /// </summary>
        public static List<ClE_Purchase> sp_bia_Purchases(string vrpConnectionString, DateTime vrpDateFrom, DateTime vrpDateTo, bool vrpUseSubgroupDescription, int vrpUserId)
        {
            using (SqlConnection lcConnection = new SqlConnection(vrpConnectionString))
            {
                // Open is required here because the worker overload assumes an open connection.
                // Closing it when the using ends leaves the returned list intact, because every
                // row has already been copied into entity objects.
                lcConnection.Open();
                return ClM_Purchases.sp_bia_Purchases(lcConnection, vrpDateFrom, vrpDateTo, vrpUseSubgroupDescription, vrpUserId);
            }
        }

        /// <summary>
        /// Core worker. It runs the procedure on a connection the caller has already opened and
        /// owns, and it never closes or disposes that connection. It returns an empty list when the
        /// procedure yields no rows. The dates are passed through unchecked, so a DateFrom later
        /// than DateTo reaches the procedure as is.
        /// </summary>
        public static List<ClE_Purchase> sp_bia_Purchases(SqlConnection vrpConnection, DateTime vrpDateFrom, DateTime vrpDateTo, bool vrpUseSubgroupDescription, int vrpUserId)
        {
            //Create Purchases List
            List<ClE_Purchase> lcPurchaseList = new List<ClE_Purchase>();

            ClE_Purchase lcPurchase = null;

            SqlCommand lcCommand = null;
            SqlParameter lcParameterDateFrom = null;

            lcCommand = new SqlCommand();
            // CommandTimeout is in seconds. In ADO.NET a value of 0 means the command waits
            // without limit.
            lcCommand.CommandTimeout = Cl_ProgramParameters.Timeout;
            // With CommandType.StoredProcedure, CommandText is taken as a procedure name, and the
            // parameters below are bound to it by name.
            lcCommand.CommandText = "sp_bia_Purchases";
            lcCommand.CommandType = CommandType.StoredProcedure;

            // Only the two dates and the user id are sent. vrpUseSubgroupDescription is never
            // passed to the procedure and is used only when reading rows. Reading a column by name
            // throws IndexOutOfRangeException when that column is absent. The result set must
            // therefore contain every column read below, including both the psn/csn and psd/csd
            // sets.
            lcParameterDateFrom = new SqlParameter("@DateFrom", SqlDbType.DateTime);
            lcParameterDateFrom.Direction = ParameterDirection.Input;

            SqlParameter lcParameterDateTo = new SqlParameter("@DateTo", SqlDbType.DateTime);
            lcParameterDateTo.Direction = ParameterDirection.Input;

            SqlParameter lcParameterUserId = new SqlParameter("@UserId", SqlDbType.Int);
            lcParameterUserId.Direction = ParameterDirection.Input;

            lcCommand.Parameters.Add(lcParameterDateFrom);
            lcCommand.Parameters.Add(lcParameterDateTo);
            lcCommand.Parameters.Add(lcParameterUserId);

            lcCommand.Connection = vrpConnection;

            // Values are assigned after the parameters are added to the command. This still works
            // because they are read only when ExecuteReader runs.
            lcParameterDateFrom.Value = vrpDateFrom;
            lcParameterDateTo.Value = vrpDateTo;
            lcParameterUserId.Value = vrpUserId;

            using (SqlDataReader lcReader = lcCommand.ExecuteReader())
            {
                while (lcReader.Read())
                {
                    // A new entity is created for each row. Its constructor creates both subgroup
                    // containers, so the subgroup assignments below never hit a null container.
                    lcPurchase = new ClE_Purchase();
                    // Every column follows the same rule: a DBNull leaves the property at its
                    // default. That default is 0 for numbers, null for strings and
                    // DateTime.MinValue for Date. Convert.ToInt32 throws OverflowException if a
                    // value does not fit in an int.
                    if (lcReader["tw_Id"] != DBNull.Value)
                    {
                        lcPurchase.ProductId = Convert.ToInt32(lcReader["tw_Id"]);
                    }
                    if (lcReader["tw_Symbol"] != DBNull.Value)
                    {
                        // The Show flags apply only when the column holds a value. With
                        // ShowProductSymbol false, a symbol such as "ABC" becomes an empty string,
                        // but a DBNull symbol stays null. Consumers can therefore see either "" or
                        // null for a hidden field.
                        if (Cl_ProgramParameters.ShowProductSymbol == true)
                        {
                            lcPurchase.ProductSymbol = Convert.ToString(lcReader["tw_Symbol"]);
                        }
                        else
                        {
                            lcPurchase.ProductSymbol = string.Empty;
                        }
                    }
                    if (lcReader["tw_Nazwa"] != DBNull.Value)
                    {
                        // Same hiding rule as the symbol: a hidden name becomes an empty string,
                        // while a database null stays null.
                        if (Cl_ProgramParameters.ShowProductName == true)
                        {
                            lcPurchase.ProductName = Convert.ToString(lcReader["tw_Nazwa"]);
                        }
                        else
                        {
                            lcPurchase.ProductName = string.Empty;
                        }
                    }
                    // ProductCategory, Producer, Supergroup and the customer and location fields
                    // below have no Show flag and are always copied when not null.
                    if (lcReader["grt_Nazwa"] != DBNull.Value)
                    {
                        lcPurchase.ProductCategory = Convert.ToString(lcReader["grt_Nazwa"]);
                    }
                    if (lcReader["tw_DostSymbol"] != DBNull.Value)
                    {
                        // ShowProductDeliverSymbol hides SupplierProductSymbol with the same rule:
                        // empty string when hidden, null when the column is null.
                        if (Cl_ProgramParameters.ShowProductDeliverSymbol == true)
                        {
                            lcPurchase.SupplierProductSymbol = Convert.ToString(lcReader["tw_DostSymbol"]);
                        }
                        else
                        {
                            lcPurchase.SupplierProductSymbol = string.Empty;
                        }
                    }
                    if (lcReader["producer"] != DBNull.Value)
                    {
                        lcPurchase.Producer = Convert.ToString(lcReader["producer"]);
                    }
                    if (lcReader["sg_name"] != DBNull.Value)
                    {
                        lcPurchase.Supergroup = Convert.ToString(lcReader["sg_name"]);
                    }
                    if (lcReader["kh_Symbol"] != DBNull.Value)
                    {
                        lcPurchase.CustomerSymbol = Convert.ToString(lcReader["kh_Symbol"]);
                    }
                    if (lcReader["adr_Nazwa"] != DBNull.Value)
                    {
                        lcPurchase.CustomerName = Convert.ToString(lcReader["adr_Nazwa"]);
                    }
                    if (lcReader["grk_Nazwa"] != DBNull.Value)
                    {
                        lcPurchase.CustomerCategory = Convert.ToString(lcReader["grk_Nazwa"]);
                    }
                    if (lcReader["pa_Nazwa"] != DBNull.Value)
                    {
                        lcPurchase.Country = Convert.ToString(lcReader["pa_Nazwa"]);
                    }
                    if (lcReader["reg_Nazwa"] != DBNull.Value)
                    {
                        lcPurchase.Region = Convert.ToString(lcReader["reg_Nazwa"]);
                    }
                    if (lcReader["woj_Nazwa"] != DBNull.Value)
                    {
                        lcPurchase.Voivoidship = Convert.ToString(lcReader["woj_Nazwa"]);
                    }
                    if (lcReader["adr_Miejscowosc"] != DBNull.Value)
                    {
                        lcPurchase.City = Convert.ToString(lcReader["adr_Miejscowosc"]);
                    }
                    if (lcReader["bra_Nazwa"] != DBNull.Value)
                    {
                        lcPurchase.Trade = Convert.ToString(lcReader["bra_Nazwa"]);
                    }
                    if (lcReader["attendant"] != DBNull.Value)
                    {
                        lcPurchase.Attendant = Convert.ToString(lcReader["attendant"]);
                    }

                    if (lcReader["de_name"] != DBNull.Value)
                    {
                        lcPurchase.Department = Convert.ToString(lcReader["de_name"]);
                    }

                    if (lcReader["dok_NrRoz"] != DBNull.Value)
                    {
                        // DocumenteEpander receives dok_NrRoz unchanged.
                        lcPurchase.DocumenteEpander = Convert.ToString(lcReader["dok_NrRoz"]);
                    }

                    if (lcReader["mag_Nazwa"] != DBNull.Value)
                    {
                        lcPurchase.Warehouse = Convert.ToString(lcReader["mag_Nazwa"]);
                    }
                    if (lcReader["dok_DataWyst"] != DBNull.Value)
                    {
                        // A null issue date leaves Date at DateTime.MinValue. Code that groups or
                        // filters by date will see that value rather than a missing one.
                        lcPurchase.Date = Convert.ToDateTime(lcReader["dok_DataWyst"]);
                    }
                    if (lcReader["dok_Id"] != DBNull.Value)
                    {
                        lcPurchase.DocumentId = Convert.ToInt32(lcReader["dok_Id"]);
                    }
                    // Quantity and the money columns are read as decimal with Convert.ToDecimal. A
                    // null amount leaves 0, which is indistinguishable from a real zero once in
                    // the entity.
                    if (lcReader["ob_Ilosc"] != DBNull.Value)
                    {
                        lcPurchase.Quantity = Convert.ToDecimal(lcReader["ob_Ilosc"]);
                    }
                    if (lcReader["ob_Jm"] != DBNull.Value)
                    {
                        lcPurchase.Measure = Convert.ToString(lcReader["ob_Jm"]);
                    }
                    if (lcReader["ob_WartNetto"] != DBNull.Value)
                    {
                        lcPurchase.NetValue = Convert.ToDecimal(lcReader["ob_WartNetto"]);
                    }
                    if (lcReader["ob_WartoscBrutto"] != DBNull.Value)
                    {
                        lcPurchase.GrossValue = Convert.ToDecimal(lcReader["ob_WartoscBrutto"]);
                    }
                    if (lcReader["ob_WartMag"] != DBNull.Value)
                    {
                        lcPurchase.WarehouseValue = Convert.ToDecimal(lcReader["ob_WartMag"]);
                    }
                    if (lcReader["ob_Rabat"] != DBNull.Value)
                    {
                        lcPurchase.Discount = Convert.ToDecimal(lcReader["ob_Rabat"]);
                    }
                    if (lcReader["VAT"] != DBNull.Value)
                    {
                        lcPurchase.VAT = Convert.ToDecimal(lcReader["VAT"]);
                    }
                    // Profit is taken as the procedure returns it; nothing is computed here.
                    if (lcReader["profit"] != DBNull.Value)
                    {
                        lcPurchase.Profit = Convert.ToDecimal(lcReader["profit"]);
                    }
                    if (lcReader["vat_Nazwa"] != DBNull.Value)
                    {
                        lcPurchase.VatName = Convert.ToString(lcReader["vat_Nazwa"]);
                    }
                    if (lcReader["vat_Stawka"] != DBNull.Value)
                    {
                        // VatValue is filled from vat_Stawka, while VAT is filled from a separate
                        // VAT column; the two are not derived from each other here.
                        lcPurchase.VatValue = Convert.ToDecimal(lcReader["vat_Stawka"]);
                    }
                    if (lcReader["kat_Nazwa"] != DBNull.Value)
                    {
                        lcPurchase.DocumentCategory = Convert.ToString(lcReader["kat_Nazwa"]);
                    }
                    if (lcReader["dok_Podtytul"] != DBNull.Value)
                    {
                        lcPurchase.Subtitle = Convert.ToString(lcReader["dok_Podtytul"]);
                    }
                    if (lcReader["adr_NIP"] != DBNull.Value)
                    {
                        lcPurchase.CustomerVatCode = Convert.ToString(lcReader["adr_NIP"]);
                    }
                    if (lcReader["tw_Opis"] != DBNull.Value)
                    {
                        // ShowProductDescription hides the description with the same
                        // empty-string-versus-null rule as the other product fields.
                        if (Cl_ProgramParameters.ShowProductDescription == true)
                        {
                            lcPurchase.ProductDescription = Convert.ToString(lcReader["tw_Opis"]);
                        }
                        else
                        {
                            lcPurchase.ProductDescription = string.Empty;
                        }
                    }

                    // Both branches fill the same SubgroupA to SubgroupE slots, so consumers see
                    // one shape whichever column set is chosen. With vrpUseSubgroupDescription
                    // false, psn1 to psn5 go to product subgroups A to E and csn1 to csn5 go to
                    // customer subgroups A to E. With true, the psd and csd columns are used
                    // instead; for example, psd3 goes to ProductSubgroups.SubgroupC.
                    if (vrpUseSubgroupDescription == false)
                    {
                        if (lcReader["psn1"] != DBNull.Value)
                        {
                            lcPurchase.ProductSubgroups.SubgroupA = Convert.ToString(lcReader["psn1"]);
                        }
                        if (lcReader["psn2"] != DBNull.Value)
                        {
                            lcPurchase.ProductSubgroups.SubgroupB = Convert.ToString(lcReader["psn2"]);
                        }
                        if (lcReader["psn3"] != DBNull.Value)
                        {
                            lcPurchase.ProductSubgroups.SubgroupC = Convert.ToString(lcReader["psn3"]);
                        }
                        if (lcReader["psn4"] != DBNull.Value)
                        {
                            lcPurchase.ProductSubgroups.SubgroupD = Convert.ToString(lcReader["psn4"]);
                        }
                        if (lcReader["psn5"] != DBNull.Value)
                        {
                            lcPurchase.ProductSubgroups.SubgroupE = Convert.ToString(lcReader["psn5"]);
                        }

                        if (lcReader["csn1"] != DBNull.Value)
                        {
                            lcPurchase.CustomerSubgroups.SubgroupA = Convert.ToString(lcReader["csn1"]);
                        }
                        if (lcReader["csn2"] != DBNull.Value)
                        {
                            lcPurchase.CustomerSubgroups.SubgroupB = Convert.ToString(lcReader["csn2"]);
                        }
                        if (lcReader["csn3"] != DBNull.Value)
                        {
                            lcPurchase.CustomerSubgroups.SubgroupC = Convert.ToString(lcReader["csn3"]);
                        }
                        if (lcReader["csn4"] != DBNull.Value)
                        {
                            lcPurchase.CustomerSubgroups.SubgroupD = Convert.ToString(lcReader["csn4"]);
                        }
                        if (lcReader["csn5"] != DBNull.Value)
                        {
                            lcPurchase.CustomerSubgroups.SubgroupE = Convert.ToString(lcReader["csn5"]);
                        }
                    }
                    else
                    {
                        if (lcReader["psd1"] != DBNull.Value)
                        {
                            lcPurchase.ProductSubgroups.SubgroupA = Convert.ToString(lcReader["psd1"]);
                        }
                        if (lcReader["psd2"] != DBNull.Value)
                        {
                            lcPurchase.ProductSubgroups.SubgroupB = Convert.ToString(lcReader["psd2"]);
                        }
                        if (lcReader["psd3"] != DBNull.Value)
                        {
                            lcPurchase.ProductSubgroups.SubgroupC = Convert.ToString(lcReader["psd3"]);
                        }
                        if (lcReader["psd4"] != DBNull.Value)
                        {
                            lcPurchase.ProductSubgroups.SubgroupD = Convert.ToString(lcReader["psd4"]);
                        }
                        if (lcReader["psd5"] != DBNull.Value)
                        {
                            lcPurchase.ProductSubgroups.SubgroupE = Convert.ToString(lcReader["psd5"]);
                        }

                        if (lcReader["csd1"] != DBNull.Value)
                        {
                            lcPurchase.CustomerSubgroups.SubgroupA = Convert.ToString(lcReader["csd1"]);
                        }
                        if (lcReader["csd2"] != DBNull.Value)
                        {
                            lcPurchase.CustomerSubgroups.SubgroupB = Convert.ToString(lcReader["csd2"]);
                        }
                        if (lcReader["csd3"] != DBNull.Value)
                        {
                            lcPurchase.CustomerSubgroups.SubgroupC = Convert.ToString(lcReader["csd3"]);
                        }
                        if (lcReader["csd4"] != DBNull.Value)
                        {
                            lcPurchase.CustomerSubgroups.SubgroupD = Convert.ToString(lcReader["csd4"]);
                        }
                        if (lcReader["csd5"] != DBNull.Value)
                        {
                            lcPurchase.CustomerSubgroups.SubgroupE = Convert.ToString(lcReader["csd5"]);
                        }
                    }
                    // Rows are appended in the order the reader returns them, so the list order is
                    // the procedure's result order.
                    lcPurchaseList.Add(lcPurchase);
                }

                lcReader.Close();
            }
            // The list is complete and no longer depends on the reader or the connection once it
            // is returned.
            return lcPurchaseList;
        }

        #endregion
    }
}
