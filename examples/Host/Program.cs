using System;
using System.IO;
using FENVAVEL.Core;
using FENVAVEL.Core.Diagnostics;

// Usage: Host [text]
string text = args.Length > 0 ? args[0] : "host example";

Console.WriteLine("== FENVAVEL.Core");
string encrypted = text.DESEncrypt();
Console.WriteLine($"DES encrypted '{text}': {encrypted}");
Console.WriteLine($"DES decrypted: '{encrypted.DESDecrypt()}'");
string log = Path.Combine(Path.GetTempPath(), "host-example", "host.log");
using (var listener = new TextWriterTraceListener(log))
{
    listener.WriteLine($"{DateTime.Now:O} traced '{text}'");
}
Console.WriteLine($"traced one line to {log}");
