using System;
using System.Globalization;
using System.IO;
using FENVAVEL.Core;
using FENVAVEL.Core.Diagnostics;
using odp;
using Oracle.DataAccess.Client;

// Usage: Host [text] [x y]
string text = args.Length > 0 ? args[0] : "host example";
double x = args.Length > 2 ? double.Parse(args[1], CultureInfo.InvariantCulture) : 8.54;
double y = args.Length > 2 ? double.Parse(args[2], CultureInfo.InvariantCulture) : 47.37;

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

Console.WriteLine("== Oracle Spatial types, written and read back as the provider does");
var connection = new OracleConnection();
var oracleObject = new IntPtr(1);
new SDO_GEOMETRY
{
    SDO_GTYPE = 2001, SDO_GTYPEIsNull = false,
    SDO_SRID = 4326, SDO_SRIDIsNull = false,
    SDO_POINT = new SDO_POINT_TYPE { X = x, XIsNull = false, Y = y, YIsNull = false },
    SDO_ORDINATES = new SDO_ORDINATE_ARRAY { Value = new[] { (decimal)x, (decimal)y } },
    SDO_ELEM_INFO = new SDO_ELEM_INFO_ARRAY { Value = new decimal[] { 1, 1, 1 } },
}.FromCustomObject(connection, oracleObject);
var geometry = (SDO_GEOMETRY)new SDO_GEOMETRYFactory().CreateObject();
geometry.ToCustomObject(connection, oracleObject);
Console.WriteLine($"SDO_GEOMETRY read back: GTYPE {geometry.SDO_GTYPE}, SRID {geometry.SDO_SRID}, " +
    $"point ({geometry.SDO_POINT.X}, {geometry.SDO_POINT.Y}, Z null: {geometry.SDO_POINT.ZIsNull}), " +
    $"ordinates [{string.Join(", ", geometry.SDO_ORDINATES.Value)}], element info [{string.Join(", ", geometry.SDO_ELEM_INFO.Value)}]");
