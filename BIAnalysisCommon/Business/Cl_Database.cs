/*
 * Describes one server database: its name, which is empty by default, and its detected system
 * type.
 */
namespace BIAnalysisCommon.Business
{
    using elmeTia.Utilities.MultiSystem.Utilities;

    public class Cl_Database
    {
        public Cl_Database()
        {
            this.Name = string.Empty;
        }

        public string Name { get; set; }

        public E_SystemType SystemType { get; set; }
    }
}
