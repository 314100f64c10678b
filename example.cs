#:project src/Talrinix.Optimizely.AIAssistant.DbLocalizationProvider.csproj
// Does the host's part: wires the add-on with the stand-in chat model, then translates the arguments.
ServiceLocator.Current = new ServiceCollection()
    .AddSingleton<IChatClient, EchoChatClient>()
    .AddTransient<TranslationService>()
    .AddAIAssistantDbLocalizationProvider()
    .BuildServiceProvider();
var translator = ServiceLocator.Current.GetRequiredService<ITranslatorService>();
foreach (var result in await translator.TranslateAsync(args, new CultureInfo("sv"), new CultureInfo("en")))
{
    Console.WriteLine(result);
}
