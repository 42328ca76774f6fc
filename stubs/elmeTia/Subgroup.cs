// Stand-in for the maker's framework elmeTia: subgroups of customers and products, and the framework's own tables.
using System.Collections.Generic;
using System.Data.SqlClient;
using elmeTia.Subgroup.Entity;
using elmeTia.Utilities;

namespace elmeTia.Subgroup.Entity
{
    /// <summary>
    /// Podgrupa (1-5) kontrahentów lub towarów.
    /// </summary>
    public class ClE_Subgroup
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool Status { get; set; }
    }
}

namespace elmeTia.Subgroup
{
    /// <summary>
    /// Czyta definicje podgrup z bazy programu głównego.
    /// </summary>
    public static class Cl_SubgroupManager
    {
        public static IEnumerable<ClE_Subgroup> CustomerSubgroupsGet()
        {
            return SubgroupsGet("C");
        }

        public static IEnumerable<ClE_Subgroup> ProductSubgroupsGet()
        {
            return SubgroupsGet("P");
        }

        private static List<ClE_Subgroup> SubgroupsGet(string vrpKind)
        {
            var lclResult = new List<ClE_Subgroup>();
            using (var lclConnection = new Cl_Connection())
            using (var lclCommand = new SqlCommand("SELECT sgd_Id, sgd_Name, sgd_Status FROM tb_sgd_SubgroupDefinition WHERE sgd_Kind = @Kind ORDER BY sgd_Id", lclConnection.GetConnection()))
            {
                lclCommand.Parameters.AddWithValue("@Kind", vrpKind);
                using (SqlDataReader lclReader = lclCommand.ExecuteReader())
                {
                    while (lclReader.Read())
                        lclResult.Add(new ClE_Subgroup { Id = System.Convert.ToInt32(lclReader[0]), Name = System.Convert.ToString(lclReader[1]), Status = System.Convert.ToBoolean(lclReader[2]) });
                }
            }
            return lclResult;
        }
    }
}

namespace elmeTia.Utilities.Scripts
{
    /// <summary>
    /// Polecenia SQL tworzące własne tabele frameworka (bezpieczne przy powtórnym wykonaniu).
    /// </summary>
    public class Cl_InsERTScriptList
    {
        public IEnumerable<string> CommandList()
        {
            yield return "CREATE TABLE IF NOT EXISTS tb_sgd_SubgroupDefinition (sgd_Kind NVARCHAR(1), sgd_Id INT, sgd_Name NVARCHAR(50), sgd_Status BIT, PRIMARY KEY (sgd_Kind, sgd_Id))";
            yield return "CREATE TABLE IF NOT EXISTS tb_psg_ProductSubgroup (psg_ObjectKind NVARCHAR(1), psg_ObjectId INT, psg_SubgroupId INT, psg_Name NVARCHAR(50), psg_Description NVARCHAR(255), PRIMARY KEY (psg_ObjectKind, psg_ObjectId, psg_SubgroupId))";
            yield return "CREATE TABLE IF NOT EXISTS tb_cat_Supergroup (cat_ProductId INT PRIMARY KEY, cat_Name NVARCHAR(50))";
            yield return "CREATE TABLE IF NOT EXISTS tb_dep_DepartmentData (dep_WarehouseId INT PRIMARY KEY, dep_Name NVARCHAR(50))";
        }
    }
}
