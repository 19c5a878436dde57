/*
 * Sends three different message classes through WireData's JSON and back. The reading side prints
 * each message's runtime type name, which shows which concrete class each one came back as.
 */
using System;
using TalriLor.IO.Contracts.DesktopAgent;
using TalriLor.IO.Contracts.DesktopAgent.ClickOnce;
using TalriLor.IO.Contracts.DesktopAgent.Notepad;
using TalriLor.IO.Contracts.DesktopAgent.UI;

// Writes three messages through WireData, reads them back and prints both sides.
class Program
{
    static void Main()
    {
        var wire = new WireData();
        wire.Messages.Add(new InitiateConversationMessage { CorrelationId = Guid.NewGuid() });
        wire.Messages.Add(new NotificationMessage { Text = "Your quote is ready" });
        wire.Messages.Add(new OpenNotepadMessage { Text = "Notes for the client" });

        var json = wire.SerializeToJson();
        Console.WriteLine(json);

        foreach (var message in WireData.DeserializeFromJson(json).Messages)
        {
            Console.WriteLine("{0}: {1}", message.GetType().Name, message);
        }
    }
}
