namespace Meldator.Bim2.Common.SoftwareCommons
{
    /// <summary>
    /// The CAD software a product or group is enabled for.
    /// </summary>
    public enum SoftwareType
    {
        Allplan
    }
}
