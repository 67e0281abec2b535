namespace Meldator.Bim2.Common.Api.TranslationApi
{
    /// <summary>
    /// The texts of the current language, by translation key.
    /// </summary>
    public interface ITranslation
    {
        string this[string key] { get; }
    }
}
