/*
 * Writes a report section listing each network interface on the machine with its name, type,
 * speed, description, operational status, and unicast and gateway addresses, with dot prefixes
 * showing nesting depth.
 */
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;

namespace Talrilor.SupportDataCollector.Provider
{
    public class NetworkInformationProvider : IInfoProvider
    {
        public string Name => "Network information";

        public void Collect(TextWriter writer)
        {
            // The embedded newline plus WriteLine's own line ending leaves a blank line under the
            // heading.
            writer.WriteLine("Interface information\n");

            foreach (var ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                writer.WriteLine("Name: {0}", ni.Name);
                writer.WriteLine(".... Type: {0}", ni.NetworkInterfaceType);
                // Speed is printed as the raw bits-per-second value the interface reports.
                writer.WriteLine(".... Speed: {0}", ni.Speed);
                writer.WriteLine(".... Description: {0}", ni.Description);
                writer.WriteLine(".... Status: {0}", ni.OperationalStatus);
                writer.WriteLine(".... Properties:");

                var properties = ni.GetIPProperties();

                // Addresses are comma-joined, so an interface with none prints only the label.
                writer.WriteLine("........ Unicast addresses: {0}", string.Join(", ", properties.UnicastAddresses.Select(s => s.Address)));
                writer.WriteLine("........ Gateway addresses: {0}", string.Join(", ", properties.GatewayAddresses.Select(s => s.Address)));
            }

            // A trailing blank line separates this section from whatever is written next.
            writer.WriteLine();
        }
    }
}
