/*
 * Order matters here: the two settings writes go through GacsSettingsStub before the wrapper is
 * built, because the wrapper reads the same static store and, per the tests, picks its reading
 * route when it is constructed. Each descriptor is printed through its own ToString, and each
 * settings and gRPC call prints its result.
 */
using System;
using System.Collections.Generic;
using GacsDotNetWrapper;
using GalretiaNetworking.CLI;
using MeldeTo.CLI;
using Wrapper = GacsDotNetWrapper.GacsDotNetWrapper;

// A caller's part: makes the MeldeTo.CLI descriptors, writes settings through GacsSettingsStub and reads
// them back through GacsDotNetWrapper, and drives the gRPC-server marker.
internal static class Program
{
    private static void Main()
    {
        var plugin = new GacsPluginCLI("StoreFront", "2.1");
        var url = new UrlComponentsCLI(1, "store.example.com", "/gacs", 443, new Dictionary<string, string> { { "lang", "en" } });
        // Per the tests, a null URL throws, and null optional strings become empty.
        var serviceUrl = new ServiceURLCLI(url, "exact", "All", "Allow");
        var migrationUrls = new List<MigrationUrlCLI> { new MigrationUrlCLI(new DateTime(2027, 6, 30, 0, 0, 0, DateTimeKind.Utc), "https://new.example.com") };
        var urlInfo = new GacsUrlInfoCLI("store-1", migrationUrls);
        Console.WriteLine(plugin);
        Console.WriteLine(serviceUrl);
        Console.WriteLine(urlInfo);
        Console.WriteLine(migrationUrls[0]);

        // CtxSettings trims leading and trailing backslashes from paths, so @"\Software\Example\"
        // names the same place.
        const string path = @"Software\Example";
        var settings = new GacsSettingsStub();
        // Storage 1, category 1. A read passes no storage, and CtxSettings then searches every
        // storage, lowest-numbered first.
        Console.WriteLine("SetString: " + settings.SetString(1, 1, path, "StoreUrl", "https://store.example.com"));
        Console.WriteLine("SetBoolean: " + settings.SetBoolean(1, 1, path, "Enabled", true));
        var wrapper = new Wrapper();
        Console.WriteLine("GetGacsString StoreUrl: " + wrapper.GetGacsString(1, path, "StoreUrl"));
        Console.WriteLine("GetGacsBoolean Enabled: " + wrapper.GetGacsBoolean(1, path, "Enabled"));
        // Only the code is printed; the string that comes with a missing value is empty.
        Console.WriteLine("GetGacsString Missing: " + wrapper.GetGacsString(1, path, "Missing").Item1);

        // Per the marker tests, a second start still reports true, while a stop when not running
        // reports false.
        Console.WriteLine("StartGacsGrpcServer: " + wrapper.StartGacsGrpcServer());
        Console.WriteLine("IsGacsGrpcServerRunning: " + wrapper.IsGacsGrpcServerRunning());
        Console.WriteLine("StopGacsGrpcServer: " + wrapper.StopGacsGrpcServer());
        Console.WriteLine("IsGacsGrpcServerRunning: " + wrapper.IsGacsGrpcServerRunning());
    }
}
