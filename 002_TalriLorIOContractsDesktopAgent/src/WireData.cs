/*
 * Envelope that carries a list of messages to and from JSON. Serializing writes each item's
 * concrete type name. Deserializing resolves those names through a binder that rejects any type
 * not derived from BaseMessage. The constructor starts with an empty list, and CreateFromMessage
 * wraps a single message.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace TalriLor.IO.Contracts.DesktopAgent
{
	public class WireData
	{
		public WireData()
		{
			Messages = new List<BaseMessage>();
		}

		public static WireData CreateFromMessage(BaseMessage message)
		{
			return new WireData
			{
				Messages = new List<BaseMessage>
				{
					message
				}
			};
		}

		/// <summary>
		/// ItemTypeNameHandling.All writes a $type for each item, so subclasses survive the round
		/// trip through a BaseMessage list.
		/// </summary>
		[JsonProperty(PropertyName = "messages", ItemTypeNameHandling = TypeNameHandling.All)]
		public List<BaseMessage> Messages { get; set; }

		public string SerializeToJson()
		{
			return JsonConvert.SerializeObject(this, new JsonSerializerSettings { Formatting = Newtonsoft.Json.Formatting.None, DateFormatHandling = DateFormatHandling.IsoDateFormat });
		}

		public static WireData DeserializeFromJson(string jsonString)
		{
			// Null, empty or whitespace input throws before any parsing.
			if (string.IsNullOrWhiteSpace(jsonString))
			{
				throw new Exception("jsonString was null or whitespace");
			}

			return JsonConvert.DeserializeObject<WireData>(jsonString, new JsonSerializerSettings { Binder = new MessageTypeBinder() });
		}

		private class MessageTypeBinder : DefaultSerializationBinder
		{
			public override Type BindToType(string assemblyName, string typeName)
			{
				// Default type resolution runs first, and its result is then checked against
				// BaseMessage.
				var type = base.BindToType(assemblyName, typeName);
				if (!typeof(BaseMessage).IsAssignableFrom(type))
				{
					throw new JsonSerializationException(string.Format("Type {0} is not a message", typeName));
				}

				return type;
			}
		}
	}
}
