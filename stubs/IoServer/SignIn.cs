// Part of the IO server stand-in: its sign-in server under /identity, the OpenID Connect
// authorization code flow with PKCE as the Word add-in's IdentityModel.OidcClient uses it. Every
// sign-in is the demo user, with no page of its own. Codes, access tokens and refresh tokens are
// random strings kept in memory; id tokens are RS256 JWTs signed with an RSA key made at start.
using System.Buffers.Text;
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.WebUtilities;

class SignIn
{
    // The one client the stand-in knows: the Word add-in (a public client, no secret).
    const string ClientId = "authoraddin", RedirectUri = "http://localhost/authoraddin";
    static readonly string[] Scopes = { "openid", "author", "myprofile", "offline_access" };
    static readonly User DemoUser = new("demo-user", "Demo User");
    static readonly TimeSpan CodeLifetime = TimeSpan.FromSeconds(60), IdTokenLifetime = TimeSpan.FromMinutes(5);

    readonly RSA key = RSA.Create(2048);
    readonly string keyId = Guid.NewGuid().ToString("N");
    readonly TimeSpan accessTokenLifetime;
    readonly ConcurrentDictionary<string, Code> codes = new();
    readonly ConcurrentDictionary<string, Grant> accessTokens = new(), refreshTokens = new();

    public SignIn(TimeSpan accessTokenLifetime) => this.accessTokenLifetime = accessTokenLifetime;

    public record User(string Sub, string Name);
    record Code(User User, string ClientId, string RedirectUri, string Scope, string Nonce, string Challenge, string Method, DateTimeOffset AuthTime, DateTimeOffset Expires);
    record Grant(User User, string ClientId, string Scope, DateTimeOffset AuthTime, DateTimeOffset Expires);

    /// <summary>The user of the request's Bearer access token, or null if it has none, or one not issued here or expired.</summary>
    public User UserOf(HttpRequest request)
    {
        var header = request.Headers.Authorization.ToString();
        if (!header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
            return null;
        var token = header.Substring(7).Trim();
        if (!accessTokens.TryGetValue(token, out var grant))
            return null;
        if (grant.Expires > DateTimeOffset.UtcNow)
            return grant.User;
        accessTokens.TryRemove(token, out _);
        return null;
    }

    public void Map(WebApplication app)
    {
        var identity = app.MapGroup("/identity");

        identity.MapGet("/.well-known/openid-configuration", (HttpRequest request) =>
        {
            var issuer = Issuer(request);
            return Results.Json(new
            {
                issuer,
                authorization_endpoint = issuer + "/connect/authorize",
                token_endpoint = issuer + "/connect/token",
                userinfo_endpoint = issuer + "/connect/userinfo",
                jwks_uri = issuer + "/.well-known/openid-configuration/jwks",
                response_types_supported = new[] { "code" },
                subject_types_supported = new[] { "public" },
                id_token_signing_alg_values_supported = new[] { "RS256" },
                code_challenge_methods_supported = new[] { "S256", "plain" },
                scopes_supported = Scopes,
                grant_types_supported = new[] { "authorization_code", "refresh_token" },
            });
        });

        identity.MapGet("/.well-known/openid-configuration/jwks", () =>
        {
            var p = key.ExportParameters(false);
            return Results.Json(new { keys = new[] { new { kty = "RSA", use = "sig", kid = keyId, alg = "RS256", n = Base64Url.EncodeToString(p.Modulus), e = Base64Url.EncodeToString(p.Exponent) } } });
        });

        identity.MapGet("/connect/authorize", (HttpRequest request) =>
        {
            var q = request.Query;
            string redirectUri = q["redirect_uri"], state = q["state"], scope = q["scope"], challenge = q["code_challenge"];
            // Without a known client and its redirect_uri there is nowhere safe to send an answer.
            if (q["client_id"] != ClientId || redirectUri != RedirectUri)
                return Error("invalid_request", "Unknown client_id or redirect_uri.");
            var method = q["code_challenge_method"].ToString() is { Length: > 0 } m ? m : "plain";
            var scopes = (scope ?? "").Split(' ', StringSplitOptions.RemoveEmptyEntries);
            var error = q["response_type"] != "code" ? "unsupported_response_type"
                : !scopes.Contains("openid") || scopes.Except(Scopes).Any() ? "invalid_scope"
                : string.IsNullOrEmpty(challenge) || (method != "S256" && method != "plain") ? "invalid_request"
                : null;
            if (error != null)
                return Results.Redirect(QueryHelpers.AddQueryString(redirectUri, new Dictionary<string, string> { ["error"] = error, ["state"] = state }));

            var code = NewToken();
            var now = DateTimeOffset.UtcNow;
            var nonce = q["nonce"].ToString();
            codes[code] = new Code(DemoUser, ClientId, redirectUri, string.Join(' ', scopes), nonce.Length > 0 ? nonce : null, challenge, method, now, now + CodeLifetime);
            return Results.Redirect(QueryHelpers.AddQueryString(redirectUri, new Dictionary<string, string> { ["code"] = code, ["state"] = state, ["scope"] = string.Join(' ', scopes) }));
        });

        identity.MapPost("/connect/token", async (HttpRequest request) =>
        {
            request.HttpContext.Response.Headers.CacheControl = "no-store";
            if (!request.HasFormContentType)
                return Error("invalid_request", "Expected a form.");
            var form = await request.ReadFormAsync();
            string clientId = form["client_id"];
            if (clientId != ClientId)
                return Error("invalid_client", "Unknown client_id.");

            switch (form["grant_type"].ToString())
            {
                case "authorization_code":
                    // A code is single-use: it is gone once tried, whether or not it matched.
                    if (!codes.TryRemove(form["code"].ToString(), out var code) || code.Expires < DateTimeOffset.UtcNow
                        || code.ClientId != clientId || code.RedirectUri != form["redirect_uri"] || !Verifies(code, form["code_verifier"]))
                        return Error("invalid_grant", "The code is unknown, used or expired, or the client_id, redirect_uri or code_verifier does not match it.");
                    return Tokens(request, code.User, clientId, code.Scope, code.AuthTime, code.Nonce, withIdToken: true);

                case "refresh_token":
                    // Rotation: the refresh token is used up, the answer carries a new one.
                    var refreshToken = form["refresh_token"].ToString();
                    if (!refreshTokens.TryGetValue(refreshToken, out var grant) || grant.ClientId != clientId || !refreshTokens.TryRemove(refreshToken, out _))
                        return Error("invalid_grant", "The refresh token is unknown or already used, or not this client's.");
                    return Tokens(request, grant.User, clientId, grant.Scope, grant.AuthTime, null, withIdToken: false);

                default:
                    return Error("unsupported_grant_type", "Use authorization_code or refresh_token.");
            }
        });

        identity.MapGet("/connect/userinfo", (HttpRequest request) =>
        {
            var user = UserOf(request);
            if (user == null)
            {
                request.HttpContext.Response.Headers.WWWAuthenticate = "Bearer error=\"invalid_token\"";
                return Results.Unauthorized();
            }
            return Results.Json(new { sub = user.Sub, name = user.Name });
        });
    }

    IResult Tokens(HttpRequest request, User user, string clientId, string scope, DateTimeOffset authTime, string nonce, bool withIdToken)
    {
        var accessToken = NewToken();
        accessTokens[accessToken] = new Grant(user, clientId, scope, authTime, DateTimeOffset.UtcNow + accessTokenLifetime);
        var answer = new JsonObject
        {
            ["access_token"] = accessToken,
            ["token_type"] = "Bearer",
            ["expires_in"] = (int)accessTokenLifetime.TotalSeconds,
            ["scope"] = scope,
        };
        if (scope.Split(' ').Contains("offline_access"))
        {
            var refreshToken = NewToken();
            refreshTokens[refreshToken] = new Grant(user, clientId, scope, authTime, DateTimeOffset.MaxValue);
            answer["refresh_token"] = refreshToken;
        }
        if (withIdToken)
            answer["id_token"] = IdToken(Issuer(request), user, clientId, authTime, nonce);
        return Results.Text(answer.ToJsonString(), "application/json");
    }

    string IdToken(string issuer, User user, string clientId, DateTimeOffset authTime, string nonce)
    {
        var now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        var header = new JsonObject { ["alg"] = "RS256", ["kid"] = keyId, ["typ"] = "JWT" };
        var payload = new JsonObject
        {
            ["iss"] = issuer,
            ["aud"] = clientId,
            ["sub"] = user.Sub,
            ["name"] = user.Name,
            ["iat"] = now,
            ["nbf"] = now,
            ["exp"] = now + (long)IdTokenLifetime.TotalSeconds,
            ["auth_time"] = authTime.ToUnixTimeSeconds(),
        };
        if (nonce != null)
            payload["nonce"] = nonce;
        var signed = Base64Url.EncodeToString(Encoding.UTF8.GetBytes(header.ToJsonString())) + "." + Base64Url.EncodeToString(Encoding.UTF8.GetBytes(payload.ToJsonString()));
        var signature = key.SignData(Encoding.ASCII.GetBytes(signed), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        return signed + "." + Base64Url.EncodeToString(signature);
    }

    static bool Verifies(Code code, string verifier) =>
        !string.IsNullOrEmpty(verifier) && code.Challenge == (code.Method == "S256" ? Base64Url.EncodeToString(SHA256.HashData(Encoding.ASCII.GetBytes(verifier))) : verifier);

    static string Issuer(HttpRequest request) => $"{request.Scheme}://{request.Host}/identity";

    static string NewToken() => Base64Url.EncodeToString(RandomNumberGenerator.GetBytes(32));

    static IResult Error(string error, string description) => Results.Json(new { error, error_description = description }, statusCode: 400);
}
