/*
 * Runs the sp_bia_Sales stored procedure for a date range and turns each returned row into a
 * ClE_Sale, collecting the results in a list. Three overloads share the work. One picks a
 * connection source from program parameters and another opens a connection from a string; both
 * hand an open SqlConnection to the third. The third builds the command, reads every row and maps
 * the columns to properties. Program parameters decide whether product symbol, name and
 * description are kept or blanked, and the subgroup flag picks which of two column sets fills the
 * subgroup fields.
 */
using BIAnalysisCommon.Parameters;
using BIAnalysisCommon.Utilities;
using BIAnalysisSales.Sales.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using elmeTia.Utilities;

namespace BIAnalysisSales.Business
{
    /// <summary>
    /// Klasa pobiera dane zestawienia z bazy danych
    /// </summary>
    internal static class ClM_Sales
    {
        #region Public methods

        /// <summary>
        /// Metoda pobiera dane z procedury zestawienia sprzedaży
        /// </summary>
        /// <param name="vrpDateFrom">Data od</param>
        /// <param name="vrpDateTo">Data do</param>
        /// <param name="vrpUseSubgroupDescription">Czy w polach podgrupy towarowej ma być użyty opis atrybutu</param>
        /// <param name="vrpUserId">Identyfikator użytkownika</param>
        /// <returns>Lista obiektów sprzedaży</returns>
        public static List<ClE_Sale> sp_bia_Sales(DateTime vrpDateFrom, DateTime vrpDateTo, bool vrpUseSubgroupDescription, int vrpUserId, Boolean vrpShowRelatedInfo)
        {
            // When UseDifferentServer is set, a fresh connection from Cl_ConnectionCreator is used
            // and disposed on return; otherwise the connection comes from a Cl_Connection wrapper,
            // which is disposed instead. Either way the connection lives only as long as this
            // call.
            if(Cl_ProgramParameters.UseDifferentServer)
            {
                // The using statement disposes the connection only after the inner overload
                // returns. That works because the inner overload has already copied every row into
                // the list, so nothing reads from the connection afterwards.
                using (SqlConnection objNewConnection = new Cl_ConnectionCreator().GetNewOpenedConnection())
                    return sp_bia_Sales(objNewConnection, vrpDateFrom, vrpDateTo, vrpUseSubgroupDescription, vrpUserId, vrpShowRelatedInfo);
            }
            else
            {
                using (Cl_Connection objConnection = new Cl_Connection())
                {
                    // The reader overload never opens the connection itself, so the one returned
                    // here has to be open already, or ExecuteReader throws.
                    return sp_bia_Sales(objConnection.GetConnection(), vrpDateFrom, vrpDateTo, vrpUseSubgroupDescription, vrpUserId, vrpShowRelatedInfo);
                }
            }
        }

        /// <summary>
        /// Metoda pobiera dane z procedury zestawienia sprzedaży
        /// </summary>
        /// <param name="vrpConnectionString">Connection string</param>
        /// <param name="vrpDateFrom">Data od</param>
        /// <param name="vrpDateTo">Data do</param>
        /// <param name="vrpUseSubgroupDescription">Czy w polach podgrupy towarowej ma być użyty opis atrybutu</param>
        /// <param name="vrpUserId">Identyfikator użytkownika</param>
        /// <returns>Lista obiektów sprzedaży</returns>
        public static List<ClE_Sale> sp_bia_Sales(string vrpConnectionString, DateTime vrpDateFrom, DateTime vrpDateTo, bool vrpUseSubgroupDescription, int vrpUserId, Boolean vrpShowRelatedInfo)
        {
            // The caller supplies only the string; the connection created here is opened, used for
            // one procedure call and disposed once the list has been built.
            using (SqlConnection objConnection = new SqlConnection(vrpConnectionString))
            {
                // Open must come before the call below, because the reader overload executes on
                // the connection as given and does not open it.
                objConnection.Open();

                return sp_bia_Sales(objConnection, vrpDateFrom, vrpDateTo, vrpUseSubgroupDescription, vrpUserId, vrpShowRelatedInfo);
            }
        }

        /// <summary>
        /// Metoda pobiera dane z procedury zestawienia sprzedaży
        /// </summary>
        /// <param name="vrpConnection">Połączenie SQL do serwera z bazą</param>
        /// <param name="vrpDateFrom">Data od</param>
        /// <param name="vrpDateTo">Data do</param>
        /// <param name="vrpUseSubgroupDescription">Czy w polach podgrupy towarowej ma być użyty opis atrybutu</param>
        /// <returns>Lista obiektów sprzedaży</returns>
        public static List<ClE_Sale> sp_bia_Sales(SqlConnection vrpConnection, DateTime vrpDateFrom, DateTime vrpDateTo, bool vrpUseSubgroupDescription, int vrpUserId, Boolean vrpShowRelatedInfo)
        {
            // The connection passed in must be open, and it is neither opened nor closed here, so
            // its lifetime stays with the caller. When the procedure yields no rows the result is
            // an empty list, never null.
            List<ClE_Sale>
                list;
            // Declared once but reassigned to a new object for every row, so each list entry is a
            // separate instance.
            ClE_Sale
                _objSale = null;



            list = new List<ClE_Sale>();

            using (SqlCommand cmd = new SqlCommand("sp_bia_Sales"))
            {
                // The timeout comes from program parameters and is in seconds; for SqlCommand a
                // value of 0 means waiting without limit.
                cmd.CommandTimeout = Cl_ProgramParameters.Timeout;
                // StoredProcedure makes the command text a procedure name, so the parameters are
                // bound by their names rather than by position in SQL text.
                cmd.CommandType = CommandType.StoredProcedure;

                // @DateFrom and @DateTo are sent as SQL DateTime, which only accepts years 1753 to
                // 9999, so passing DateTime.MinValue fails when the command executes.
                SqlParameter _prmDateFrom = new SqlParameter("@DateFrom", SqlDbType.DateTime);
                _prmDateFrom.Direction = ParameterDirection.Input;

                SqlParameter _prmDateTo = new SqlParameter("@DateTo", SqlDbType.DateTime);
                _prmDateTo.Direction = ParameterDirection.Input;

                SqlParameter _prmUserId = new SqlParameter("@UserId", SqlDbType.Int);
                _prmUserId.Direction = ParameterDirection.Input;

                // This constructor takes a value, not a type, so the string given here is only an
                // initial value; it is replaced below by vrpShowRelatedInfo before the command
                // runs.
                SqlParameter _prmShowOrders = new SqlParameter("@ShowOrders", "pa_ShowRelatedDocumentInfo");
                _prmShowOrders.Direction = ParameterDirection.Input;

                // The parameters are created first and filled in after being attached; the order
                // of adding does not matter because binding is by name.
                cmd.Parameters.Add(_prmDateFrom);
                cmd.Parameters.Add(_prmDateTo);
                cmd.Parameters.Add(_prmUserId);
                cmd.Parameters.Add(_prmShowOrders);

                // The command uses the caller's connection, but the surrounding using block
                // disposes only the command, not this connection.
                cmd.Connection = vrpConnection;

                _prmDateFrom.Value = vrpDateFrom;
                _prmDateTo.Value = vrpDateTo;
                // A user id of 0 is passed unchanged; ClP_Sales sends 0 unless
                // UseAvaliableWarehouseOnly is set, in which case it sends
                // Cl_ProgramProperties.User.Id.
                _prmUserId.Value = vrpUserId;
                _prmShowOrders.Value = vrpShowRelatedInfo;

                // The reader is consumed to the end inside this block, so the connection is free
                // for other commands once the list is returned.
                using (SqlDataReader rDataReader = cmd.ExecuteReader())
                {
                    while (rDataReader.Read())
                    {
                        // A new ClE_Sale already holds three empty ClE_Subgroups objects from its
                        // constructor, so the subgroup assignments below never meet a null
                        // container.
                        _objSale = new ClE_Sale();

                        // Every column follows the same pattern: a DBNull value leaves the
                        // property at its default, so a missing string stays null, a missing
                        // number stays 0 and a missing date stays DateTime.MinValue. Reading a
                        // column name that the result set lacks throws IndexOutOfRangeException.
                        if(rDataReader["tw_Id"] != DBNull.Value)
                        {
                            // Convert.ToInt32 throws if the value cannot be converted or does not
                            // fit in an int, which aborts the whole call and discards the rows
                            // read so far.
                            _objSale.ProductId = Convert.ToInt32(rDataReader["tw_Id"]);
                        }

                        if(rDataReader["tw_Symbol"] != DBNull.Value)
                        {
                            // Symbol, name and description are hidden by program parameters rather
                            // than left out of the query. For example, with ShowProductSymbol
                            // false a symbol of ABC becomes String.Empty, while a NULL symbol
                            // stays null because this branch is never reached.
                            if(Cl_ProgramParameters.ShowProductSymbol)
                            {
                                _objSale.ProductSymbol = Convert.ToString(rDataReader["tw_Symbol"]);
                            }
                            else
                            {
                                _objSale.ProductSymbol = String.Empty;
                            }
                        }

                        if(rDataReader["tw_Nazwa"] != DBNull.Value)
                        {
                            if(Cl_ProgramParameters.ShowProductName)
                            {
                                _objSale.ProductName = Convert.ToString(rDataReader["tw_Nazwa"]);
                            }
                            else
                            {
                                _objSale.ProductName = String.Empty;
                            }
                        }

                        // Product category, producer and warehouse are copied as text with no
                        // display switch.
                        if(rDataReader["grt_Nazwa"] != DBNull.Value)
                        {
                            _objSale.ProductCategory = Convert.ToString(rDataReader["grt_Nazwa"]);
                        }

                        if(rDataReader["producer"] != DBNull.Value)
                        {
                            _objSale.Producer = Convert.ToString(rDataReader["producer"]);
                        }

                        if(rDataReader["mag_Nazwa"] != DBNull.Value)
                        {
                            _objSale.Warehouse = Convert.ToString(rDataReader["mag_Nazwa"]);
                        }

                        // The customer block and the receiver block further down are filled
                        // independently, so a row may carry customer data with no receiver data or
                        // the other way round.
                        if(rDataReader["kh_Symbol"] != DBNull.Value)
                        {
                            _objSale.CustomerSymbol = Convert.ToString(rDataReader["kh_Symbol"]);
                        }

                        if(rDataReader["adr_Nazwa"] != DBNull.Value)
                        {
                            _objSale.Customer = Convert.ToString(rDataReader["adr_Nazwa"]);
                        }

                        if(rDataReader["adr_Miejscowosc"] != DBNull.Value)
                        {
                            _objSale.City = Convert.ToString(rDataReader["adr_Miejscowosc"]);
                        }

                        if(rDataReader["woj_Nazwa"] != DBNull.Value)
                        {
                            _objSale.Voivodship = Convert.ToString(rDataReader["woj_Nazwa"]);
                        }

                        if(rDataReader["pa_Nazwa"] != DBNull.Value)
                        {
                            _objSale.Country = Convert.ToString(rDataReader["pa_Nazwa"]);
                        }

                        if(rDataReader["reg_Nazwa"] != DBNull.Value)
                        {
                            _objSale.Region = Convert.ToString(rDataReader["reg_Nazwa"]);
                        }

                        if(rDataReader["grk_Nazwa"] != DBNull.Value)
                        {
                            _objSale.CustomerCategory = Convert.ToString(rDataReader["grk_Nazwa"]);
                        }

                        if(rDataReader["bra_Nazwa"] != DBNull.Value)
                        {
                            _objSale.Trade = Convert.ToString(rDataReader["bra_Nazwa"]);
                        }

                        // Receiver columns use the rec_ prefix and map one to one onto Receiver
                        // properties; the receiver VAT code is read near the end, after the
                        // subgroups.
                        if (rDataReader["rec_symbol"] != DBNull.Value)
                        {
                            _objSale.ReceiverSymbol = Convert.ToString(rDataReader["rec_symbol"]);
                        }

                        if (rDataReader["rec_name"] != DBNull.Value)
                        {
                            _objSale.Receiver = Convert.ToString(rDataReader["rec_name"]);
                        }

                        if (rDataReader["rec_city"] != DBNull.Value)
                        {
                            _objSale.ReceiverCity = Convert.ToString(rDataReader["rec_city"]);
                        }

                        if (rDataReader["rec_voivodeship"] != DBNull.Value)
                        {
                            _objSale.ReceiverVoivodeship = Convert.ToString(rDataReader["rec_voivodeship"]);
                        }

                        if (rDataReader["rec_country"] != DBNull.Value)
                        {
                            _objSale.ReceiverCountry = Convert.ToString(rDataReader["rec_country"]);
                        }

                        if (rDataReader["rec_region"] != DBNull.Value)
                        {
                            _objSale.ReceiverRegion = Convert.ToString(rDataReader["rec_region"]);
                        }

                        if (rDataReader["rec_category"] != DBNull.Value)
                        {
                            _objSale.ReceiverCategory = Convert.ToString(rDataReader["rec_category"]);
                        }

                        if (rDataReader["rec_trade"] != DBNull.Value)
                        {
                            _objSale.ReceiverTrade = Convert.ToString(rDataReader["rec_trade"]);
                        }
                        
                        // Attendant columns are read by their plain names, without a table prefix
                        // like the columns around them, so the procedure must return them under
                        // exactly these names.
                        if (rDataReader["ReceiverAttendant"] != DBNull.Value)
                        {
                            _objSale.ReceiverAttendant = Convert.ToString(rDataReader["ReceiverAttendant"]);
                        }

                        if (rDataReader["CustomerAttendant"] != DBNull.Value)
                        {
                            _objSale.CustomerAttendant = Convert.ToString(rDataReader["CustomerAttendant"]);
                        }

                        // Amounts go through Convert.ToDecimal, so money, decimal or float columns
                        // all end up as decimal; a float value outside the decimal range would
                        // throw OverflowException.
                        if (rDataReader["ob_Ilosc"] != DBNull.Value)
                        {
                            _objSale.Quantity = Convert.ToDecimal(rDataReader["ob_Ilosc"]);
                        }

                        if (rDataReader["ob_Jm"] != DBNull.Value)
                        {
                            _objSale.Measure = Convert.ToString(rDataReader["ob_Jm"]);
                        }

                        if (rDataReader["ob_WartNetto"] != DBNull.Value)
                        {
                            _objSale.NetValue = Convert.ToDecimal(rDataReader["ob_WartNetto"]);
                        }

                        if (rDataReader["ob_WartBrutto"] != DBNull.Value)
                        {
                            _objSale.GrossValue = Convert.ToDecimal(rDataReader["ob_WartBrutto"]);
                        }

                        if (rDataReader["ob_WartMag"] != DBNull.Value)
                        {
                            _objSale.WarehouseValue = Convert.ToDecimal(rDataReader["ob_WartMag"]);
                        }

                        if (rDataReader["ob_Rabat"] != DBNull.Value)
                        {
                            _objSale.Discount = Convert.ToDecimal(rDataReader["ob_Rabat"]);
                        }

                        // Profit and VAT are taken as returned by the procedure; nothing here
                        // derives them from the net, gross or warehouse value.
                        if (rDataReader["profit"] != DBNull.Value)
                        {
                            _objSale.Profit = Convert.ToDecimal(rDataReader["profit"]);
                        }

                        if (rDataReader["VAT"] != DBNull.Value)
                        {
                            _objSale.VAT = Convert.ToDecimal(rDataReader["VAT"]);
                        }

                        if (rDataReader["dok_DataWyst"] != DBNull.Value)
                        {
                            // Without a value, Date stays DateTime.MinValue, which sorts before
                            // any real document date.
                            _objSale.Date = Convert.ToDateTime(rDataReader["dok_DataWyst"]);
                        }

                        if (rDataReader["dok_Wystawil"] != DBNull.Value)
                        {
                            _objSale.DocumentEngross = Convert.ToString(rDataReader["dok_Wystawil"]);
                        }

                        if (rDataReader["vat_Nazwa"] != DBNull.Value)
                        {
                            _objSale.VatName = Convert.ToString(rDataReader["vat_Nazwa"]);
                        }

                        // The VAT rate is kept as a decimal apart from VatName, so a rate with no
                        // name, or a name with no rate, is possible.
                        if (rDataReader["vat_Stawka"] != DBNull.Value)
                        {
                            _objSale.VatValue = Convert.ToDecimal(rDataReader["vat_Stawka"]);
                        }

                        if(rDataReader["sg_name"] != DBNull.Value)
                        {
                            _objSale.Supergroup = Convert.ToString(rDataReader["sg_name"]);
                        }

                        if(rDataReader["de_name"] != DBNull.Value)
                        {
                            _objSale.Department = Convert.ToString(rDataReader["de_name"]);
                        }

                        if (rDataReader["kat_Nazwa"] != DBNull.Value)
                        {
                            _objSale.DocumentCategory = Convert.ToString(rDataReader["kat_Nazwa"]);
                        }

                        if (rDataReader["dok_Podtytul"] != DBNull.Value)
                        {
                            _objSale.Subtitle = Convert.ToString(rDataReader["dok_Podtytul"]);
                        }

                        // The document number, related number and original number are kept as
                        // separate strings, and none of them is checked against the others.
                        if (rDataReader["dok_NrPelny"] != DBNull.Value)
                        {
                            _objSale.DocumentNumber = Convert.ToString(rDataReader["dok_NrPelny"]);
                        }

                        if (rDataReader["dok_DoDokNrPelny"] != DBNull.Value)
                        {
                            _objSale.RelatedDocumentNumber = Convert.ToString(rDataReader["dok_DoDokNrPelny"]);
                        }

                        if (rDataReader["dok_NrPelnyOryg"] != DBNull.Value)
                        {
                            _objSale.OryginalDocumentNumber = Convert.ToString(rDataReader["dok_NrPelnyOryg"]);
                        }

                        if (rDataReader["dok_DoDokDataWyst"] != DBNull.Value)
                        {
                            // Unlike Date, the related document date is stored as text, so if the
                            // column holds a datetime its text follows the current culture's
                            // format, and it sorts as a string, not as a date.
                            _objSale.RelatedDocumentDate = Convert.ToString(rDataReader["dok_DoDokDataWyst"]);
                        }

                        if(rDataReader["dok_NrRoz"] != DBNull.Value)
                        {
                            String Test = Convert.ToString(rDataReader["dok_NrRoz"]);

                            _objSale.DocumenteExpander = Test;
                        }

                        // This uses the same display switch as symbol and name, here
                        // ShowProductDescription; a NULL description stays null either way.
                        if (rDataReader["tw_Opis"] != DBNull.Value)
                        {
                            if(Cl_ProgramParameters.ShowProductDescription)
                            {
                                _objSale.ProductDescription = Convert.ToString(rDataReader["tw_Opis"]);
                            }
                            else
                            {
                                _objSale.ProductDescription = String.Empty;
                            }
                        }

                        // The flag chooses one column family, psn/csn/rsn or psd/csd/rsd, and only
                        // that family is read, so the result set needs just the chosen fifteen
                        // columns. Digits 1 to 5 map to SubgroupA to SubgroupE; for example, psn3
                        // or psd3 fills ProductSubgroups.SubgroupC.
                        if (!vrpUseSubgroupDescription)//Użyte nazwy atrybutów
                        {
                            // The prefix letter picks the owner: p fills ProductSubgroups, c fills
                            // CustomerSubgroups and r fills ReceiverSubgroups.
                            if (rDataReader["psn1"] != DBNull.Value)
                            {
                                _objSale.ProductSubgroups.SubgroupA = Convert.ToString(rDataReader["psn1"]);
                            }

                            if (rDataReader["psn2"] != DBNull.Value)
                            {
                                _objSale.ProductSubgroups.SubgroupB = Convert.ToString(rDataReader["psn2"]);
                            }

                            if (rDataReader["psn3"] != DBNull.Value)
                            {
                                _objSale.ProductSubgroups.SubgroupC = Convert.ToString(rDataReader["psn3"]);
                            }

                            if (rDataReader["psn4"] != DBNull.Value)
                            {
                                _objSale.ProductSubgroups.SubgroupD = Convert.ToString(rDataReader["psn4"]);
                            }

                            if (rDataReader["psn5"] != DBNull.Value)
                            {
                                _objSale.ProductSubgroups.SubgroupE = Convert.ToString(rDataReader["psn5"]);
                            }

                            if (rDataReader["csn1"] != DBNull.Value)
                            {
                                _objSale.CustomerSubgroups.SubgroupA = Convert.ToString(rDataReader["csn1"]);
                            }

                            if (rDataReader["csn2"] != DBNull.Value)
                            {
                                _objSale.CustomerSubgroups.SubgroupB = Convert.ToString(rDataReader["csn2"]);
                            }

                            if (rDataReader["csn3"] != DBNull.Value)
                            {
                                _objSale.CustomerSubgroups.SubgroupC = Convert.ToString(rDataReader["csn3"]);
                            }

                            if (rDataReader["csn4"] != DBNull.Value)
                            {
                                _objSale.CustomerSubgroups.SubgroupD = Convert.ToString(rDataReader["csn4"]);
                            }

                            if (rDataReader["csn5"] != DBNull.Value)
                            {
                                _objSale.CustomerSubgroups.SubgroupE = Convert.ToString(rDataReader["csn5"]);
                            }

                            if (rDataReader["rsn1"] != DBNull.Value)
                            {
                                _objSale.ReceiverSubgroups.SubgroupA = Convert.ToString(rDataReader["rsn1"]);
                            }

                            if (rDataReader["rsn2"] != DBNull.Value)
                            {
                                _objSale.ReceiverSubgroups.SubgroupB = Convert.ToString(rDataReader["rsn2"]);
                            }

                            if (rDataReader["rsn3"] != DBNull.Value)
                            {
                                _objSale.ReceiverSubgroups.SubgroupC = Convert.ToString(rDataReader["rsn3"]);
                            }

                            if (rDataReader["rsn4"] != DBNull.Value)
                            {
                                _objSale.ReceiverSubgroups.SubgroupD = Convert.ToString(rDataReader["rsn4"]);
                            }

                            if (rDataReader["rsn5"] != DBNull.Value)
                            {
                                _objSale.ReceiverSubgroups.SubgroupE = Convert.ToString(rDataReader["rsn5"]);
                            }
                        }
                        else//Użyte wartości atrybutów
                        {
                            // This mirrors the branch above with the d-named columns, so any
                            // change to the subgroup mapping has to be made in both branches to
                            // keep them matching.
                            if (rDataReader["psd1"] != DBNull.Value)
                            {
                                _objSale.ProductSubgroups.SubgroupA = Convert.ToString(rDataReader["psd1"]);
                            }

                            if (rDataReader["psd2"] != DBNull.Value)
                            {
                                _objSale.ProductSubgroups.SubgroupB = Convert.ToString(rDataReader["psd2"]);
                            }

                            if (rDataReader["psd3"] != DBNull.Value)
                            {
                                _objSale.ProductSubgroups.SubgroupC = Convert.ToString(rDataReader["psd3"]);
                            }

                            if (rDataReader["psd4"] != DBNull.Value)
                            {
                                _objSale.ProductSubgroups.SubgroupD = Convert.ToString(rDataReader["psd4"]);
                            }

                            if (rDataReader["psd5"] != DBNull.Value)
                            {
                                _objSale.ProductSubgroups.SubgroupE = Convert.ToString(rDataReader["psd5"]);
                            }

                            if (rDataReader["csd1"] != DBNull.Value)
                            {
                                _objSale.CustomerSubgroups.SubgroupA = Convert.ToString(rDataReader["csd1"]);
                            }

                            if (rDataReader["csd2"] != DBNull.Value)
                            {
                                _objSale.CustomerSubgroups.SubgroupB = Convert.ToString(rDataReader["csd2"]);
                            }

                            if (rDataReader["csd3"] != DBNull.Value)
                            {
                                _objSale.CustomerSubgroups.SubgroupC = Convert.ToString(rDataReader["csd3"]);
                            }

                            if (rDataReader["csd4"] != DBNull.Value)
                            {
                                _objSale.CustomerSubgroups.SubgroupD = Convert.ToString(rDataReader["csd4"]);
                            }

                            if (rDataReader["csd5"] != DBNull.Value)
                            {
                                _objSale.CustomerSubgroups.SubgroupE = Convert.ToString(rDataReader["csd5"]);
                            }

                            if (rDataReader["rsd1"] != DBNull.Value)
                            {
                                _objSale.ReceiverSubgroups.SubgroupA = Convert.ToString(rDataReader["rsd1"]);
                            }

                            if (rDataReader["rsd2"] != DBNull.Value)
                            {
                                _objSale.ReceiverSubgroups.SubgroupB = Convert.ToString(rDataReader["rsd2"]);
                            }

                            if (rDataReader["rsd3"] != DBNull.Value)
                            {
                                _objSale.ReceiverSubgroups.SubgroupC = Convert.ToString(rDataReader["rsd3"]);
                            }

                            if (rDataReader["rsd4"] != DBNull.Value)
                            {
                                _objSale.ReceiverSubgroups.SubgroupD = Convert.ToString(rDataReader["rsd4"]);
                            }

                            if (rDataReader["rsd5"] != DBNull.Value)
                            {
                                _objSale.ReceiverSubgroups.SubgroupE = Convert.ToString(rDataReader["rsd5"]);
                            }
                        }

                        // The customer and receiver VAT codes are read after the subgroup branch,
                        // so they are filled whichever subgroup mode is chosen.
                        if (rDataReader["cust_vatcode"] != DBNull.Value)
                        {
                            _objSale.CustomerVatCode = Convert.ToString(rDataReader["cust_vatcode"]);
                        }

                        if (rDataReader["rec_vatcode"] != DBNull.Value)
                        {
                            _objSale.ReceiverVatCode = Convert.ToString(rDataReader["rec_vatcode"]);
                        }

                        // A row is added only after every column has been read; an exception in
                        // any conversion ends the call, and no partial list is returned.
                        list.Add(_objSale);
                    }
                    // The explicit Close is followed by disposal at the end of the using block;
                    // the connection itself stays open for the caller.
                    rDataReader.Close();
                }
            }

            // Rows keep the order in which the procedure returned them; nothing here sorts, groups
            // or removes duplicates.
            return list;
        }

        #endregion
    }
}
