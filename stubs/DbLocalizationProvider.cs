/*
 * Stand-in for the localization provider's abstractions, not served here.
 */
namespace DbLocalizationProvider.Abstractions;

public interface ITranslatorService
{
    Task<TranslationResult> TranslateAsync(string inputText, CultureInfo targetLanguage, CultureInfo sourceLanguage);

    Task<IReadOnlyList<TranslationResult>> TranslateAsync(IReadOnlyList<string> inputTexts, CultureInfo targetLanguage, CultureInfo sourceLanguage);
}

public record TranslationResult(bool IsSuccessful, string TranslatedText, string ErrorMessage, string StackTrace)
{
    public static TranslationResult Ok(string text) => new(true, text, null, null);

    public static TranslationResult Failed(string message, string stackTrace = null) => new(false, null, message, stackTrace);
}
