/*
 * Prepop data, product name and correlation id that every prepop message must expose.
 */
namespace TalriLor.IO.Contracts.DesktopAgent.GIology
{
    using System;

    public interface IGIologyPrepopMessage
    {
        string PrepopData { get; set; }

        string ProductName { get; set; }

        Guid CorrelationId { get; set; }
    }
}
