namespace Meldator.Bim2.Common.Models.ProductModel
{
    /// <summary>
    /// One solution of a position in a multi-part design.
    /// </summary>
    public class Solution
    {
    }
}
