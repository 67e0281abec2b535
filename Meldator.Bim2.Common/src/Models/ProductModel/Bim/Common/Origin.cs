namespace Meldator.Bim2.Common.Models.ProductModel.Bim.Common
{
    /// <summary>
    /// Origin of an accessory.
    /// </summary>
    public class Origin
    {
    }
}
