// The start: brings the local cache (Northwind.sdf next to the program) up to date with the server
// that App.config names, as a program that uses the cache does.
using System;
using LokalerCache;

var statistics = new NWCacheSyncAgent().Synchronize();
Console.WriteLine($"Changes downloaded: {statistics.TotalChangesDownloaded}");
