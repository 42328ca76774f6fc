/*
 * Plain holder for five subgroup text values, A to E, with no logic.
 */
namespace BIAnalysisCommon.Entity
{
    public class ClE_Subgroups
    {
        public string SubgroupA { get; set; }

        public string SubgroupB { get; set; }

        public string SubgroupC { get; set; }

        public string SubgroupD { get; set; }

        public string SubgroupE { get; set; }
    }
}
