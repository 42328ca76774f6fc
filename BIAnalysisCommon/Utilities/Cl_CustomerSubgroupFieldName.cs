/*
 * Holds qualified field-name constants for five customer subgroups, plus enums for license
 * variants and subgroup selection.
 */
namespace BIAnalysisCommon.Utilities
{
    public static class Cl_CustomerSubgroupFieldName
  {
    public const string cnsFieldA = "CustomerSubgroups.SubgroupA";
    public const string cnsFieldB = "CustomerSubgroups.SubgroupB";
    public const string cnsFieldC = "CustomerSubgroups.SubgroupC";
    public const string cnsFieldD = "CustomerSubgroups.SubgroupD";
    public const string cnsFieldE = "CustomerSubgroups.SubgroupE";
  }

  public enum E_BIAnalysisLicense
  {
    Subiekt = 0,
    SubiektNavireo,
    NavireoDesktop
  }

  public enum E_Subgroup
  {
    /// <summary>
    /// Numbering starts at 1, so members run 1 to 5 and default(E_Subgroup), which is 0, matches no
    /// member.
    /// </summary>
    SubgroupA = 1,
    SubgroupB,
    SubgroupC,
    SubgroupD,
    SubgroupE
  }
}
