/*
 * Promotion result types that add no fields beyond the base result's.
 */
namespace WELVIVIK.Promotion
{
    public class OBSARIAToyPromotionResult : OBSARIAResult
    {
    }

    public class OBSARIAToyPromotionShowContentClickResult : OBSARIAResult
    {
    }
}
