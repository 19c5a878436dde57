// Stand-in for the IO server, which can't be had here: a small ASP.NET Core program on 127.0.0.1
// (the port is the "Urls" setting, or --urls) that does the server's part for the desktop parts.
// Support reports are kept in files under its data folder (the "DataFolder" setting), the desktop
// agent's conversations in memory. The Word add-in's sign-in (/identity) is in SignIn.cs, its web
// API (/api/v1) in WebApi.cs; access tokens live "AccessTokenLifetimeSeconds" (default 3600).
using System.Collections.Concurrent;
using System.Text.Json.Nodes;

var builder = WebApplication.CreateBuilder(args);
var app = builder.Build();
var dataFolder = Path.Combine(app.Environment.ContentRootPath, app.Configuration["DataFolder"] ?? "data");

// The Word add-in (001): it signs in with OpenID Connect, then calls the web API with the access token.
var signIn = new SignIn(TimeSpan.FromSeconds(app.Configuration.GetValue("AccessTokenLifetimeSeconds", 3600)));
signIn.Map(app);
WebApi.Map(app, dataFolder, signIn);

// The support-data collector (004) posts its report as the form field "report".
app.MapPost("/nio/supportdata/submit", async (HttpRequest request) =>
{
    var form = await request.ReadFormAsync();
    var report = form["report"].ToString();
    if (string.IsNullOrEmpty(report))
        return Results.Text("No report was sent.", statusCode: 400);
    var folder = Directory.CreateDirectory(Path.Combine(dataFolder, "supportdata")).FullName;
    var file = Path.Combine(folder, $"report-{DateTime.UtcNow:yyyyMMdd-HHmmss-fff}-{Guid.NewGuid():N}.txt");
    await File.WriteAllTextAsync(file, report);
    return Results.Text($"Report stored as {Path.GetFileName(file)} ({report.Length} characters).");
});

// The desktop agent (003): a conversation is created by POSTing a WireData of client-bound
// messages; the agent opens it with InitiateConversationMessage (CorrelationId = the id) and
// gets those messages back, and whatever it sends later is kept with the conversation.
var conversations = new ConcurrentDictionary<Guid, Conversation>();

app.MapPost("/nio/desktopagent/conversations", async (HttpRequest request) =>
{
    var messages = (await JsonNode.ParseAsync(request.Body))?["messages"] as JsonArray;
    if (messages == null)
        return Results.Text("Expected a WireData with messages.", statusCode: 400);
    var id = Guid.NewGuid();
    conversations[id] = new Conversation(messages, new JsonArray());
    return Results.Text(id.ToString());
});

app.MapPost("/nio/desktopagent/conversation", async (HttpRequest request) =>
{
    var answer = new JsonArray();
    var messages = (await JsonNode.ParseAsync(request.Body))?["messages"] as JsonArray ?? new JsonArray();
    foreach (var message in messages)
    {
        var id = Guid.Parse((string)message["CorrelationId"]);
        if (!conversations.TryGetValue(id, out var conversation))
            return Results.Text($"No conversation {id}.", statusCode: 404);
        if (((string)message["$type"]).StartsWith("TalriLor.IO.Contracts.DesktopAgent.ClickOnce.InitiateConversationMessage,"))
        {
            foreach (var toAgent in conversation.ToAgent)
            {
                var relayed = toAgent.DeepClone();
                relayed["CorrelationId"] = id.ToString();
                answer.Add(relayed);
            }
        }
        else
        {
            lock (conversation.FromAgent)
                conversation.FromAgent.Add(message.DeepClone());
        }
    }
    return Results.Text(new JsonObject { ["messages"] = answer }.ToJsonString(), "application/json");
});

app.MapGet("/nio/desktopagent/conversations/{id:guid}", (Guid id) =>
    conversations.TryGetValue(id, out var conversation)
        ? Results.Text(new JsonObject { ["toAgent"] = conversation.ToAgent.DeepClone(), ["fromAgent"] = conversation.FromAgent.DeepClone() }.ToJsonString(), "application/json")
        : Results.NotFound());

app.Run();

record Conversation(JsonArray ToAgent, JsonArray FromAgent);
