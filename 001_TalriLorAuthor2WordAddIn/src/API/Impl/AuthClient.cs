/*
 * Obtains and refreshes OpenID Connect tokens through the IdentityModel OidcClient and turns its
 * results into Response<Token> values. Each call builds a new client from options read at that
 * moment, so the authority follows whichever environment is selected. RequestToken shows an
 * interactive login, and RefreshToken exchanges a stored refresh token.
 */
namespace TalriLor.Author2.WordAddIn.API.Impl
{
  using System;
  using System.Threading.Tasks;
  using IdentityModel.Client;
  using IdentityModel.OidcClient;
  using TalriLor.Author2.WordAddIn.API;
  using TalriLor.Author2.WordAddIn.Browser;
  using TalriLor.Author2.WordAddIn.Helper;
  using Newtonsoft.Json.Linq;

  /// <summary>
  /// Manages the communication with the authentication mechanism.
  /// </summary>
  public class AuthClient : IAuthClient
  {
    /// <summary>
    /// Login error text treated as a user cancellation rather than a failure; it is matched
    /// case-insensitively.
    /// </summary>
    private const string UserCancelMessage = "UserCancel";

    private readonly Func<OidcClientOptions> optionsFactory;
    private readonly Func<OidcClient>        clientFactory;

    private const string ClientId = "authoraddin";
    private const string ScopeRestrictions = "openid author myprofile offline_access";
    private const string RedirectUri = "http://localhost/authoraddin";

    public AuthClient()
    {
      // A factory rather than one stored options object, so that Authority is read from the
      // selected environment each time a client is created.
      optionsFactory = () => new OidcClientOptions
        {
          Authority = ServiceLocator.EnvironmentProvider.Selected.IdentityServerUrl,
          ClientId = ClientId,
          Scope = ScopeRestrictions,
          RedirectUri = RedirectUri,
          Browser = new WinFormsWebView(ClientId, "Authenticating ...", 512, 640),
          Policy =
          {
            Discovery = { ValidateIssuerName = false }
          }
        };

      clientFactory = () => new OidcClient(optionsFactory());
    }

    /// <summary>
    /// Refreshes the given token.
    /// </summary>
    /// <returns>Returns a response holding the new access and refresh tokens.</returns>
    public Response<Token> RefreshToken(Token token)
    {
      // Blocks on the async refresh, run off the caller's synchronization context so that its
      // continuations don't wait for a blocked UI thread; a refused refresh is an unsuccessful
      // response with no token.
      var result = Task.Run(() => clientFactory().RefreshTokenAsync(token.RefreshToken)).Result;

      // A null result is thrown as ArgumentNullException. An error result becomes an unsuccessful
      // response carrying the error text.
      if (result == null)
      {
        throw new ArgumentNullException("result");
      }

      if (result.IsError)
      {
        return new Response<Token> {IsSuccessful = false, Message = result.Error};
      }

      var response = new Response<Token>();
      response.IsSuccessful = true;
      response.Data = new Token();
      response.Data.AccessToken = result.AccessToken;
      response.Data.RefreshToken = result.RefreshToken;

      return response;
    }

    public Response<Token> RequestToken()
    {
      var client = clientFactory();

      LoginResult result = null;

      // Runs the login through TaskHelper.TaskRunSta and waits on it, so this call blocks until
      // the login completes.
      TaskHelper.TaskRunSta(async () =>
      {
         result = await client.LoginAsync();
      }).Wait();

      if (result == null)
      {
        throw new ArgumentNullException("result");
      }

      // A cancellation returns an unsuccessful response with no message. Any other error is thrown
      // as an Exception carrying the error text.
      if (result.IsError)
      {
        if (UserCancelMessage.Equals(result.Error, StringComparison.OrdinalIgnoreCase))
        {
          return new Response<Token> {IsSuccessful = false};
        }

        throw new Exception(result.Error);
      }

      var response = new Response<Token>();
      response.IsSuccessful = true;
      response.Data = new Token();
      response.Data.AccessToken = result.AccessToken;
      response.Data.RefreshToken = result.RefreshToken;

      return response;

    }
  }
}
