/*
 * Pivot grid with thread loading switched off that, outside the designer, takes its ProgramId from
 * the shared license details.
 */
using elmeTia.Controls.Utilities;
using elmeTia.Controls.ViewControl.View;

namespace BIAnalysisCommon.View
{
    public class Cl_BIPivotVariantGrid : Cl_ViewPivotGrid
    {
        public Cl_BIPivotVariantGrid()
        {
            LoadInThread = false;

            if (!Cl_Utilities.IsInDesignMode())
                ProgramId = Cl_Common.Common.LicenseDetails.ProgramId;
        }
    }
}
