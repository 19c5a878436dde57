/*
 * Returns the format groups from a per-version JSON cache file, or fetches them from the web API
 * and writes that file. A cache file always wins. ClearCachedFormats deletes it so that the next
 * GetFormats call asks the server again.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using RestSharp;

namespace TalriLor.Author2.WordAddIn.API.Impl
{
  public class FormatsProvider : IFormatsProvider
  {
    private const string FormatsFile = "Formats";

    public Dictionary<string, Dictionary<string, string>> GetFormats(bool fromCache = false)
    {
      Dictionary<string, Dictionary<string, string>> formats;

      // With fromCache set and no file, the empty dictionary made by GetCachedFormats is returned
      // without calling the server.
      if (GetCachedFormats(out formats) || fromCache)
      {
        return formats;
      }

      if (!ServiceLocator.AddInState.IsLoggedIn)
      {
        return null;
      }

      var token = ServiceLocator.AddInState.Token;

      // A successful schema request must come before the formats request; a failure here, or being
      // logged out, yields null.
      if (!ServiceLocator.WebApiRestClient.Schema(SchemaRequest.Create(token)).IsSuccessful)
      {
        return null;
      }

      var response = ServiceLocator.WebApiRestClient.Formats(FormatsRequest.Create(token));
      
      if (response.IsSuccessful)
      {
        formats = response.Data;

        // The raw response text is saved, so the next read deserialises the same JSON. A failed
        // formats request writes nothing and returns the empty dictionary.
        using (var writer = new StreamWriter(GetCachedFormatsPath(), false))
        {
          writer.Write(response.RawData);
        }
      }

      return formats;
    }

    public void ClearCachedFormats()
    {
      var cachedFormatsPath = GetCachedFormatsPath();
      if (File.Exists(cachedFormatsPath))
      {
        File.Delete(cachedFormatsPath);
      }
    }

    private bool GetCachedFormats(out Dictionary<string, Dictionary<string, string>> formats)
    {
      formats = new Dictionary<string, Dictionary<string, string>>();
      var cachedFormatsPath = GetCachedFormatsPath();

      if (File.Exists(cachedFormatsPath))
      {
        using (StreamReader reader = new StreamReader(GetCachedFormatsPath()))
        {
          var formatsJson = reader.ReadToEnd();
          formats = SimpleJson.DeserializeObject<Dictionary<string, Dictionary<string, string>>>(formatsJson);
          return true;
        }
      }

      return false;
    }

    private string GetCachedFormatsPath()
    {
      var assemblyVersion = Assembly.GetExecutingAssembly().GetName().Version;
      // The version in the name, as in Formats_1.2.3.4.json, gives each assembly version its own
      // cache file.
      var formatsFileName = string.Format("{0}_{1}.json", FormatsFile, assemblyVersion);
      return Path.Combine(StaticFunctions.GetApplicationDirectory(), formatsFileName);
    }
  }
}
