/*
 * Asks the AI chat model that the site registers to translate a text and returns its answer.
 */
namespace Talrinix.Optimizely.AIAssistant.Services;

public class TranslationService(IChatClient chatClient)
{
    public async Task<string> TranslateText(string text, CultureInfo sourceLanguage, CultureInfo targetLanguage)
    {
        var response = await chatClient.GetResponseAsync(
            $"Translate from {sourceLanguage.EnglishName} to {targetLanguage.EnglishName}, answering with the translation alone:\n{text}");
        return response.Text;
    }
}
