using System;
using Talrilor.SupportDataCollector;

// Opens the support-data dialog for an environment whose IO web app is the given URL
// (the IO stand-in by default); Send posts the report there.
class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        CollectorApi.OnDemandHandler(args.Length > 0 ? args[0] : "http://127.0.0.1:5080");
    }
}
