/*
 * Supplies the configured environments and tracks the selected one, persisting the choice under
 * one per-user registry key. On construction the list comes from EnvironmentsConfiguration, and
 * the selection is restored from the saved name. Save writes the name and the three URLs back so
 * they are read again on the next start.
 */
namespace TalriLor.Author2.WordAddIn.API.Impl
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using Microsoft.Win32;
  using UI.Config;

  public class EnvironmentProvider : IEnvironmentProvider
  {
    private const string RegistryKey = @"HKEY_CURRENT_USER\Software\Talrilor\AuthorAddIn";
    private const string NameKey = "CurrentEnvName";
    private const string IoUrlKey = "CurrentEnvIoUrl";
    private const string ApiUrlKey = "CurrentEnvApiUrl";
    private const string IdentityUrlKey = "CurrentEnvIdentityUrl";
    /// <summary>
    /// The one environment name whose URLs are taken from the registry instead of the
    /// configuration.
    /// </summary>
    private const string WritableEnvironment = "Custom";

    private readonly EnvironmentsConfiguration config = EnvironmentsConfiguration.Load();
    private TalriLorEnvironment selected;
    
    public EnvironmentProvider()
    {
      Initialise();
    }

    private void Initialise()
    {
      Environments = config.Environments;
      SetSelected();      
    }

    public List<TalriLorEnvironment> Environments { get; set; }

    public TalriLorEnvironment Selected
    {
      get { return selected; }
      set { selected = value; }
    }

    public TalriLorEnvironment Get(string name)
    {
      // Case-insensitive match on Name; returns null when no environment has that name.
      return Environments.FirstOrDefault(i => i.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase));
    }

    public void Save(TalriLorEnvironment environment)
    {
      Registry.SetValue(RegistryKey, NameKey, environment.Name, RegistryValueKind.String);
      Registry.SetValue(RegistryKey, IoUrlKey, environment.IoWebAppUrl, RegistryValueKind.String);
      Registry.SetValue(RegistryKey, ApiUrlKey, environment.WebApiUrl, RegistryValueKind.String);
      Registry.SetValue(RegistryKey, IdentityUrlKey, environment.IdentityServerUrl, RegistryValueKind.String);
    }

    private void SetSelected()
    {
      // Registry.GetValue returns null when the key is missing, and the empty default when only
      // the value is missing, so both cases mean nothing was saved.
      var name = Registry.GetValue(RegistryKey, NameKey, string.Empty) as string;
      // when environment not set, or no longer configured, then use the default
      selected = Get(string.IsNullOrEmpty(name) ? config.Default : name) ?? Get(config.Default);

      // For the Custom environment, the saved URLs overwrite those of the environment object
      // chosen above, which is the same object held in Environments.
      if (!string.IsNullOrEmpty(name) && name.Equals(WritableEnvironment, StringComparison.InvariantCultureIgnoreCase))
      {
        selected.IoWebAppUrl = Registry.GetValue(RegistryKey, IoUrlKey, string.Empty) as string;
        selected.WebApiUrl = Registry.GetValue(RegistryKey, ApiUrlKey, string.Empty) as string;
        selected.IdentityServerUrl = Registry.GetValue(RegistryKey, IdentityUrlKey, string.Empty) as string;
      }
    }
  }
}
