namespace TalriLor.Author2.WordAddIn.API.Impl
{
  using System.Collections.Generic;
  using System.IO;
  using System.Reflection;
  using System.Xml;

  using TalriLor.Author2.WordAddIn.API.Expression;

  public class IoSchemaProvider : ISchemaProvider
  {
    private const string SchemaFile = "AuthorSchema";

    /// <summary>
    /// Gets the current schema which is the schema of the IO instance the user is currently
    /// logged in with.
    /// </summary>
    public XmlDocument GetSchema(bool fromCache = false)
    {
      XmlDocument schema;

      // When fromCache is set and no file exists, this returns null without contacting the server.
      if (GetCachedSchema(out schema) || fromCache)
      {
        return schema;
      }

      if (!UserLoggedIn())
      {
        return null;
      }

      if (!GetSchemaFromIO(out schema))
      {
        return null;
      }

      // The fetched schema is written to disk so later calls, including cache-only ones, read it
      // from the file.
      CacheSchema(schema);
      return schema;
    }

    /// <summary>
    /// Gets the expression tree representation of the current schema.
    /// </summary>
    public List<ExpTreeNode> GetSchemaTree(string templateType, ViewType viewType, bool fromCache = false)
    {
      // get an xml document from IO with the supported fact find specification
      if (GetSchema(fromCache) == null)
      {
        return null;
      }


      // GetSchema is called a second time without fromCache; the first call has already created
      // the cache file, so this reads it.
      var list = new NodeAdapter().GetNodes(GetSchema());

      // user has selected either a fact find or a plan letter to filter the tree by
      list = new RootTypeView(templateType).Apply(list);

      // generates the expression tree
      switch (viewType)
      {
        case ViewType.Leaf:
          list = new LeafNodeView().Apply(list);
          break;

        case ViewType.Collection:
          list = new CollectionNodeView().Apply(list);
          break;

        default:
          // Any new ViewType value must be added here, otherwise Check.Panic is reached.
          Check.Panic("Unhandled enumeration value");
          break;
      }

      return list;
    }

    /// <summary>
    /// Clears the schema. Once cleared, the next call to GetSchema() will
    /// return the current schema. This can be user to refresh the schema.
    /// </summary>
    public void ClearCachedSchema()
    {
      var cachedSchemaPath = GetCachedSchemaPath();
      if (File.Exists(cachedSchemaPath))
      {
        File.Delete(cachedSchemaPath);
      }
    }

    private string GetCachedSchemaPath()
    {
      var assemblyVersion = Assembly.GetExecutingAssembly().GetName().Version;
      // The assembly version is part of the file name, so an upgrade fetches a fresh schema
      // instead of reading an old cache.
      var schemaFileName = string.Format("{0}_{1}.xsd", SchemaFile, assemblyVersion);
      return Path.Combine(StaticFunctions.GetApplicationDirectory(), schemaFileName);
    }

    private bool GetCachedSchema(out XmlDocument cachedSchema)
    {
      var schemaPath = GetCachedSchemaPath();

      if (!File.Exists(schemaPath))
      {
        cachedSchema = null;
        return false;
      }

      var doc = new XmlDocument();
      // A corrupt cache file makes Load throw here rather than refetch; ClearCachedSchema removes
      // the file.
      doc.Load(schemaPath);
      cachedSchema = doc;
      return true;
    }

    private void CacheSchema(XmlDocument schema)
    {
      var schemaPath = GetCachedSchemaPath();
      schema.Save(schemaPath);
    }

    private bool GetSchemaFromIO(out XmlDocument schemaXmlDocument)
    {
      schemaXmlDocument = null;

      var addin = ServiceLocator.AddInState;
      var client = ServiceLocator.WebApiRestClient;

      // Callers check login first; this makes a direct call without a session fail loudly.
      Check.IsTrue(addin.IsLoggedIn, "User was not logged in");

      var response = client.Schema(SchemaRequest.Create(addin.Token));

      if (!response.IsSuccessful)
      {
        return false;
      }

      schemaXmlDocument = response.Data.Schema;
      return true;
    }

    private bool UserLoggedIn()
    {
      return ServiceLocator.AddInState.IsLoggedIn;
    }

    /// <summary>
    /// Gets the datatype of the specific expression. Returns an empty string when no schema
    /// is available, otherwise null.
    /// </summary>
    public string GetDatatype(string expression)
    {
      if (GetSchema() == null)
      {
        return string.Empty;
      }

      // With a schema present this always returns null; the expression is not looked up.
      return null;
    }
  }
}
