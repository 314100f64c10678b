/*
 * Stand-in for an AI chat model, none of which runs here: answers each request with the text of
 * the last message sent, so a run shows exactly what was asked.
 */
namespace Stubs;

public class EchoChatClient : IChatClient
{
    public Task<ChatResponse> GetResponseAsync(IEnumerable<ChatMessage> messages, ChatOptions options, CancellationToken cancellationToken) =>
        Task.FromResult(new ChatResponse(new ChatMessage(ChatRole.Assistant, messages.Last().Text)));

    public IAsyncEnumerable<ChatResponseUpdate> GetStreamingResponseAsync(IEnumerable<ChatMessage> messages, ChatOptions options, CancellationToken cancellationToken) =>
        throw new NotSupportedException();

    public object GetService(Type serviceType, object serviceKey) => null;

    public void Dispose() { }
}
