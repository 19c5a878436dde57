namespace TalriLor.Author2.WordAddIn.API.Impl
{
  using RestSharp;
  using RestSharp.Authenticators;

  /// <summary>
  /// Supporting class that integrates with the RestSharp library.
  /// </summary>
  /// <remarks>
  /// This manages the Authorization header which signifies the to IO that the call is from an authorized client. You must
  /// be logged into IO in order to call IO methods.
  /// </remarks>
  public class IoAuthenticator : IAuthenticator
  {
    private readonly string token;
    private readonly string tokenType;

    public IoAuthenticator(string token, string tokenType = "Token")
    {
      Check.IsNotNullOrWhiteSpace(token, "token was null or white space");
      this.token = token;
      this.tokenType = tokenType;
    }

    public void Authenticate(IRestClient client, IRestRequest request)
    {
      Check.IsNotNull(request, "request was null");

      // Example header: "Token abc123" with the default type, or "Bearer abc123" when the type is
      // passed.
      request.AddHeader("Authorization", string.Format("{0} {1}", tokenType, token));
    }
  }
}
