using System.Data.SqlClient;

using Dapper;

namespace BIAnalysisCommon.Utilities
{
    public class Cl_ConnectionCreator
    {
        public SqlConnection GetNewOpenedConnection()
        {
            Cl_CreateString clConnectionString = new Cl_CreateString();
            SqlConnection sqlNewConnection = new SqlConnection(clConnectionString.GetConnectionString());
            sqlNewConnection.Open();
            sqlNewConnection.Execute("SET ARITHABORT ON");

            return sqlNewConnection;
        }
    }
}
