/*
 * Reads the embedded Environments.xml resource with XmlSerializer into a Default attribute and a
 * list of TalriLorEnvironment entries.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Serialization;

namespace TalriLor.Author2.WordAddIn.UI.Config
{
  public class EnvironmentsConfiguration
  {
    public static EnvironmentsConfiguration Load()
    {
      using (var manifestStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("TalriLor.Author2.WordAddIn.Environments.xml"))
      {
        // The resource name must match the embedded file's full manifest name, namespace included,
        // and the stream is disposed once Deserialize returns.
        return (EnvironmentsConfiguration)new XmlSerializer(typeof(EnvironmentsConfiguration)).Deserialize(manifestStream);
      }
    }

    [XmlAttribute]
    public string Default { get; set; }

    public List<TalriLorEnvironment> Environments { get; set; }
  }
}
