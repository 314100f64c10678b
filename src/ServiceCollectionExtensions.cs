/*
 * Registers AIAssistantTranslator as the localization provider's ITranslatorService, transient, so
 * each resolution creates a new instance. TranslationService is not registered here; the
 * translator looks it up at call time.
 */
using DbLocalizationProvider.Abstractions;
using Microsoft.Extensions.DependencyInjection;

namespace Talrinix.Optimizely.AIAssistant.DbLocalizationProvider;

/// <summary>
/// Extension methods for registering AI Assistant translators with DI.
/// </summary>
public static class ServiceCollectionExtensions
{
    /// <summary>
    /// Adds AI Assistant translation services to the service collection.
    /// </summary>
    /// <param name="services">The service collection</param>
    /// <returns>The service collection for chaining</returns>
    public static IServiceCollection AddAIAssistantDbLocalizationProvider(this IServiceCollection services)
    {
        // Register the translator. The TranslationService is resolved through the service locator
        // inside AIAssistantTranslator.
        services.AddTransient<ITranslatorService, AIAssistantTranslator>();
        // Returns the same collection so further registrations can be chained.
        return services;
    }
}
