/*
 * Translates localization resource texts by passing each one to the AI assistant's
 * TranslationService and wrapping the outcome in a TranslationResult instead of throwing. The
 * batch overload runs the single-text overload for every input at the same time.
 */
using System.Globalization;
using DbLocalizationProvider.Abstractions;
using EPiServer.ServiceLocation;
using Talrinix.Optimizely.AIAssistant.Services;

namespace Talrinix.Optimizely.AIAssistant.DbLocalizationProvider;

public class AIAssistantTranslator : ITranslatorService
{
    /// <summary>
    /// Looked up through the service locator when Service is read, not injected through a
    /// constructor.
    /// </summary>
    private readonly Injected<TranslationService> _aiService;

    public async Task<IReadOnlyList<TranslationResult>> TranslateAsync(
        IReadOnlyList<string> inputTexts,
        CultureInfo targetLanguage,
        CultureInfo sourceLanguage)
    {
        // Task.WhenAll starts every translation before awaiting and returns results in input
        // order.
        var tasks = inputTexts.Select(inputText => TranslateAsync(inputText, targetLanguage, sourceLanguage));
        return await Task.WhenAll(tasks);
    }

    public async Task<TranslationResult> TranslateAsync(
        string inputText,
        CultureInfo targetLanguage,
        CultureInfo sourceLanguage)
    {
        if (string.IsNullOrWhiteSpace(inputText))
        {
            return TranslationResult.Failed("Input is empty, nothing to translate");
        }

        try
        {
            // TranslateText takes the source language before the target, the reverse of this
            // method's parameter order.
            var resultText = await _aiService.Service.TranslateText(inputText, sourceLanguage, targetLanguage);
            return TranslationResult.Ok(resultText);
        }
        catch (Exception e)
        {
            // Any service failure becomes a failed result carrying the message and stack trace.
            return TranslationResult.Failed("error: " + e.Message, e.StackTrace);
        }
    }
}
