// Part of the IO server stand-in: the web API under /api/v1 that the Word add-in calls (its
// WebApiRestClient). Every call needs a Bearer access token that SignIn issued and that has not
// expired. Categories and templates are kept in data/categories.json and data/templates.json,
// uploaded versions of a template in data/uploads/<template id>/ (numbered, the highest is the latest).
using System.Text.Json;
using System.Text.RegularExpressions;

static class WebApi
{
    record Category(int Id, string Name, string TemplateType, bool InProduction, string DatasourceType);
    record Template(int Id, string Guid, string Name, int CategoryId, string File);

    static readonly JsonSerializerOptions JsonOptions = new(JsonSerializerDefaults.Web);
    // The OData filters the add-in sends; a quote inside a value is doubled, as OData does.
    static readonly Regex CategoryFilter = new(@"^TemplateType eq '((?:[^']|'')*)' and InProduction eq (true|false) and \(DatasourceType eq '((?:[^']|'')*)' or DatasourceType eq 'None'\)$");
    static readonly Regex TemplateFilter = new(@"^Category/Id eq (\d{1,9})$");
    static readonly SemaphoreSlim UploadGate = new(1);

    public static void Map(WebApplication app, string dataFolder, SignIn signIn)
    {
        var api = app.MapGroup("/api/v1").AddEndpointFilter(async (context, next) =>
        {
            if (signIn.UserOf(context.HttpContext.Request) != null)
                return await next(context);
            context.HttpContext.Response.Headers.WWWAuthenticate = "Bearer error=\"invalid_token\"";
            return Message("A valid Bearer access token is required.", 401);
        });

        api.MapGet("/plugin/schema", () => Results.File(Path.Combine(dataFolder, "schema.xsd"), "application/xml"));

        api.MapGet("/plugin/formats", () => Results.File(Path.Combine(dataFolder, "formats.json"), "application/json"));

        api.MapGet("/categories", (HttpRequest request) =>
        {
            var categories = Read<Category>(dataFolder, "categories.json");
            if (request.Query.ContainsKey("$filter"))
            {
                var m = CategoryFilter.Match(request.Query["$filter"].ToString().Trim());
                if (!m.Success)
                    return Message("Unsupported $filter; expected TemplateType eq '...' and InProduction eq true|false and (DatasourceType eq '...' or DatasourceType eq 'None').", 400);
                string type = m.Groups[1].Value.Replace("''", "'"), datasourceType = m.Groups[3].Value.Replace("''", "'");
                var inProduction = m.Groups[2].Value == "true";
                categories = categories.Where(c => c.TemplateType == type && c.InProduction == inProduction
                    && (c.DatasourceType == datasourceType || c.DatasourceType == "None")).ToList();
            }
            return Results.Json(new { __count = categories.Count, items = categories.Select(c => new { catID = c.Id, catName = c.Name }) });
        });

        api.MapGet("/templates", (HttpRequest request) =>
        {
            var templates = Read<Template>(dataFolder, "templates.json");
            if (request.Query.ContainsKey("$filter"))
            {
                var m = TemplateFilter.Match(request.Query["$filter"].ToString().Trim());
                if (!m.Success)
                    return Message("Unsupported $filter; expected Category/Id eq <number>.", 400);
                var categoryId = int.Parse(m.Groups[1].Value);
                templates = templates.Where(t => t.CategoryId == categoryId).ToList();
            }
            return Results.Json(new { __count = templates.Count, items = templates.Select(t => new { templateId = t.Id, templateGuid = t.Guid, templateName = t.Name }) });
        });

        api.MapGet("/templates/{id:int}/download", (int id) =>
        {
            var template = Read<Template>(dataFolder, "templates.json").FirstOrDefault(t => t.Id == id);
            if (template == null)
                return Message($"There is no template {id}.", 404);
            var uploads = Path.Combine(dataFolder, "uploads", id.ToString());
            var latest = Directory.Exists(uploads) ? Directory.GetFiles(uploads).Max(StringComparer.Ordinal) : null;
            return Results.File(latest ?? Path.Combine(dataFolder, template.File), "application/octet-stream");
        });

        api.MapPost("/plugin/save/{guid}", async (string guid, HttpRequest request) =>
        {
            var template = Guid.TryParse(guid, out var templateGuid)
                ? Read<Template>(dataFolder, "templates.json").FirstOrDefault(t => Guid.Parse(t.Guid) == templateGuid)
                : null;
            if (template == null)
                return Message($"There is no template with the guid {guid}.", 404);
            var file = request.HasFormContentType ? (await request.ReadFormAsync()).Files["template"] : null;
            if (file == null)
                return Message("Expected the document as the multipart file field \"template\".", 400);

            var folder = Directory.CreateDirectory(Path.Combine(dataFolder, "uploads", template.Id.ToString())).FullName;
            await UploadGate.WaitAsync();
            try
            {
                var version = Directory.GetFiles(folder).Length + 1;
                await using var stream = File.Create(Path.Combine(folder, $"{version:D6}{Path.GetExtension(file.FileName)}"));
                await file.CopyToAsync(stream);
            }
            finally
            {
                UploadGate.Release();
            }
            return Results.Text("{}", "application/json");
        });
    }

    static List<T> Read<T>(string dataFolder, string name) =>
        JsonSerializer.Deserialize<List<T>>(File.ReadAllText(Path.Combine(dataFolder, name)), JsonOptions);

    static IResult Message(string message, int statusCode) => Results.Json(new { message }, statusCode: statusCode);
}
