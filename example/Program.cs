/*
 * Prints the sample preset, then the preset ConfigSelector returns for each command-line speed in
 * Mbit/s.
 */
using System;
using System.Globalization;
using SpeedTest.Net.Helpers;

Print("Sample", DownloadConfiguration.Sample);
// Parsing uses invariant culture, so decimals need a dot; unparsable input throws.
foreach (var arg in args)
    Print(arg + " Mbit/s", DownloadConfiguration.ConfigSelector(double.Parse(arg, CultureInfo.InvariantCulture)));

static void Print(string label, DownloadConfiguration c) =>
    Console.WriteLine($"{label}: {c.Name}, start {c.StartSize}, max {c.MaxSize}, increment {c.IncrmentSize}, buffer {c.BufferSize}, min time {c.MinTestTime} ms, concurrency {c.Concurrency}");
