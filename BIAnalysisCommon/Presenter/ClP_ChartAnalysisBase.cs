/*
 * Base for chart presenters. Derived classes must name the data member for the X-axis argument.
 * They may override the defaults: a qualitative argument scale and empty axis titles.
 */
namespace BIAnalysisCommon.Presenter
{
    using DevExpress.XtraCharts;

    public abstract class ClP_ChartAnalysisBase
    {
        public abstract string GetArgumentDataMember();

        public virtual ScaleType GetArgumentScaleType()
        {
            return ScaleType.Qualitative;
        }

        public virtual string GetPrimaryYAxisTitle()
        {
            return string.Empty;
        }

        public virtual string GetSecondaryYAxisTitle()
        {
            return string.Empty;
        }
        
        public virtual string GetAxisXTitle()
        {
            return string.Empty;
        }
    }
}
