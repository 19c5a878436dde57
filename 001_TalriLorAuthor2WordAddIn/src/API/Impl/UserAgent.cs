namespace TalriLor.Author2.WordAddIn.API.Impl
{
  using System;

  /// <summary>
  /// Calcluates and stores the UserAgent header value for communicating with ILA and IO.
  /// </summary>
  public class UserAgent
  {
    private static object userAgentLock = new object();
    private static string userAgent = null;

    /// <summary>
    /// Gets the user agent for the current executing environment.
    /// </summary>
    /// <returns></returns>
    public static string GetUserAgent()
    {
      // http://www.useragentstring.com/pages/Internet%20Explorer/
      if (!string.IsNullOrWhiteSpace(userAgent))
      {
        return userAgent;
      }

      lock (userAgentLock)
      {
        var operatingSystem = Environment.OSVersion.VersionString;
        var dotNetVersion = Environment.Version;
        var author2Version = StaticFunctions.GetVersionString();

        // Example: "TalrilorDocumentDesigner/1.2.3 (Microsoft Windows NT 6.1.7601 Service Pack 1;
        // .Net 4.0.30319.42000)".
        userAgent = string.Format(@"TalrilorDocumentDesigner/{0} ({1}; .Net {2})", 
                                    author2Version,
                                    operatingSystem, 
                                    dotNetVersion);
      }

      return userAgent;
    }
  }
}
