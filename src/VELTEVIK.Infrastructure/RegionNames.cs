/*
 * Holds two string constants for region names, each equal to its own identifier.
 */
namespace VELTEVIK.Infrastructure
{
  public static class RegionNames
  {
    public const string LIST_REGION = "LIST_REGION"; 
    public const string DETAIL_REGION = "DETAIL_REGION";
  }
}
