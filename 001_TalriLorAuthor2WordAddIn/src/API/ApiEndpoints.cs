/*
 * Declares the add-in's shared contracts. IAddInState holds login details, environments and one
 * metadata map per open Word document, and pairs its events with matching Raise methods for
 * document and login notifications. ICommand is the unit of work run against a document, and
 * IAddInState.DoCommand accepts one. The other interfaces describe token requests, endpoint and
 * environment settings, format and schema lookups with an optional cache flag, and REST calls that
 * each return a Response wrapper. The two delegates carry either a content control or a single
 * bool.
 */
using System;
using System.Collections.Generic;
using TalriLor.Author2.WordAddIn.UI;
using TalriLor.Author2.WordAddIn.UI.Config;
using Microsoft.Office.Interop.Word;

namespace TalriLor.Author2.WordAddIn.API
{
    public interface IAddInState
    {
        Token Token { get; set; }
        string UserDisplayName { get; set; }
        bool IsLoggedIn { get; set; }
        List<TalriLorEnvironment> Environments { get; set; }

        /// <summary>
        /// One string map per Word Document object. Only a getter is declared, so the dictionary
        /// itself cannot be replaced through this interface.
        /// </summary>
        Dictionary<Document, IDictionary<string, string>> MetaData { get; }

        Document GetActiveDocument();
        IDictionary<string, string> GetActiveDocumentMetaData();

        event ContentControlSelectEventHandler ContentControlSelect;
        event EventHandler LoginStateChanged;
        event BooleanHandler TemplateLoadStateChanged;
        event BooleanHandler DocumentActivated;
        event EventHandler DocumentBeforeClose;

        void RaiseLoginStateChanged();
        void RaiseContentControlSelect(ContentControl contentControl);
        void RaiseDocumentOpen(Document document, bool refreshMetadata = false);
        void RaiseDocumentSave(Document document);
        void RaiseDocumentChange();
        void RaiseDocumentBeforeClose(Document document);
        void DoCommand(ICommand command);
        string CurrentDocumentDataSourceType { get; }
        ContentControl CurrentControl { get; set; }
    }

    public interface IAuthClient
    {
        Response<Token> RequestToken();
        Response<Token> RefreshToken(Token token);
    }

    public interface ICommand
    {
        void Execute(Microsoft.Office.Interop.Word.Document document);
    }

    public interface IEndPointProvider
    {
        string IoEndPoint { get; set; }
        string ApiEndPoint { get; set; }
        string IdentityEndPoint { get; set; }
    }

    public interface IEnvironmentProvider
    {
        List<TalriLorEnvironment> Environments { get; set; }
        TalriLorEnvironment Selected { get; set; }
        TalriLorEnvironment Get(string name);
        void Save(TalriLorEnvironment environment);
    }

    public interface IFormatsProvider
    {
        Dictionary<string, Dictionary<string, string>> GetFormats(bool fromCache = false);
        void ClearCachedFormats();
    }

    public interface IResponse
    {
        bool IsSuccessful { get; set; }
        string Message { get; set; }
        Token Token { get; set; }
    }

    public interface ISchemaProvider
    {
        System.Xml.XmlDocument GetSchema(bool fromCache = false);
        void ClearCachedSchema();
        /// <summary>
        /// viewType is the Leaf or Collection choice declared with the expression adapters.
        /// </summary>
        List<API.Expression.ExpTreeNode> GetSchemaTree(string templateType, API.Expression.ViewType viewType, bool fromCache = false);
    }

    public interface IWebApiRestClient
    {
        Response<string> GetTemplate(GetTemplateRequest getTemplateRequest);
        Response<SaveResponse> Save(SaveRequest request);
        Response<SchemaResponse> Schema(SchemaRequest request);
        Response<Dictionary<string, Dictionary<string, string>>> Formats(FormatsRequest request);
        Response<CategoryCollection> Categories(CategoryListRequest categoryListRequest);
        Response<TemplateCollection> Templates(TemplateListRequest templateListRequest);
    }

    public enum CategoryType
    {
        Main,
        Sub
    }

    /// <summary>
    /// InsertDocumentConstructCommand.Execute calls RaiseContentControlSelect with each control it
    /// places.
    /// </summary>
    public delegate void ContentControlSelectEventHandler(ContentControl contentControl);

    /// <summary>
    /// Used by TemplateLoadStateChanged and DocumentActivated, each passing one bool.
    /// </summary>
    public delegate void BooleanHandler(bool parameter);
}
