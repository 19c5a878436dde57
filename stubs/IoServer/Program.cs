// Stand-in for the IO server, which can't be had here: a small ASP.NET Core program on 127.0.0.1
// (the port is the "Urls" setting, or --urls) that does the server's part for the desktop parts.
// It keeps what it receives in files under its data folder (the "DataFolder" setting).

var builder = WebApplication.CreateBuilder(args);
var app = builder.Build();
var dataFolder = Path.Combine(app.Environment.ContentRootPath, app.Configuration["DataFolder"] ?? "data");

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

app.Run();
