/*
 * Loads warehouse issue rows for a date range by running the stored procedure
 * sp_bia_WarehouseIssue and turning each result row into a ClE_WarehouseIssue. The three
 * LoadWarehouseIssue overloads form a chain. The parameter-only overload picks a connection source
 * from the program parameters, and the connection-string overload opens its own connection. Both
 * end in the SqlConnection overload, which does all the querying and mapping. The dates, the unit
 * flag and the user id are sent to the database, while the subgroup-description flag is applied
 * here to choose which subgroup columns are read.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using BiAnalysisWarehouseIssue.Entity;
using elmeTia.Subgroup;
using elmeTia.Utilities;
using BIAnalysisCommon.Parameters;
using elmeTia.Controls;
using BIAnalysisCommon.Utilities;

namespace BiAnalysisWarehouseIssue.Business
{
    /// <summary>
    /// Holds no fields, so a fresh instance per call, as the presenter creates, is enough, and each
    /// call owns its own command and reader.
    /// </summary>
    public class ClM_WarehouseIssue
    {
        /// <summary>
        /// Metoda ładujące dane dla Rozchodów Magazynowych
        /// </summary>
        /// <param name="vrpDateFrom">Data od</param>
        /// <param name="vrpDateTo">Data do</param>
        /// <param name="vrpUseBasicUnitOfMeasure">Flaga jednostki podstawowej</param>
        /// <param name="vrpUseSubgroupDescription">Flaga opisu podgrupy</param>
        /// <returns>Lista wszystkich pobranych rozchodów</returns>
        public List<ClE_WarehouseIssue> LoadWarehouseIssue(DateTime vrpDateFrom, DateTime vrpDateTo,
            bool vrpUseBasicUnitOfMeasure, bool vrpUseSubgroupDescription, int vrpUserId)
        {
            // UseDifferentServer decides where the connection comes from: either a new opened
            // connection from Cl_ConnectionCreator or the one held by a Cl_Connection wrapper. In
            // both branches the using block disposes the connection or wrapper only after the list
            // has been fully built and returned, so callers get complete data that needs no open
            // connection.
            if (Cl_ProgramParameters.UseDifferentServer)
            {
                // The returned list is fully read before the using block ends, so disposing the
                // connection here cannot cut off rows.
                using (SqlConnection rlConnection = new Cl_ConnectionCreator().GetNewOpenedConnection())
                    return LoadWarehouseIssue(rlConnection, vrpDateFrom, vrpDateTo, vrpUseBasicUnitOfMeasure, vrpUseSubgroupDescription,
                vrpUserId);
            }
            else
            {
                using (Cl_Connection rcConnection = new Cl_Connection())
                {
                    // The wrapped connection is passed on as is and is not opened by the
                    // SqlConnection overload, so it must already be open when ExecuteReader runs.
                    return LoadWarehouseIssue(rcConnection.GetConnection(), vrpDateFrom, vrpDateTo, vrpUseBasicUnitOfMeasure, vrpUseSubgroupDescription,
                        vrpUserId);
                }
            }           
        }

        /// <summary>
        /// Metoda ladująca listę rozchodów magazynowych
        /// </summary>
        /// <param name="vrpConnectionString">Connection string</param>
        /// <param name="vrpDateFrom">Data od</param>
        /// <param name="vrpDateTo">Data do</param>
        /// <param name="vrpUseBasicUnitOfMeasure">Flaga użycia jednostki podstawowej</param>
        /// <param name="vrpUseSubgroupDescription">Stała użycia opisu podgrupy</param>
        /// <param name="vrpUserId">Id użytkownika</param>
        /// <returns>Lista rozchodów magazynowych</returns>
        public List<ClE_WarehouseIssue> LoadWarehouseIssue(string vrpConnectionString, DateTime vrpDateFrom,
            DateTime vrpDateTo, bool vrpUseBasicUnitOfMeasure, bool vrpUseSubgroupDescription, int vrpUserId)
        {
            using (SqlConnection rlConnection = new SqlConnection(vrpConnectionString))
            {
                // Opened here because the SqlConnection overload runs ExecuteReader without
                // opening anything, and ADO.NET throws InvalidOperationException on a closed
                // connection. A bad connection string or an unreachable server fails at Open,
                // before the procedure runs.
                rlConnection.Open();
                // The using block closes this connection on every exit, including exceptions
                // thrown while mapping rows.
                return LoadWarehouseIssue(rlConnection, vrpDateFrom, vrpDateTo, vrpUseBasicUnitOfMeasure,
                    vrpUseSubgroupDescription, vrpUserId);
            }
        }

        /// <summary>
        /// Metoda ładujące dane dla Rozchodów Magazynowych
        /// </summary>
        /// <param name="vrpConnection">Połączenie SQL</param>
        /// <param name="vrpDateFrom">Data od</param>
        /// <param name="vrpDateTo">Data do</param>
        /// <param name="vrpUseBasicUnitOfMeasure">Flaga jednostki podstawowej</param>
        /// <param name="vrpUseSubgroupDescription">Flaga opisu podgrupy</param>
        /// <returns>Lista wszystkich pobranych rozchodów</returns>
        public List<ClE_WarehouseIssue> LoadWarehouseIssue(SqlConnection vrpConnection, DateTime vrpDateFrom, DateTime vrpDateTo,
            bool vrpUseBasicUnitOfMeasure, bool vrpUseSubgroupDescription, int vrpUserId)
        {
            // Maps dok_Typ codes to the short names stored in DocumentTypeName. For example, a row
            // with dok_Typ 13 gets DocumentType 13 and DocumentTypeName "RW". Only these four
            // codes have entries.
            Dictionary<int, string> rlDocumentType = new Dictionary<int, string>();
            rlDocumentType.Add(9, "MM");
            rlDocumentType.Add(13, "RW");
            rlDocumentType.Add(11, "WZ");
            rlDocumentType.Add(36, "ZWZ");
            // Receives one entity per result row, in reader order. It is returned empty when the
            // procedure yields no rows.
            List<ClE_WarehouseIssue> rlWarehouseIssueList = new List<ClE_WarehouseIssue>();
            ClE_WarehouseIssue rlWarehouseIssue = null;

            // CommandTimeout is in seconds and comes from the program parameters, where 0 would
            // mean no limit. With CommandType.StoredProcedure the text is only the procedure name,
            // and the parameters are matched by name.
            SqlCommand rcCommand = new SqlCommand("sp_bia_WarehouseIssue")
            {
                CommandTimeout = Cl_ProgramParameters.Timeout,
                CommandType = CommandType.StoredProcedure
            };

            // Four input parameters are sent. The subgroup-description flag is not among them
            // because it only selects which columns are read from each row below. The declared
            // SqlDbType fixes the wire types: DateTime for both dates, Bit for the unit flag and
            // Int for the user id.
            SqlParameter rcDateFromParameter = new SqlParameter("@DateFrom", System.Data.SqlDbType.DateTime);
            rcDateFromParameter.Direction = ParameterDirection.Input;
            SqlParameter rcDateToParameter = new SqlParameter("@DateTo", System.Data.SqlDbType.DateTime);
            rcDateToParameter.Direction = ParameterDirection.Input;
            SqlParameter rcUseBasicUnitOfMeasureParameter = new SqlParameter("@UseBasicUnitOfMeasure", System.Data.SqlDbType.Bit);
            rcUseBasicUnitOfMeasureParameter.Direction = ParameterDirection.Input;
            SqlParameter rcUserIdParameter = new SqlParameter("@UserId", SqlDbType.Int);
            rcUserIdParameter.Direction = ParameterDirection.Input;

            rcCommand.Parameters.Add(rcDateFromParameter);
            rcCommand.Parameters.Add(rcDateToParameter);
            rcCommand.Parameters.Add(rcUseBasicUnitOfMeasureParameter);
            rcCommand.Parameters.Add(rcUserIdParameter);
            // The command runs on the caller's connection without opening or closing it, so the
            // connection's lifetime stays with whichever overload supplied it.
            rcCommand.Connection = vrpConnection;

            // Values are set after Add and still reach the command, because the collection holds
            // these same SqlParameter objects. Both steps only need to happen before
            // ExecuteReader.
            rcDateFromParameter.Value = vrpDateFrom;
            rcDateToParameter.Value = vrpDateTo;
            rcUseBasicUnitOfMeasureParameter.Value = vrpUseBasicUnitOfMeasure;
            rcUserIdParameter.Value = vrpUserId;

            // The reader is forward only and bound to the open connection, which is why the whole
            // list is built inside this block rather than being handed out lazily.
            using(SqlDataReader rcReader = rcCommand.ExecuteReader())
            {
                while (rcReader.Read())
                {
                    // A new entity is created for every row, so no values carry over from the
                    // previous row and each list element is a separate object.
                    rlWarehouseIssue = new ClE_WarehouseIssue();

                    // Every column is read by name, so the procedure must return all of them,
                    // including both subgroup column families. A missing name throws
                    // IndexOutOfRangeException. A DBNull leaves the property at its default: null
                    // for strings, 0 for decimals and DocumentType, and DateTime.MinValue for
                    // Date.
                    if (rcReader["tw_Symbol"] != DBNull.Value)
                    {
                        // When ShowProductSymbol is off, a present symbol becomes an empty string,
                        // but a NULL symbol still leaves the property null. Hidden and missing
                        // values therefore differ ("" versus null).
                        if (Cl_ProgramParameters.ShowProductSymbol)
                        {
                            rlWarehouseIssue.ProductSymbol = Convert.ToString(rcReader["tw_Symbol"]);
                        }
                        else
                        {
                            rlWarehouseIssue.ProductSymbol = string.Empty;
                        }
                    }

                    if (rcReader["tw_Nazwa"] != DBNull.Value)
                    {
                        // ShowProductName hides the name the same way the symbol is hidden above,
                        // with the same "" versus null distinction.
                        if (Cl_ProgramParameters.ShowProductName)
                        {
                            rlWarehouseIssue.ProductName = Convert.ToString(rcReader["tw_Nazwa"]);
                        }
                        else
                        {
                            rlWarehouseIssue.ProductName = string.Empty;
                        }                        
                    }

                    if (rcReader["grt_Nazwa"] != DBNull.Value)
                    {
                        rlWarehouseIssue.ProductCategory = Convert.ToString(rcReader["grt_Nazwa"]);
                    }

                    if (rcReader["producer"] != DBNull.Value)
                    {
                        rlWarehouseIssue.Producer = Convert.ToString(rcReader["producer"]);
                    }

                    if (rcReader["mag_Nazwa"] != DBNull.Value)
                    {
                        rlWarehouseIssue.Warehouse = Convert.ToString(rcReader["mag_Nazwa"]);
                    }

                    if (rcReader["rec_symbol"] != DBNull.Value)
                    {
                        rlWarehouseIssue.ReceiverSymbol = Convert.ToString(rcReader["rec_symbol"]);
                    }

                    if (rcReader["rec_name"] != DBNull.Value)
                    {
                        rlWarehouseIssue.Receiver = Convert.ToString(rcReader["rec_name"]);
                    }

                    if (rcReader["rec_city"] != DBNull.Value)
                    {
                        rlWarehouseIssue.ReceiverCity = Convert.ToString(rcReader["rec_city"]);
                    }
                    
                    if (rcReader["rec_voivodeship"] != DBNull.Value)
                    {
                        rlWarehouseIssue.ReceiverVoivodeship = Convert.ToString(rcReader["rec_voivodeship"]);
                    }

                    if (rcReader["rec_country"] != DBNull.Value)
                    {
                        rlWarehouseIssue.ReceiverCountry = Convert.ToString(rcReader["rec_country"]);
                    }

                    if (rcReader["rec_region"] != DBNull.Value)
                    {
                        rlWarehouseIssue.ReceiverRegion = Convert.ToString(rcReader["rec_region"]);
                    }

                    if (rcReader["rec_category"] != DBNull.Value)
                    {
                        rlWarehouseIssue.ReceiverCategory = Convert.ToString(rcReader["rec_category"]);
                    }

                    if (rcReader["rec_trade"] != DBNull.Value)
                    {
                        rlWarehouseIssue.ReceiverTrade = Convert.ToString(rcReader["rec_trade"]);
                    }

                    if (rcReader["attendant"] != DBNull.Value)
                    {
                        rlWarehouseIssue.Attendant = Convert.ToString(rcReader["attendant"]);
                    }

                    // Convert.ToDecimal accepts whatever numeric type the procedure returns.
                    // Quantity and QuantityInBasicUnitOfMeasure are copied independently, with no
                    // conversion between units here.
                    if (rcReader["Quantity"] != DBNull.Value)
                    {
                        rlWarehouseIssue.Quantity = Convert.ToDecimal(rcReader["Quantity"]);
                    }

                    if (rcReader["UnitOfMeasure"] != DBNull.Value)
                    {
                        rlWarehouseIssue.Measure = Convert.ToString(rcReader["UnitOfMeasure"]);
                    }

                    if (rcReader["QuantityInBasicUnitOfMeasure"] != DBNull.Value)
                    {
                        rlWarehouseIssue.QuantityInBasicUnitOfMeasure = Convert.ToDecimal(rcReader["QuantityInBasicUnitOfMeasure"]);
                    }

                    // ob_WartMag is stored as WarehouseValue. A NULL there gives 0, which cannot
                    // be told apart from a real zero value.
                    if (rcReader["ob_WartMag"] != DBNull.Value)
                    {
                        rlWarehouseIssue.WarehouseValue = Convert.ToDecimal(rcReader["ob_WartMag"]);
                    }

                    // A NULL dok_DataWyst leaves Date at DateTime.MinValue, which consumers see as
                    // an ordinary date rather than an empty one.
                    if (rcReader["dok_DataWyst"] != DBNull.Value)
                    {
                        rlWarehouseIssue.Date = Convert.ToDateTime(rcReader["dok_DataWyst"]);
                    }

                    if (rcReader["dok_Wystawil"] != DBNull.Value)
                    {
                        rlWarehouseIssue.DocumentEngross = Convert.ToString(rcReader["dok_Wystawil"]);
                    }

                    if (rcReader["sg_name"] != DBNull.Value)
                    {
                        rlWarehouseIssue.Supergroup = Convert.ToString(rcReader["sg_name"]);
                    }

                    if (rcReader["de_name"] != DBNull.Value)
                    {
                        rlWarehouseIssue.Department = Convert.ToString(rcReader["de_name"]);
                    }

                    if (rcReader["kat_Nazwa"] != DBNull.Value)
                    {
                        rlWarehouseIssue.DocumentCategory = Convert.ToString(rcReader["kat_Nazwa"]);
                    }
                    
                    if (rcReader["dok_Podtytul"] != DBNull.Value)
                    {
                        rlWarehouseIssue.Subtitle = Convert.ToString(rcReader["dok_Podtytul"]);
                    }
                    
                    if (rcReader["dok_Typ"] != DBNull.Value)
                    {
                        rlWarehouseIssue.DocumentType = Convert.ToInt32(rcReader["dok_Typ"]);
                        // Looks up the name for the code just stored. The dictionary indexer
                        // throws KeyNotFoundException for any dok_Typ other than 9, 11, 13 or 36,
                        // which ends the whole load with no list returned. A NULL dok_Typ skips
                        // both assignments, leaving DocumentType 0 and DocumentTypeName null.
                        rlWarehouseIssue.DocumentTypeName = rlDocumentType[rlWarehouseIssue.DocumentType].ToString();
                    }

                    if (rcReader["dok_NrRoz"] != DBNull.Value)
                    {
                        rlWarehouseIssue.DocumenteEpander = Convert.ToString(rcReader["dok_NrRoz"]);
                    }

                    if (rcReader["tw_Opis"] != DBNull.Value)
                    {
                        // ShowProductDescription blanks a present description to "" and leaves a
                        // NULL one as null, matching symbol and name.
                        if (Cl_ProgramParameters.ShowProductDescription)
                        {
                            rlWarehouseIssue.ProductDescription = Convert.ToString(rcReader["tw_Opis"]);
                        }
                        else
                        {
                            rlWarehouseIssue.ProductDescription = string.Empty;
                        }
                    }

                    // The flag picks one column family for all three subgroup sets: false reads
                    // psn/csn/rsn and true reads psd/csd/rsd. Suffixes 1 to 5 go to SubgroupA to
                    // SubgroupE. Both families fill the same properties, so later code cannot tell
                    // which mode was used. The ClE_Subgroups objects already exist from the entity
                    // constructor, so no null check is needed before assigning into them.
                    if (!(vrpUseSubgroupDescription))
                    {
                        if (rcReader["psn1"] != DBNull.Value)
                        {
                            rlWarehouseIssue.ProductSubgroups.SubgroupA = Convert.ToString(rcReader["psn1"]);
                        }

                        if (rcReader["psn2"] != DBNull.Value)
                        {
                            rlWarehouseIssue.ProductSubgroups.SubgroupB = Convert.ToString(rcReader["psn2"]);
                        }

                        if (rcReader["psn3"] != DBNull.Value)
                        {
                            rlWarehouseIssue.ProductSubgroups.SubgroupC = Convert.ToString(rcReader["psn3"]);
                        }

                        if (rcReader["psn4"] != DBNull.Value)
                        {
                            rlWarehouseIssue.ProductSubgroups.SubgroupD = Convert.ToString(rcReader["psn4"]);
                        }

                        if (rcReader["psn5"] != DBNull.Value)
                        {
                            rlWarehouseIssue.ProductSubgroups.SubgroupE = Convert.ToString(rcReader["psn5"]);
                        }

                        // Customer subgroups follow the same order, csn1 to csn5 into SubgroupA to
                        // SubgroupE of CustomerSubgroups.
                        if (rcReader["csn1"] != DBNull.Value)
                        {
                            rlWarehouseIssue.CustomerSubgroups.SubgroupA = Convert.ToString(rcReader["csn1"]);
                        }

                        if (rcReader["csn2"] != DBNull.Value)
                        {
                            rlWarehouseIssue.CustomerSubgroups.SubgroupB = Convert.ToString(rcReader["csn2"]);
                        }

                        if (rcReader["csn3"] != DBNull.Value)
                        {
                            rlWarehouseIssue.CustomerSubgroups.SubgroupC = Convert.ToString(rcReader["csn3"]);
                        }

                        if (rcReader["csn4"] != DBNull.Value)
                        {
                            rlWarehouseIssue.CustomerSubgroups.SubgroupD = Convert.ToString(rcReader["csn4"]);
                        }

                        if (rcReader["csn5"] != DBNull.Value)
                        {
                            rlWarehouseIssue.CustomerSubgroups.SubgroupE = Convert.ToString(rcReader["csn5"]);
                        }

                        // Receiver subgroups fill ReceiverSubgroups the same way from rsn1 to
                        // rsn5.
                        if (rcReader["rsn1"] != DBNull.Value)
                        {
                            rlWarehouseIssue.ReceiverSubgroups.SubgroupA = Convert.ToString(rcReader["rsn1"]);
                        }

                        if (rcReader["rsn2"] != DBNull.Value)
                        {
                            rlWarehouseIssue.ReceiverSubgroups.SubgroupB = Convert.ToString(rcReader["rsn2"]);
                        }

                        if (rcReader["rsn3"] != DBNull.Value)
                        {
                            rlWarehouseIssue.ReceiverSubgroups.SubgroupC = Convert.ToString(rcReader["rsn3"]);
                        }

                        if (rcReader["rsn4"] != DBNull.Value)
                        {
                            rlWarehouseIssue.ReceiverSubgroups.SubgroupD = Convert.ToString(rcReader["rsn4"]);
                        }

                        if (rcReader["rsn5"] != DBNull.Value)
                        {
                            rlWarehouseIssue.ReceiverSubgroups.SubgroupE = Convert.ToString(rcReader["rsn5"]);
                        }
                    }
                    else
                    {
                        // Fills the same slots from the psd columns. For example, psd3 lands in
                        // ProductSubgroups.SubgroupC, exactly where psn3 would go in the other
                        // mode.
                        if (rcReader["psd1"] != DBNull.Value)
                        {
                            rlWarehouseIssue.ProductSubgroups.SubgroupA = Convert.ToString(rcReader["psd1"]);
                        }
                        
                        if (rcReader["psd2"] != DBNull.Value)
                        {
                            rlWarehouseIssue.ProductSubgroups.SubgroupB = Convert.ToString(rcReader["psd2"]);
                        }
                        
                        if (rcReader["psd3"] != DBNull.Value)
                        {
                            rlWarehouseIssue.ProductSubgroups.SubgroupC = Convert.ToString(rcReader["psd3"]);
                        }
                        
                        if (rcReader["psd4"] != DBNull.Value)
                        {
                            rlWarehouseIssue.ProductSubgroups.SubgroupD = Convert.ToString(rcReader["psd4"]);
                        }
                        
                        if (rcReader["psd5"] != DBNull.Value)
                        {
                            rlWarehouseIssue.ProductSubgroups.SubgroupE = Convert.ToString(rcReader["psd5"]);
                        }

						
                        // Customer slots come from csd1 to csd5 in this mode.
                        if (rcReader["csd1"] != DBNull.Value)
                        {
                            rlWarehouseIssue.CustomerSubgroups.SubgroupA = Convert.ToString(rcReader["csd1"]);
                        }

                        if (rcReader["csd2"] != DBNull.Value)
                        {
                            rlWarehouseIssue.CustomerSubgroups.SubgroupB = Convert.ToString(rcReader["csd2"]);
                        }

                        if (rcReader["csd3"] != DBNull.Value)
                        {
                            rlWarehouseIssue.CustomerSubgroups.SubgroupC = Convert.ToString(rcReader["csd3"]);
                        }

                        if (rcReader["csd4"] != DBNull.Value)
                        {
                            rlWarehouseIssue.CustomerSubgroups.SubgroupD = Convert.ToString(rcReader["csd4"]);
                        }

                        if (rcReader["csd5"] != DBNull.Value)
                        {
                            rlWarehouseIssue.CustomerSubgroups.SubgroupE = Convert.ToString(rcReader["csd5"]);
                        }

						
                        // Receiver slots come from rsd1 to rsd5 in this mode.
                        if (rcReader["rsd1"] != DBNull.Value)
                        {
                            rlWarehouseIssue.ReceiverSubgroups.SubgroupA = Convert.ToString(rcReader["rsd1"]);
                        }

                        if (rcReader["rsd2"] != DBNull.Value)
                        {
                            rlWarehouseIssue.ReceiverSubgroups.SubgroupB = Convert.ToString(rcReader["rsd2"]);
                        }

                        if (rcReader["rsd3"] != DBNull.Value)
                        {
                            rlWarehouseIssue.ReceiverSubgroups.SubgroupC = Convert.ToString(rcReader["rsd3"]);
                        }

                        if (rcReader["rsd4"] != DBNull.Value)
                        {
                            rlWarehouseIssue.ReceiverSubgroups.SubgroupD = Convert.ToString(rcReader["rsd4"]);
                        }

                        if (rcReader["rsd5"] != DBNull.Value)
                        {
                            rlWarehouseIssue.ReceiverSubgroups.SubgroupE = Convert.ToString(rcReader["rsd5"]);
                        }
                    }

                    // Read after the subgroup block and independent of the flag, so the VAT code
                    // is filled in both modes.
                    if (rcReader["rec_vatcode"] != DBNull.Value)
                    {
                        rlWarehouseIssue.ReceiverVatCode = Convert.ToString(rcReader["rec_vatcode"]);
                    }

                    // Added only after every column is mapped. An exception on any column aborts
                    // the whole call, so a partial list is never returned.
                    rlWarehouseIssueList.Add(rlWarehouseIssue);
                }
                rcReader.Close();
            }

            // Rows keep the order the procedure delivered them in. No sorting or de-duplication
            // happens here, so duplicate rows from the procedure appear twice.
            return rlWarehouseIssueList;            
        }
    }
}
