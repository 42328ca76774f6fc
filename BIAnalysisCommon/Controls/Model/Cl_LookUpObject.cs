/*
 * Lookup item: the integer key is bound as the value, and the text is shown to the user.
 */
namespace BIAnalysisCommon.Controls.Model
{
    public class Cl_LookUpObject
    {
        public int Key { get; set; }

        public string DisplayValue { get; set; }
    }
}
