namespace Meldator.Bim2.Common.Models.ProductModel.InsertionPoint
{
    /// <summary>
    /// Where a position is inserted into the model.
    /// </summary>
    public class InsertionPoint
    {
    }
}
