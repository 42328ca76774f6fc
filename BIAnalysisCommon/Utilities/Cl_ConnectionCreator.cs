/*
 * Opens a SQL Server connection from the program-wide parameters through Cl_CreateString. It sets
 * ARITHABORT ON before returning it, and the caller owns closing it.
 */
using System.Data.SqlClient;

using Dapper;

namespace BIAnalysisCommon.Utilities
{
    public class Cl_ConnectionCreator
    {
        public SqlConnection GetNewOpenedConnection()
        {
            Cl_CreateString lclCreateString = new Cl_CreateString();
            SqlConnection sqlNewConnection = new SqlConnection(lclCreateString.GetConnectionString());
            sqlNewConnection.Open();
            sqlNewConnection.Execute("SET ARITHABORT ON");

            return sqlNewConnection;
        }
    }
}
