namespace Meldator.Bim2.Common.Api.Common
{
    /// <summary>
    /// Unit of a component value; NOT_SET until code assigns one.
    /// </summary>
    public enum Unit
    {
        NOT_SET
    }

    /// <summary>
    /// Where a property value comes from; NOT_LOADED until code assigns one.
    /// </summary>
    public enum Source
    {
        NOT_LOADED
    }
}
