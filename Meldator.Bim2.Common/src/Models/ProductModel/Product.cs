using System.Collections.Generic;

namespace Meldator.Bim2.Common.Models.ProductModel
{
    /// <summary>
    /// The product picked in the configurator.
    /// </summary>
    public class Product
    {
        public ProductBim Bim { get; set; }
    }

    /// <summary>
    /// The product's BIM data: its styles, keyed by style name.
    /// </summary>
    public class ProductBim
    {
        public Dictionary<string, object> Styles { get; set; }
    }
}
