/*
 * One environment entry, read from XML attributes: a name, a display name and the URLs of the IO
 * web app, web API and identity server.
 */
using System.Xml.Serialization;

namespace TalriLor.Author2.WordAddIn.UI.Config
{
    public class TalriLorEnvironment
    {
        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string DisplayName { get; set; }

        [XmlAttribute]
        public string IoWebAppUrl { get; set; }

        [XmlAttribute]
        public string WebApiUrl { get; set; }

        [XmlAttribute]
        public string IdentityServerUrl { get; set; }
    }
}
