using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Word;

namespace TalriLor.Author2.WordAddIn.API.Commands
{
	/// <summary>
	/// Command that will allow you to change metadata in the document
	/// Will replace all existing entries and then add the keyValuePairs passed in ontop
	/// </summary>
	public class UpdateDocumentConstructCommand : UpdateDocumentCommand
	{
		private readonly string tag;
		private readonly Dictionary<string, string> updatedMetadata;

		/// <summary>
		/// Create a command for updating the document construct metadata.
		/// 
		/// To update a construct, call _dirtyCallBack(metadataKeyValueParis after the values in the constructSettingsControl are changed
		/// </summary>
		/// <param name="tag">This is the name of the descriptive area. I.E. Household, Client_1,Client_2, ect, that will be present in every KeyValuePair in updatedMedata</param>
		/// <param name="updatedMetadata">The KeyValuePair of properties that should appear in the metadata after this call completes.</param>
		public UpdateDocumentConstructCommand(string tag, Dictionary<string, string> updatedMetadata)
		{
			this.tag = tag;
			this.updatedMetadata = updatedMetadata;
		}

		public override void Execute(Document document)
		{
			UpdateMetadata(document);

			base.Execute(document);
		}

		public void UpdateMetadata(Document document)
		{
			var documentMetaData = ServiceLocator.AddInState
																					 .GetActiveDocumentMetaData();

			// Clears the old keys first, so a key left out of updatedMetadata is removed rather
			// than kept.
			RemoveExistingProperties(documentMetaData, tag);

			// Add the updated metadata
			foreach (var keyPair in updatedMetadata)
			{
				var key = GenerateKey(tag, keyPair.Key);
				documentMetaData.Add(key, keyPair.Value);

				foreach (ContentControl cc in document.ContentControls)
				{
					// Uses a prefix match, so the control tagged "Client_1" also matches
					// "Client_10:..." keys.
					if (!string.IsNullOrEmpty(cc.Tag) && key.StartsWith(cc.Tag))
					{
						StaticFunctions.UpdateContentControlDisplay(documentMetaData, cc);
					}
				}
			}
		}

		/// <summary>
		/// Removes all the keyValuePairs that start with tag.
		/// </summary>
		/// <param name="metadata"></param>
		/// <param name="tag"></param>
		private static void RemoveExistingProperties(IDictionary<string, string> metadata, string tag)
		{
			// The colon stops "Client_1" from clearing the "Client_10" keys.
			var existingProperties = metadata
					.Where(k => k.Key.StartsWith($"{tag}:"))
					.ToList();

			foreach (var keyValuePair in existingProperties)
			{
				metadata.Remove(keyValuePair.Key);
			}
		}

		/// <summary>
		/// Generates the key to the DictionaryData stored in customXML.
		/// Example format of payload:
		/// Key: Tag:KeyName
		/// Value: Ioasd123qwe
		/// </summary>
		/// <param name="tag">The tag associated with the content control.Example format: Client_1</param>
		/// <param name="keyName">The name of the key in the dictionary obj the value is stored in.</param>
		/// <returns>Returns the the dictionary in metadata that matches the content control tag</returns>
		private string GenerateKey(string tag, string keyName)
		{
			Check.IsNotNullOrWhiteSpace(tag, "tag was null or whitespace");
			Check.IsNotNullOrWhiteSpace(keyName, "keyName was null or whitespace");

			return $"{tag}:{keyName}";
		}
	}
}
