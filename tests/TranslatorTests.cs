/*
 * Goes through the add-on as a site wires it; the service locator is static, so its tests stay here.
 */
using Xunit;

public class TranslatorTests
{
    static readonly CultureInfo English = new("en"), Swedish = new("sv");

    /// <summary>
    /// Builds a new provider on every call and stores it in the static ServiceLocator.Current;
    /// withService false leaves the chat client and TranslationService unregistered.
    /// </summary>
    static ITranslatorService Translator(bool withService = true)
    {
        var services = new ServiceCollection().AddAIAssistantDbLocalizationProvider();
        if (withService)
        {
            services.AddSingleton<IChatClient, EchoChatClient>().AddTransient<TranslationService>();
        }
        ServiceLocator.Current = services.BuildServiceProvider();
        return ServiceLocator.Current.GetRequiredService<ITranslatorService>();
    }

    /// <summary>
    /// EchoChatClient returns the prompt itself, so the pattern checks the English language names
    /// and that the text follows the prompt's last newline.
    /// </summary>
    [Fact]
    public async Task TranslatesOneText() =>
        Assert.Matches("from English to Swedish.*\nHello$", (await Translator().TranslateAsync("Hello", Swedish, English)).TranslatedText);

    [Fact]
    public async Task TranslatesBatchInInputOrder()
    {
        // The whitespace-only middle text must give a failed result, while the texts on either
        // side are still translated in their own places.
        var results = await Translator().TranslateAsync(["Hi", " ", "Bye"], Swedish, English);
        Assert.Matches("English to Swedish.*\nHi$", results[0].TranslatedText);
        Assert.Equal(TranslationResult.Failed("Input is empty, nothing to translate"), results[1]);
        Assert.Matches("English to Swedish.*\nBye$", results[2].TranslatedText);
    }

    /// <summary>
    /// Without those services the call must return a failed result with an "error: " message and a
    /// stack trace rather than throw.
    /// </summary>
    [Fact]
    public async Task ServiceFailureBecomesFailedResult()
    {
        var result = await Translator(withService: false).TranslateAsync("Hello", Swedish, English);
        Assert.StartsWith("error: ", result.ErrorMessage);
        Assert.NotNull(result.StackTrace);
    }
}
