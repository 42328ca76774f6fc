/*
 * Builds SQL Server connection strings either from explicit arguments or from the static
 * Cl_ProgramParameters. When authentication is off, SQL login with user and password is used; when
 * it is on, Windows integrated security is used and user and password are ignored. Both public
 * methods share the two private GetString overloads, which go through SqlConnectionStringBuilder
 * so values are escaped by that class.
 */
using System.Data.SqlClient;

namespace BIAnalysisCommon.Utilities
{
    public class Cl_CreateString
    {
        #region Methods
        /// <summary>
        /// vrpAuthentication false selects SQL login; true selects integrated security. For
        /// example, ("srv","db","u","",false) yields a SQL-login string for user u with an empty
        /// password.
        /// </summary>
        public string GenerateNewConnectionString(string vrpServer, string vrpDataBase, string vrpUser, string vrpPassword, bool vrpAuthentication)
        {
            string result = string.Empty;

            if (vrpAuthentication == false)
            {
                // An empty password takes this branch and passes an empty literal, so the result
                // matches passing vrpPassword itself.
                if (vrpPassword == string.Empty)
                {
                    result = GetString(vrpServer, vrpDataBase, vrpUser, "");
                }
                else
                {
                    result = GetString(vrpServer, vrpDataBase, vrpUser, vrpPassword);
                }
            }
            else
            {
                result = GetString(vrpServer, vrpDataBase);
            }

            return result;
        }
        /// <summary>
        /// Same branching as GenerateNewConnectionString, but every value is read from
        /// Cl_ProgramParameters at call time, so those statics must be set before the first
        /// connection is opened.
        /// </summary>
        public string GetConnectionString()
        {
            string result;

            if (BIAnalysisCommon.Parameters.Cl_ProgramParameters.Authentication == false)
            {
                if (BIAnalysisCommon.Parameters.Cl_ProgramParameters.Password == string.Empty)
                {
                    result = GetString(BIAnalysisCommon.Parameters.Cl_ProgramParameters.Server, 
                        BIAnalysisCommon.Parameters.Cl_ProgramParameters.DataBase, 
                        BIAnalysisCommon.Parameters.Cl_ProgramParameters.User, "");
                }
                else
                {
                    result = GetString(BIAnalysisCommon.Parameters.Cl_ProgramParameters.Server, 
                        BIAnalysisCommon.Parameters.Cl_ProgramParameters.DataBase, 
                        BIAnalysisCommon.Parameters.Cl_ProgramParameters.User, 
                        BIAnalysisCommon.Parameters.Cl_ProgramParameters.Password);
                }
            }
            else
            {
                result = GetString(BIAnalysisCommon.Parameters.Cl_ProgramParameters.Server, BIAnalysisCommon.Parameters.Cl_ProgramParameters.DataBase);
            }

            return result;
        }
        /// <summary>
        /// SQL login form: IntegratedSecurity is written as false explicitly, and UserID and
        /// Password go into the string as given.
        /// </summary>
        string GetString(string vrpServer, string vrpDatabase, string vrpUser, string vrpPassword = "")
        {
            var builder = new SqlConnectionStringBuilder
            {
                DataSource = vrpServer,
                InitialCatalog = vrpDatabase,
                IntegratedSecurity = false,
                UserID = vrpUser,
                Password = vrpPassword
            };

            return builder.ToString();
        }
        /// <summary>
        /// Integrated-security form: no credentials are written, so the process's Windows identity
        /// is used.
        /// </summary>
        string GetString(string vrpServer, string vrpDatabase)
        {
            var builder = new SqlConnectionStringBuilder
            {
                DataSource = vrpServer,
                InitialCatalog = vrpDatabase,
                IntegratedSecurity = true
            };

            return builder.ToString();
        }
        #endregion
    }
}
