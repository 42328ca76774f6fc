/*
 * Presenter contract for Cl_ObjectListLookUpEdit. It chooses an object, where null means none, and
 * supplies the empty-value text.
 */
namespace BIAnalysisCommon.Controls.Presenter
{
    using BIAnalysisCommon.Controls.Model;

    public abstract class ClP_ObjectListLookUpEdit
    {
        public abstract Cl_LookUpObject SelectObject();

        public virtual string GetNullText()
        {
            return "<Wybierz>";
        }
    }
}
