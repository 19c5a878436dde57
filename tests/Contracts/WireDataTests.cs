/*
 * Checks how messages travel between the desktop agent and its server: a WireData envelope holding
 * a list of messages is written to and read from JSON, keeping each message's concrete class. Type
 * names written into the JSON are checked on reading, so a type that is not a message is refused,
 * and blank input is rejected with a fixed message. One test covers the XmlSerializer round trip
 * of mortgage sourcing results.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;
using TalriLor.IO.Contracts.DesktopAgent;
using TalriLor.IO.Contracts.DesktopAgent.Author2;
using TalriLor.IO.Contracts.DesktopAgent.ClickOnce;
using TalriLor.IO.Contracts.DesktopAgent.Commons.Documents;
using TalriLor.IO.Contracts.DesktopAgent.Commons.MessageData;
using TalriLor.IO.Contracts.DesktopAgent.GIology;
using TalriLor.IO.Contracts.DesktopAgent.Notepad;
using Xunit;

namespace TalriLor.Tests.Contracts
{
    public class WireDataTests
    {
        [Fact]
        public void MessagesOfSeveralKindsSurviveTheRoundTrip()
        {
            var id = Guid.NewGuid();
            var xml = new XmlDocument();
            xml.LoadXml("<quote><premium>12.50</premium></quote>");
            var wire = new WireData();
            // Four message kinds from different namespaces carry a Guid, a multi-line string, an
            // XmlDocument and a byte array, so each kind of field is checked.
            wire.Messages.Add(new ActivationMessage { UrlData = "nio:42", CorrelationId = id });
            wire.Messages.Add(new SaveNotepadMessage { Text = "line one\nline two" });
            wire.Messages.Add(new GIologyQuoteRepopMessage { QuoteResponseXml = xml, GiologyQuoteReference = "Q-1" });
            wire.Messages.Add(new OpenDocumentMessage { DocumentBytes = new byte[] { 1, 2, 3 }, FileName = "a.docx" });

            var json = wire.SerializeToJson();
            // The assembly-qualified type name written into the JSON is what lets
            // DeserializeFromJson rebuild each message as its own class.
            Assert.Contains("TalriLor.IO.Contracts.DesktopAgent.ClickOnce.ActivationMessage, TalriLor.IO.Contracts.DesktopAgent", json);
            var back = WireData.DeserializeFromJson(json).Messages;

            // Order is kept: each message is checked at the index it was added.
            Assert.Equal(4, back.Count);
            var activation = Assert.IsType<ActivationMessage>(back[0]);
            Assert.Equal("nio:42", activation.UrlData);
            Assert.Equal(id, activation.CorrelationId);
            Assert.Equal("line one\nline two", Assert.IsType<SaveNotepadMessage>(back[1]).Text);
            var repop = Assert.IsType<GIologyQuoteRepopMessage>(back[2]);
            // The XmlDocument comes back as a document that can be queried, not just as text.
            Assert.Equal("12.50", repop.QuoteResponseXml.SelectSingleNode("/quote/premium").InnerText);
            Assert.Equal("Q-1", repop.GiologyQuoteReference);
            Assert.Equal(new byte[] { 1, 2, 3 }, Assert.IsType<OpenDocumentMessage>(back[3]).DocumentBytes);
        }

        [Fact]
        public void SourcingResultsAreWrittenAsXml()
        {
            var results = new MortgageSourcingResultsDto { ProductName = "Fixed 2y", MortgageSourcingResult = new MortgageSourcingResultDto { LenderName = "Lender A" } };
            results.AddSourcingDocument("kfi", new MortgageSourcingDocument { KfiId = "K1" });
            var serializer = new XmlSerializer(typeof(MortgageSourcingResultsDto));
            var text = new StringWriter();

            serializer.Serialize(text, results);
            // Only ProductName and the nested LenderName are compared after reading back.
            var back = (MortgageSourcingResultsDto)serializer.Deserialize(new StringReader(text.ToString()));

            Assert.Equal("Fixed 2y", back.ProductName);
            Assert.Equal("Lender A", back.MortgageSourcingResult.LenderName);
        }

        [Fact]
        public void AnEmptyEnvelopeReadsBackEmpty()
        {
            // Reading back gives an empty list rather than null, since Assert.Empty throws on
            // null.
            Assert.Empty(WireData.DeserializeFromJson(new WireData().SerializeToJson()).Messages);
        }

        [Fact]
        public void TheBinderRefusesATypeThatIsNotAMessage()
        {
            // The sole entry names System.Uri in its $type, a type outside the message classes.
            var json = "{\"messages\":[{\"$type\":\"System.Uri, System\",\"OriginalString\":\"http://127.0.0.1/\"}]}";

            var ex = Assert.Throws<JsonSerializationException>(() => WireData.DeserializeFromJson(json));
            // The exception's text includes the refused type name.
            Assert.Contains("System.Uri", ex.ToString());
        }

        [Theory]
        [InlineData(null)]
        [InlineData("")]
        [InlineData("  \n")]
        public void BlankInputIsRefused(string json)
        {
            // Assert.Throws matches the exact type, so each of null, empty and whitespace input
            // must raise a plain Exception, not a subclass.
            var ex = Assert.Throws<Exception>(() => WireData.DeserializeFromJson(json));
            Assert.Equal("jsonString was null or whitespace", ex.Message);
        }
    }
}
