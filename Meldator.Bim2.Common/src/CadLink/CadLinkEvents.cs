namespace Meldator.Bim2.Common.CadLink
{
    /// <summary>
    /// The configurator's view. The plug-in reports its own tabs as 10 and 20, so no state takes
    /// those numbers.
    /// </summary>
    public enum ViewState
    {
        Products = 0,
        AdditionalConfig = 1
    }

    /// <summary>
    /// The configuration of a product, as the configurator hands it on and loads it back.
    /// </summary>
    public class ViewConfiguration
    {
        public string ProductData { get; set; }
    }

    /// <summary>
    /// A request to generate or modify a product.
    /// </summary>
    public class GenerateEvent
    {
        public ViewConfiguration ViewConfiguration { get; set; }
    }

    /// <summary>
    /// A request to generate a multi-part design.
    /// </summary>
    public class MultiGenerateEvent
    {
    }

    /// <summary>
    /// One entry of the order list the host exports.
    /// </summary>
    public class OrderListItem
    {
    }

    /// <summary>
    /// A tab the plug-in adds to the configurator: its header's translation key, its content and
    /// its id.
    /// </summary>
    public class AddCustomTabEvent
    {
        public string Header { get; set; }

        public object Content { get; set; }

        public string Uuid { get; set; }
    }
}
