/*
 * Loads warehouse receipt rows for a date range by running the stored procedure
 * sp_bia_WarehouseReceive and turning each result row into a ClE_WarehouseReceive. Two entry
 * overloads only obtain a connection, one from program settings and one from a connection string,
 * and forward to the SqlConnection overload, which does all the reading. Cl_ProgramParameters is
 * read throughout: it picks the connection source and the command timeout, and decides whether the
 * product symbol, name and description are copied or blanked. The caller's flag chooses which of
 * two column sets fills the product and customer subgroups.
 */
using BiAnalysisWarehouseReceive.Entity;
using BIAnalysisCommon.Entity;
using BIAnalysisCommon.Parameters;
using BIAnalysisCommon.Utilities;
using elmeTia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BiAnalysisWarehouseReceive.Business
{
    /// <summary>
    /// Holds no state, because each call creates its own command and list, so an instance can be
    /// reused or created per call as the presenter does.
    /// </summary>
    public class ClM_WarehouseReceive
    {
        /// <summary>
        /// Picks the connection by Cl_ProgramParameters.UseDifferentServer and disposes it through
        /// using once the list is built. Unlike the connection-string overload it has no catch, so
        /// a failed open or read propagates to the caller.
        /// </summary>
        public List<ClE_WarehouseReceive> LoadWarehouseReceive(DateTime vrpDateFrom, DateTime vrpDateTo,
        bool vrpUseSubgroupDescription, int vrpUserId)
        {
            if (Cl_ProgramParameters.UseDifferentServer)
            {
                // The reading overload never calls Open, so the connection must arrive already
                // open; the other branch relies on Cl_Connection.GetConnection for the same.
                using (SqlConnection vlpConnection = new Cl_ConnectionCreator().GetNewOpenedConnection())
                    return LoadWarehouseReceive(vlpConnection, vrpDateFrom, vrpDateTo, vrpUseSubgroupDescription, vrpUserId);
            }
            else
            {
                using (Cl_Connection vlpConnection = new Cl_Connection())
                {
                    return LoadWarehouseReceive(vlpConnection.GetConnection(), vrpDateFrom, vrpDateTo, vrpUseSubgroupDescription, vrpUserId);
                }
            }
        }

        /// <summary>
        /// Opens its own connection from the string. Any exception, whether from Open or from
        /// reading rows, becomes an error message box and a null result, so callers of this
        /// overload must handle null as well as an empty list.
        /// </summary>
        public List<ClE_WarehouseReceive> LoadWarehouseReceive(String vrpConnectionString, DateTime vrpDateFrom, DateTime vrpDateTo,
            bool vrpUseSubgroupDescription, int vrpUserId)
        {
            using (SqlConnection vlpConnection = new SqlConnection(vrpConnectionString))
            {
                try
                {
                    vlpConnection.Open();
                    return LoadWarehouseReceive(vlpConnection, vrpDateFrom, vrpDateTo, vrpUseSubgroupDescription, vrpUserId);
                }
                catch (Exception)
                {
                    // The message asks the user to check the name and availability of the linked
                    // database. The exception itself is not kept.
                    BIAnalysisCommon.Cl_Common.Messages.Error("Sprawdź poprawność nazwy powiązanej bazy danych oraz jej dostępność", E_WhitespaceCharacterType.Space);
                    return null;
                }
            }
        }

        /// <summary>
        /// Does the actual work on a caller-owned connection that must already be open, and does
        /// not close it. Each reader row becomes one new entity. A column is copied only when it is
        /// not DBNull, so a null column leaves the property at its default: null for strings, 0 for
        /// decimals and DateTime.MinValue for Date.
        /// </summary>
        public List<ClE_WarehouseReceive> LoadWarehouseReceive(SqlConnection vrpConnection, DateTime vrpDateFrom, DateTime vrpDateTo,
        bool vrpUseSubgroupDescription, int vrpUserId)
        {
            // Maps dok_Typ codes to the short names stored in DocumentTypeName. Only these four
            // keys exist, so the procedure must return only 9, 10, 12 or 35; any other value makes
            // the indexer throw KeyNotFoundException and stops the whole load. Example: dok_Typ 10
            // gives DocumentTypeValue 10 and DocumentTypeName PZ.
            Dictionary<int, string> vlpDocTypes = new Dictionary<int, string>();
            vlpDocTypes.Add(9, "MM");
            vlpDocTypes.Add(10, "PZ");
            vlpDocTypes.Add(12, "RWPW");
            vlpDocTypes.Add(35, "ZPZ");

            List<ClE_WarehouseReceive> vlpWarehouseReceiveList = new List<ClE_WarehouseReceive>();
            ClE_WarehouseReceive vlpWarehouseReceiveEntity = null;
           
            // The three parameters below are the only inputs the procedure receives. The subgroup
            // flag never reaches SQL and only selects which returned columns are read.
            SqlCommand vlpCommand = new SqlCommand("sp_bia_WarehouseReceive")
            {
                CommandTimeout = Cl_ProgramParameters.Timeout,
                CommandType = CommandType.StoredProcedure
            };

            SqlParameter vlpParameterDateFrom = new SqlParameter("@DateFrom", SqlDbType.DateTime);
            vlpParameterDateFrom.Direction = ParameterDirection.Input;
            SqlParameter vlpParameterDateTo = new SqlParameter("@DateTo", SqlDbType.DateTime);
            vlpParameterDateTo.Direction = ParameterDirection.Input;
            SqlParameter vlpParameterUserId = new SqlParameter("@UserId", SqlDbType.Int);
            vlpParameterUserId.Direction = ParameterDirection.Input;

            vlpCommand.Parameters.Add(vlpParameterDateFrom);
            vlpCommand.Parameters.Add(vlpParameterDateTo);
            vlpCommand.Parameters.Add(vlpParameterUserId);
            vlpCommand.Connection = vrpConnection;

            // Both dates are passed as given, time parts included, as SqlDbType.DateTime, and
            // nothing here rounds them to whole days.
            vlpParameterDateFrom.Value = vrpDateFrom;
            vlpParameterDateTo.Value = vrpDateTo;
            // The presenter passes 0 here when it does not restrict by user, and the value goes to
            // the procedure unchanged.
            vlpParameterUserId.Value = vrpUserId;

            // Rows are read forward-only and appended in the order the procedure returns them. The
            // reader, but not the connection, is released when this block ends.
            using (SqlDataReader vlpReader = vlpCommand.ExecuteReader())
            {
                while (vlpReader.Read())
                {
                    vlpWarehouseReceiveEntity = new ClE_WarehouseReceive();                    

                    // When tw_Symbol has a value but ShowProductSymbol is off, the property
                    // becomes an empty string. A DBNull column leaves it null, so a hidden symbol
                    // and a missing one end up as different values.
                    if (vlpReader["tw_Symbol"] != DBNull.Value)
                    {
                        if (Cl_ProgramParameters.ShowProductSymbol)
                        {
                            vlpWarehouseReceiveEntity.ProductSymbol = Convert.ToString(vlpReader["tw_Symbol"]);
                        }
                        else
                        {
                            vlpWarehouseReceiveEntity.ProductSymbol = string.Empty;
                        }
                    }

                    // Same rule as the symbol: with ShowProductName off the name is an empty
                    // string, and a DBNull name stays null.
                    if (vlpReader["tw_Nazwa"] != DBNull.Value)
                    {
                        if (Cl_ProgramParameters.ShowProductName)
                        {
                            vlpWarehouseReceiveEntity.ProductName = Convert.ToString(vlpReader["tw_Nazwa"]);
                        }
                        else
                        {
                            vlpWarehouseReceiveEntity.ProductName = string.Empty;
                        }
                    }

                    if (vlpReader["grt_Nazwa"] != DBNull.Value)
                        vlpWarehouseReceiveEntity.ProductCategory = Convert.ToString(vlpReader["grt_Nazwa"]);

                    if (vlpReader["tw_DostSymbol"] != DBNull.Value)
                        vlpWarehouseReceiveEntity.SupplierProductSymbol = Convert.ToString(vlpReader["tw_DostSymbol"]);

                    if (vlpReader["producer"] != DBNull.Value)
                        vlpWarehouseReceiveEntity.Producer = Convert.ToString(vlpReader["producer"]);

                    if (vlpReader["sg_name"] != DBNull.Value)
                        vlpWarehouseReceiveEntity.Supergroup = Convert.ToString(vlpReader["sg_name"]);

                    if (vlpReader["kh_Symbol"] != DBNull.Value)
                        vlpWarehouseReceiveEntity.CustomerSymbol = Convert.ToString(vlpReader["kh_Symbol"]);

                    if (vlpReader["adr_Nazwa"] != DBNull.Value)
                        vlpWarehouseReceiveEntity.CustomerName = Convert.ToString(vlpReader["adr_Nazwa"]);

                    if (vlpReader["grk_Nazwa"] != DBNull.Value)
                        vlpWarehouseReceiveEntity.CustomerCategory = Convert.ToString(vlpReader["grk_Nazwa"]);

                    if (vlpReader["pa_Nazwa"] != DBNull.Value)
                        vlpWarehouseReceiveEntity.Country = Convert.ToString(vlpReader["pa_Nazwa"]);

                    if (vlpReader["reg_Nazwa"] != DBNull.Value)
                        vlpWarehouseReceiveEntity.Region = Convert.ToString(vlpReader["reg_Nazwa"]);

                    if (vlpReader["woj_Nazwa"] != DBNull.Value)
                        vlpWarehouseReceiveEntity.Voivoidship = Convert.ToString(vlpReader["woj_Nazwa"]);

                    if (vlpReader["adr_Miejscowosc"] != DBNull.Value)
                        vlpWarehouseReceiveEntity.City = Convert.ToString(vlpReader["adr_Miejscowosc"]);

                    if (vlpReader["bra_Nazwa"] != DBNull.Value)
                        vlpWarehouseReceiveEntity.Trade = Convert.ToString(vlpReader["bra_Nazwa"]);

                    if (vlpReader["attendant"] != DBNull.Value)
                        vlpWarehouseReceiveEntity.Attendant = Convert.ToString(vlpReader["attendant"]);

                    if (vlpReader["de_name"] != DBNull.Value)
                        vlpWarehouseReceiveEntity.Department = Convert.ToString(vlpReader["de_name"]);

                    if (vlpReader["mag_Nazwa"] != DBNull.Value)
                        vlpWarehouseReceiveEntity.Warehouse = Convert.ToString(vlpReader["mag_Nazwa"]);

                    // Date is set only for a non-null dok_DataWyst; otherwise it keeps
                    // DateTime.MinValue.
                    if (vlpReader["dok_DataWyst"] != DBNull.Value)
                        vlpWarehouseReceiveEntity.Date = Convert.ToDateTime(vlpReader["dok_DataWyst"]);

                    // Quantity, WarehouseValue and Profit stay 0 when their column is DBNull, so a
                    // missing amount counts the same as a real zero in any sum.
                    if (vlpReader["ob_Ilosc"] != DBNull.Value)
                        vlpWarehouseReceiveEntity.Quantity = Convert.ToDecimal(vlpReader["ob_Ilosc"]);

                    if (vlpReader["ob_Jm"] != DBNull.Value)
                        vlpWarehouseReceiveEntity.Measure = Convert.ToString(vlpReader["ob_Jm"]);

                    if (vlpReader["ob_WartMag"] != DBNull.Value)
                        vlpWarehouseReceiveEntity.WarehouseValue = Convert.ToDecimal(vlpReader["ob_WartMag"]);

                    if (vlpReader["profit"] != DBNull.Value)
                        vlpWarehouseReceiveEntity.Profit = Convert.ToDecimal(vlpReader["profit"]);

                    if (vlpReader["kat_Nazwa"] != DBNull.Value)
                        vlpWarehouseReceiveEntity.DocumentCategory = Convert.ToString(vlpReader["kat_Nazwa"]);

                    if (vlpReader["dok_Podtytul"] != DBNull.Value)
                        vlpWarehouseReceiveEntity.Subtitle = Convert.ToString(vlpReader["dok_Podtytul"]);

                    if (vlpReader["adr_NIP"] != DBNull.Value)
                        vlpWarehouseReceiveEntity.CustomerVatCode = Convert.ToString(vlpReader["adr_NIP"]);

                    // DocumentTypeName is filled only together with DocumentTypeValue. If dok_Typ
                    // is DBNull, both keep their defaults, 0 and null.
                    if (vlpReader["dok_Typ"] != DBNull.Value)
                    {
                        vlpWarehouseReceiveEntity.DocumentTypeValue = Convert.ToInt32(vlpReader["dok_Typ"]);
                        vlpWarehouseReceiveEntity.DocumentTypeName = vlpDocTypes[vlpWarehouseReceiveEntity.DocumentTypeValue];
                    }

                    if (vlpReader["dok_NrRoz"] != DBNull.Value)
                    {
                        vlpWarehouseReceiveEntity.DocumenteExpander = Convert.ToString(vlpReader["dok_NrRoz"]);
                    }

                    // tw_Opis follows the same hide-or-copy rule, driven by
                    // ShowProductDescription.
                    if (vlpReader["tw_Opis"] != DBNull.Value)
                    {
                        if (Cl_ProgramParameters.ShowProductDescription)
                        {
                            vlpWarehouseReceiveEntity.ProductDescription = Convert.ToString(vlpReader["tw_Opis"]);
                        }
                        else
                        {
                            vlpWarehouseReceiveEntity.ProductDescription = string.Empty;
                        }
                    }

                    // The flag selects between the psn/csn columns and the psd/csd columns. Both
                    // sets fill the same SubgroupA to SubgroupE slots, 1 to A through 5 to E, so
                    // the result has the same shape either way. Example: with the flag false, psn3
                    // lands in ProductSubgroups.SubgroupC and csd3 is never read.
                    if (!vrpUseSubgroupDescription)
                    {
                        if (vlpReader["psn1"] != DBNull.Value)
                            vlpWarehouseReceiveEntity.ProductSubgroups.SubgroupA = Convert.ToString(vlpReader["psn1"]);

                        if (vlpReader["psn2"] != DBNull.Value)
                            vlpWarehouseReceiveEntity.ProductSubgroups.SubgroupB = Convert.ToString(vlpReader["psn2"]);

                        if (vlpReader["psn3"] != DBNull.Value)
                            vlpWarehouseReceiveEntity.ProductSubgroups.SubgroupC = Convert.ToString(vlpReader["psn3"]);

                        if (vlpReader["psn4"] != DBNull.Value)
                            vlpWarehouseReceiveEntity.ProductSubgroups.SubgroupD = Convert.ToString(vlpReader["psn4"]);

                        if (vlpReader["psn5"] != DBNull.Value)
                            vlpWarehouseReceiveEntity.ProductSubgroups.SubgroupE = Convert.ToString(vlpReader["psn5"]);

                        if (vlpReader["csn1"] != DBNull.Value)
                            vlpWarehouseReceiveEntity.CustomerSubgroups.SubgroupA = Convert.ToString(vlpReader["csn1"]);

                        if (vlpReader["csn2"] != DBNull.Value)
                            vlpWarehouseReceiveEntity.CustomerSubgroups.SubgroupB = Convert.ToString(vlpReader["csn2"]);

                        if (vlpReader["csn3"] != DBNull.Value)
                            vlpWarehouseReceiveEntity.CustomerSubgroups.SubgroupC = Convert.ToString(vlpReader["csn3"]);

                        if (vlpReader["csn4"] != DBNull.Value)
                            vlpWarehouseReceiveEntity.CustomerSubgroups.SubgroupD = Convert.ToString(vlpReader["csn4"]);

                        if (vlpReader["csn5"] != DBNull.Value)
                            vlpWarehouseReceiveEntity.CustomerSubgroups.SubgroupE = Convert.ToString(vlpReader["csn5"]);
                    }
                    else
                    {
                        if (vlpReader["psd1"] != DBNull.Value)
                            vlpWarehouseReceiveEntity.ProductSubgroups.SubgroupA = Convert.ToString(vlpReader["psd1"]);

                        if (vlpReader["psd2"] != DBNull.Value)
                            vlpWarehouseReceiveEntity.ProductSubgroups.SubgroupB = Convert.ToString(vlpReader["psd2"]);

                        if (vlpReader["psd3"] != DBNull.Value)
                            vlpWarehouseReceiveEntity.ProductSubgroups.SubgroupC = Convert.ToString(vlpReader["psd3"]);

                        if (vlpReader["psd4"] != DBNull.Value)
                            vlpWarehouseReceiveEntity.ProductSubgroups.SubgroupD = Convert.ToString(vlpReader["psd4"]);

                        if (vlpReader["psd5"] != DBNull.Value)
                            vlpWarehouseReceiveEntity.ProductSubgroups.SubgroupE = Convert.ToString(vlpReader["psd5"]);

                        if (vlpReader["csd1"] != DBNull.Value)
                            vlpWarehouseReceiveEntity.CustomerSubgroups.SubgroupA = Convert.ToString(vlpReader["csd1"]);

                        if (vlpReader["csd2"] != DBNull.Value)
                            vlpWarehouseReceiveEntity.CustomerSubgroups.SubgroupB = Convert.ToString(vlpReader["csd2"]);

                        if (vlpReader["csd3"] != DBNull.Value)
                            vlpWarehouseReceiveEntity.CustomerSubgroups.SubgroupC = Convert.ToString(vlpReader["csd3"]);

                        if (vlpReader["csd4"] != DBNull.Value)
                            vlpWarehouseReceiveEntity.CustomerSubgroups.SubgroupD = Convert.ToString(vlpReader["csd4"]);

                        if (vlpReader["csd5"] != DBNull.Value)
                            vlpWarehouseReceiveEntity.CustomerSubgroups.SubgroupE = Convert.ToString(vlpReader["csd5"]);
                    }

                    // The entity is added even when every column was DBNull, so the list holds
                    // exactly one item per returned row.
                    vlpWarehouseReceiveList.Add(vlpWarehouseReceiveEntity);
                }

                vlpReader.Close();
            }

            // An empty result set gives an empty list, not null. Null comes only from the
            // connection-string overload's catch.
            return vlpWarehouseReceiveList;
        }
    }
}
