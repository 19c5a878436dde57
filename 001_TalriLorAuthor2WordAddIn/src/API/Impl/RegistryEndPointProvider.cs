/*
 * Exposes the IO, web API and identity endpoint URLs as properties backed by values under a
 * per-user registry key, using the same key and value names that EnvironmentProvider.Save writes.
 * Each getter reads the registry on every access and falls back to a fixed default set in the
 * constructor.
 */
namespace TalriLor.Author2.WordAddIn.API.Impl
{
  using Microsoft.Win32;

  public class RegistryEndPointProvider : IEndPointProvider
  {
    private const string CurrentEnvironmentKey = @"HKEY_CURRENT_USER\Software\Talrilor\AuthorAddIn";
    private const string CurrentEnvironmentNameKey = @"CurrentEnvName";
    private const string CurrentEnvironmentIoKey = @"CurrentEnvIoUrl";
    private const string CurrentEnvironmentApiKey = @"CurrentEnvApiUrl";
    private const string CurrentEnvironmentIdentityKey = @"CurrentEnvIdentityUrl";

    private readonly string currentEnvironmentIoDefault;
    private readonly string currentEnvironmentApiDefault;
    private readonly string currentEnvironmentIdentityDefault;

    public string IoEndPoint
    {
      // Registry.GetValue returns null when the key does not exist, and the as-cast turns a
      // non-string value into null, so the ?? default covers both cases. The other getters follow
      // the same pattern.
      get { return Registry.GetValue(CurrentEnvironmentKey, CurrentEnvironmentIoKey, currentEnvironmentIoDefault) as string ?? currentEnvironmentIoDefault; }
      set
      {
        // Null or whitespace URLs are rejected before anything is written; the other setters check
        // the same way.
        Check.IsNotNullOrWhiteSpace(value, "value was null or whitespace");
        Registry.SetValue(CurrentEnvironmentKey, CurrentEnvironmentIoKey, value, RegistryValueKind.String);
      }
    }

    public string ApiEndPoint
    {
      get { return Registry.GetValue(CurrentEnvironmentKey, CurrentEnvironmentApiKey, currentEnvironmentApiDefault) as string ?? currentEnvironmentApiDefault; }
      set
      {
        Check.IsNotNullOrWhiteSpace(value, "value was null or whitespace");
        Registry.SetValue(CurrentEnvironmentKey, CurrentEnvironmentApiKey, value, RegistryValueKind.String);
      }
    }

    public string IdentityEndPoint
    {
      get { return Registry.GetValue(CurrentEnvironmentKey, CurrentEnvironmentIdentityKey, currentEnvironmentIdentityDefault) as string ?? currentEnvironmentIdentityDefault; }
      set
      {
        Check.IsNotNullOrWhiteSpace(value, "value was null or whitespace");
        Registry.SetValue(CurrentEnvironmentKey, CurrentEnvironmentIdentityKey, value, RegistryValueKind.String);
      }
    }

    public RegistryEndPointProvider()
    {
      currentEnvironmentIoDefault = "https://office.example/";
      currentEnvironmentApiDefault = "https://api.example/";
      currentEnvironmentIdentityDefault = "https://accounts.example/core/";
    }
  }
}
