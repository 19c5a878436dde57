/*
 * Calls the add-in's web API through RestSharp. Each public method builds a request for one
 * endpoint against the selected environment's WebApiUrl, with an authenticator made from the
 * caller's token and the add-in user agent, and runs it through Execute or Execute<T>. On a 401,
 * those refresh the token, store it with a SetAuthenticationTokenCommand, swap the authenticator
 * and retry once. ParseSimpleResponse turns every reply into a Response with a user-facing
 * message, and ParseResponse adds the typed data. A 401 that is still there after the refresh
 * attempt marks the add-in as logged out.
 */
using TalriLor.Author2.WordAddIn.API.Commands;
using log4net;
using RestSharp;
using RestSharp.Authenticators;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Xml;

namespace TalriLor.Author2.WordAddIn.API.Impl
{
	public class WebApiRestClient : IWebApiRestClient
	{
		/// <summary>
		/// Paths are relative to WebApiUrl, and the {0} and {1} slots are filled with String.Format
		/// by the method that uses each one.
		/// </summary>
		private const string EndpointSchema = "v1/plugin/schema";
		private const string EndpointFormats = "v1/plugin/formats";
		/// <summary>
		/// This filter selects in-production categories of the requested template type whose
		/// datasource type matches the request or is None. The values are placed inside the quotes
		/// as given.
		/// </summary>
		private const string EndpointCategories = "v1/categories?$filter=TemplateType eq '{0}' and InProduction eq true and (DatasourceType eq '{1}' or DatasourceType eq 'None')";
		private const string EndpointTemplates = "v1/templates?$filter=Category/Id eq {0}";
		private const string EndpointOpenXmlPost = "v1/plugin/save/{0}";
		private const string EndpointOpenXmlGetTemplate = "v1/templates/{0}/download";

		/// <summary>
		/// One logger, named after this type, is shared by all instances.
		/// </summary>
		private static ILog Log = LogManager.GetLogger(typeof(WebApiRestClient));

		public Response<SchemaResponse> Schema(SchemaRequest request)
		{
			var restRequest = new RestRequest(EndpointSchema, Method.GET);

			var client = new RestClient(ServiceLocator.EnvironmentProvider.Selected.WebApiUrl)
			{
				Authenticator = new IoAuthenticator(request.Token.AccessToken, request.Token.TokenType),
				UserAgent = UserAgent.GetUserAgent()
			};

			var response = Execute(client, restRequest, request.Token);

			// On failure, the message and token are passed on with no data, and no XML is parsed.
			if (!response.IsSuccessful)
			{
				return new Response<SchemaResponse>
				{
					IsSuccessful = false,
					Message = response.Message,
					Token = response.Token
				};
			}

			var doc = new XmlDocument();
			// LoadXml raises XmlException if the body is not well-formed XML; nothing here catches
			// it.
			doc.LoadXml(response.Data);
			return new Response<SchemaResponse>
			{
				Data = new SchemaResponse { Schema = doc },
				IsSuccessful = response.IsSuccessful,
				Message = response.Message,
				Token = response.Token
			};
		}

		public Response<Dictionary<string, Dictionary<string, string>>> Formats(FormatsRequest request)
		{
			var restRequest = new RestRequest(EndpointFormats, Method.GET);

			var client = new RestClient(ServiceLocator.EnvironmentProvider.Selected.WebApiUrl)
			{
				Authenticator = new IoAuthenticator(request.Token.AccessToken, request.Token.TokenType),
				UserAgent = UserAgent.GetUserAgent()
			};

			return Execute<Dictionary<string, Dictionary<string, string>>>(client, restRequest, request.Token);
		}

		public Response<CategoryCollection> Categories(CategoryListRequest categoryListRequest)
		{
			// With CategoryType "Word" and DatasourceType "Sql", the filter ends with
			// (DatasourceType eq 'Sql' or DatasourceType eq 'None').
			var restRequest = new RestRequest(String.Format(EndpointCategories, categoryListRequest.CategoryType, categoryListRequest.DatasourceType), Method.GET);

			var client = new RestClient(ServiceLocator.EnvironmentProvider.Selected.WebApiUrl)
			{
				Authenticator = new IoAuthenticator(categoryListRequest.Token.AccessToken, categoryListRequest.Token.TokenType),
				UserAgent = UserAgent.GetUserAgent()
			};

			return Execute<CategoryCollection>(client, restRequest, categoryListRequest.Token);
		}

		public Response<TemplateCollection> Templates(TemplateListRequest templateListRequest)
		{
			var restRequest = new RestRequest(String.Format(EndpointTemplates, templateListRequest.CategoryId), Method.GET);

			var client = new RestClient(ServiceLocator.EnvironmentProvider.Selected.WebApiUrl)
			{
				Authenticator = new IoAuthenticator(templateListRequest.Token.AccessToken, templateListRequest.Token.TokenType),
				UserAgent = UserAgent.GetUserAgent()
			};

			return Execute<TemplateCollection>(client, restRequest, templateListRequest.Token);
		}

		public Response<string> GetTemplate(GetTemplateRequest getTemplateRequest)
		{
			var restRequest = new RestRequest(String.Format(EndpointOpenXmlGetTemplate, getTemplateRequest.TemplateId), Method.GET);
			var client = new RestClient(ServiceLocator.EnvironmentProvider.Selected.WebApiUrl)
			{
				Authenticator = new IoAuthenticator(getTemplateRequest.Token.AccessToken, getTemplateRequest.Token.TokenType),
				UserAgent = UserAgent.GetUserAgent()
			};

			// The template comes back as a plain Response<string>. On success ParseSimpleResponse
			// also fills RawBytes, so binary content can be read from there.
			return Execute(client, restRequest, getTemplateRequest.Token);
		}

		/// <summary>
		/// Execute a simple response
		/// </summary>
		private Response<string> Execute(IRestClient client, IRestRequest request, Token token)
		{
			// The request is sent first with the caller's token, and a refresh is tried only after
			// a 401. The retry happens once, so a second 401 goes straight to parsing, which signs
			// the user out.
			var response = client.Execute(request);
			// handle expired access token
			if (response.StatusCode == HttpStatusCode.Unauthorized)
			{
				// try to re-authenticate using the refresh token; a refused one leaves the 401 to sign
				// the user out
				var refreshResponse = ServiceLocator.AuthClient.RefreshToken(token);
				if (!refreshResponse.IsSuccessful)
				{
					return ParseSimpleResponse(response, token);
				}
				// The refreshed token replaces the local one, so the parse below receives it, and
				// it is stored in the add-in state for later calls.
				token = refreshResponse.Data;
				ServiceLocator.AddInState.DoCommand(new SetAuthenticationTokenCommand(token));

				// remove the old Bearer token!!!!
				RemoveParameter(request, "Authorization");
				// The authenticator is rebuilt from the refreshed token's access token and type
				// before the retry.
				client.Authenticator = new IoAuthenticator(token.AccessToken, token.TokenType);

				// execute the failed request again
				response = client.Execute(request);
			}

			return ParseSimpleResponse(response, token);
		}

		/// <summary>
		/// Execute a response for a typed result
		/// </summary>
		private Response<T> Execute<T>(IRestClient client, IRestRequest request, Token token) where T : new()
		{
			// This works like the string version, except that RestSharp also deserializes the body
			// into T, which ParseResponse later combines with the string parse.
			var response = client.Execute<T>(request);
			// handle expired access token
			if (response.StatusCode == HttpStatusCode.Unauthorized)
			{

				// try to re-authenticate using the refresh token
				var refreshResponse = ServiceLocator.AuthClient.RefreshToken(token);
				if (!refreshResponse.IsSuccessful)
				{
					return ParseResponse(response, token);
				}
				token = refreshResponse.Data;
				ServiceLocator.AddInState.DoCommand(new SetAuthenticationTokenCommand(token));

				// remove the old Bearer token!!!!
				RemoveParameter(request, "Authorization");
				client.Authenticator = new IoAuthenticator(token.AccessToken, token.TokenType);

				// execute the failed request again
				response = client.Execute<T>(request);
			}

			return ParseResponse(response, token);
		}

		/// <summary>
		/// Execute a response asynchronously for a typed result
		/// </summary>
		private RestRequestAsyncHandle ExecuteAsync<T>(IRestClient client, IRestRequest request, Token token, Action<Response<T>> action) where T : new()
		{
			// The resource is logged at dispatch and the status code when the callback runs. Every
			// path through the callback calls action exactly once.
			Log.InfoFormat("ASYNC REQUEST: {0}", request.Resource);

			return client.ExecuteAsync<T>(request, response =>
			{
				Log.InfoFormat("ASYNC RESPONSE: {0}", response?.StatusCode);

				// A null response becomes a failed Response with no token and never reaches the
				// status checks.
				if (response == null)
				{
					action(new Response<T>
					{
						IsSuccessful = false,
						Message = "There was an error making the request",
						Token = null
					});

					return;
				}

				if (response.StatusCode == HttpStatusCode.Unauthorized)
				{
					// try to re-authenticate using the refresh token
					var refreshResponse = ServiceLocator.AuthClient.RefreshToken(token);
					if (!refreshResponse.IsSuccessful)
					{
						action(ParseResponse(response, token));
						return;
					}
					token = refreshResponse.Data;
					ServiceLocator.AddInState.DoCommand(new SetAuthenticationTokenCommand(token));

					RemoveParameter(request, "Authorization");
					client.Authenticator = new IoAuthenticator(token.AccessToken, token.TokenType);

					// execute the failed request
					action(Execute<T>(client, request, token));

					return;
				}

				action(ParseResponse(response, token));
			});
		}

		/// <summary>
		/// Parses a response for a given type.
		/// </summary>
		private Response<T> ParseResponse<T>(IRestResponse<T> restResponse, Token token) where T : new()
		{
			var response = ParseSimpleResponse(restResponse, token);
			// Data here is the body string, which is null whenever the simple parse failed. Any
			// error therefore gives a failed typed Response with the message and the current
			// token.
			if (response.Data == null)
			{
				return new Response<T>{IsSuccessful = false, Message = response.Message, Token = token};
			}

			// Success returns both the deserialized object and the raw body, with the token that
			// was actually used.
			return new Response<T>
			{
				Data = restResponse.Data,
				RawData = response.Data,
				IsSuccessful = response.IsSuccessful,
				Message = response.Message,
				Token = token
			};
		}

		/// <summary>
		/// Parses a IRestResponse for the JSON result
		/// </summary>
		private Response<string> ParseSimpleResponse(IRestResponse restResponse, Token token)
		{
			// Any status other than 200 OK is treated as an error, including other 2xx codes such
			// as 201 or 204.
			Check.IsNotNull(restResponse, "restResponse was null");

			if (restResponse.StatusCode != HttpStatusCode.OK)
			{
				Log.Error($"Response error: calling '{restResponse.Request.Resource}' returned code '{restResponse.StatusCode}' and message '{restResponse.StatusDescription}'", restResponse.ErrorException);

				if (restResponse.StatusCode == HttpStatusCode.Unauthorized)
				{
					var addInState = ServiceLocator.AddInState;
					// A 401 at this point signs the user out and raises the login-state event. The
					// returned Response has no token, so callers cannot reuse the expired one.
					addInState.IsLoggedIn = false;
					addInState.RaiseLoginStateChanged();

					return new Response<string> { IsSuccessful = false, Message = "Your session has expired, please login again", Token = null};
				}

				if (!string.IsNullOrEmpty(restResponse.Content))
				{
					// try catch as not defining a specific class with which to deserialize
					try
					{
						// The body is read as untyped JSON. For example, {"message":"Name taken"}
						// gives the Message "Name taken", while a non-object or an object with no
						// message field gives an empty Message.
						var jsonObject = SimpleJson.DeserializeObject(restResponse.Content) as JsonObject;
						object message = null;
						jsonObject?.TryGetValue("message", out message);
						return new Response<string>
						{
							IsSuccessful = false,
							Message = message != null ? message.ToString() : "",
							Token = token,
						};
					}
					catch (Exception ex)
					{
						// A body that fails to parse is logged, and the user sees a generic
						// message instead.
						Log.Error("Error deserializing response", ex);
						return new Response<string>
						{
							IsSuccessful = false,
							Message = "An error occurred performing this operation",
							Token = token,
						};
					}
				}

				// With no body, the HTTP status description is used, and the generic message only
				// when that is empty too.
				if (!string.IsNullOrEmpty(restResponse.StatusDescription))
				{
					return new Response<string>
					{
						IsSuccessful = false,
						Message = restResponse.StatusDescription,
						Token = token,
					};
				}

				return new Response<string>
				{
					IsSuccessful = false,
					Message = "An error occurred performing this operation",
					Token = token,
				};
			}

			// Success carries the body as text and its raw bytes but no token; for typed calls,
			// ParseResponse adds the token.
			return new Response<string>
			{
				IsSuccessful = true,
				Data = restResponse.Content,
				RawBytes = restResponse.RawBytes,
			};
		}

		/// <summary>
		/// Remove a parameter from the request
		/// </summary>
		/// <param name="request">Request</param>
		/// <param name="name">Name of the parameter to delete</param>
		private void RemoveParameter(IRestRequest request, string name)
		{
			// Names are compared case-insensitively, and only the first match is removed.
			var parameter = request.Parameters.FirstOrDefault(p => p.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase));
			if (parameter != null)
			{
				request.Parameters.Remove(parameter);
			}
		}

		/// <summary>
		/// Save
		/// </summary>
		public Response<SaveResponse> Save(SaveRequest request)
		{
			// The template Guid goes into the path, and the typed SaveResponse is read from the
			// reply.
			var restRequest = new RestRequest(String.Format(EndpointOpenXmlPost, request.TemplateGuid), Method.POST);

			var client = new RestClient(ServiceLocator.EnvironmentProvider.Selected.WebApiUrl)
			{
				Authenticator = new IoAuthenticator(request.Token.AccessToken, request.Token.TokenType),
				UserAgent = UserAgent.GetUserAgent()
			};

			// The file at FilePath is attached to the request under the field name "template".
			restRequest.AddFile("template", request.FilePath);

			return Execute<SaveResponse>(client, restRequest, request.Token);
		}
	}
}
