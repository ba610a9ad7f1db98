/*
 * Runs a console walk-through of the libraries one section at a time, printing each step's
 * results. It round-trips the text argument through the DES string extensions and traces one line
 * to a log file. It then writes an SDO_GEOMETRY into an Oracle object handle and reads it back
 * into a fresh instance from the factory. An unsafe block calls the odp module's functions to
 * build a database, an observer, statements and one parameter of each kind, printing the fields
 * and codes they report. Last, it starts a loopback TLS server with a self-signed certificate and
 * lets Module1.ValidateServerCertificate decide whether the client accepts it.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using database;
using FENVAVEL.Core;
using FENVAVEL.Core.Diagnostics;
using odp;
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;
using std;

// Usage: Host [text] [x y]
string text = args.Length > 0 ? args[0] : "host example";
// x and y are read only when both are given. With the args 'abc 1.5' the length is 2, so both keep
// their defaults of 8.54 and 47.37. The invariant culture makes '1.5' parse with a dot under any
// system locale, and text that is not a number throws FormatException before anything is printed.
double x = args.Length > 2 ? double.Parse(args[1], CultureInfo.InvariantCulture) : 8.54;
double y = args.Length > 2 ? double.Parse(args[2], CultureInfo.InvariantCulture) : 47.37;

Console.WriteLine("== FENVAVEL.Core");
// The encrypted string, not the original, is what the next line passes to DESDecrypt, so the
// second output shows whether the two extensions round-trip.
string encrypted = text.DESEncrypt();
Console.WriteLine($"DES encrypted '{text}': {encrypted}");
Console.WriteLine($"DES decrypted: '{encrypted.DESDecrypt()}'");
string log = Path.Combine(Path.GetTempPath(), "host-example", "host.log");
// Disposing the listener at the end of the using block closes its writer, so the traced line is
// written to the file before the path is printed.
using (var listener = new TextWriterTraceListener(log))
{
    listener.WriteLine($"{DateTime.Now:O} traced '{text}'");
}
Console.WriteLine($"traced one line to {log}");

Console.WriteLine("== Oracle Spatial types, written and read back as the provider does");
// The same connection and object handle go to both FromCustomObject and ToCustomObject, so the
// read-back works on the Oracle object that the write filled.
var connection = new OracleConnection();
var oracleObject = new IntPtr(1);
new SDO_GEOMETRY
{
    // GTYPE 2001 and SRID 4326 are the Oracle Spatial codes for a two-dimensional point in WGS 84.
    // Each IsNull flag is cleared so the value counts as set rather than SQL NULL. The element
    // info 1, 1, 1 says the ordinates start at offset 1 and form one point element, matching the
    // two ordinates x and y, which are converted to decimal for the NUMBER arrays.
    SDO_GTYPE = 2001, SDO_GTYPEIsNull = false,
    SDO_SRID = 4326, SDO_SRIDIsNull = false,
    SDO_POINT = new SDO_POINT_TYPE { X = x, XIsNull = false, Y = y, YIsNull = false },
    SDO_ORDINATES = new SDO_ORDINATE_ARRAY { Value = new[] { (decimal)x, (decimal)y } },
    SDO_ELEM_INFO = new SDO_ELEM_INFO_ARRAY { Value = new decimal[] { 1, 1, 1 } },
}.FromCustomObject(connection, oracleObject);
// The factory returns an empty SDO_GEOMETRY, so every value printed below comes from
// ToCustomObject reading the object back, not from the instance built above. Z is never set on the
// way in, and its null flag is printed to show how an unset attribute comes back.
var geometry = (SDO_GEOMETRY)new SDO_GEOMETRYFactory().CreateObject();
geometry.ToCustomObject(connection, oracleObject);
Console.WriteLine($"SDO_GEOMETRY read back: GTYPE {geometry.SDO_GTYPE}, SRID {geometry.SDO_SRID}, " +
    $"point ({geometry.SDO_POINT.X}, {geometry.SDO_POINT.Y}, Z null: {geometry.SDO_POINT.ZIsNull}), " +
    $"ordinates [{string.Join(", ", geometry.SDO_ORDINATES.Value)}], element info [{string.Join(", ", geometry.SDO_ELEM_INFO.Value)}]");

unsafe
{
    Console.WriteLine("== odp driver, called as its native host does");
    // This is the program's first use of Module1, so its static constructor has already loaded the
    // native module by the time this call reports startup.
    Console.WriteLine($"module started: {Module1.IsStartupComplete()}");

    // factory and connectionImpl are uninitialized stack locals whose addresses are handed to the
    // module, so they stay valid only while this block runs.
    OdpInterfaceFactory factory;
    var database = (COdpSqlDatabase*)Module1.CreateOdpDatabase(&factory);
    Console.WriteLine($"database: DBMS {Module1.GetDbmsType(database)}, interface {Module1.GetInterfaceKind(&factory)}");
    // The arguments true, 60 and false are shown on the next line, read back from the observer's
    // isNotifiedOnce, timeout and isPersistent fields.
    var observer = (OdpDatabaseObserver*)Module1.CreateOdpDatabaseObserver(database, true, 60, false);
    Console.WriteLine($"observer: notified once {observer->isNotifiedOnce}, timeout {observer->timeout}, persistent {observer->isPersistent}");
    var procedure = (COdpSqlStatement*)Module1.CreateOdpStoredProcedure(&factory);
    ISqlConnectionImpl connectionImpl;
    // The two dynamic statements get different database ids and opposite create-on-execute flags,
    // 1/true and 2/false. The printout then shows that each argument landed in its own object's
    // dwDbId and bCreateOnExecute.
    var dynamic = (COdpSqlDynStatement*)Module1.CreateOdpDynStatement(&factory, &connectionImpl, 1u, true);
    var dynamicEx = (COdpSqlDynStatementEx*)Module1.CreateOdpDynStatementEx(&factory, &connectionImpl, 2u, false);
    Console.WriteLine($"statements: stored procedure, dynamic (db {dynamic->dwDbId}, create on execute {dynamic->bCreateOnExecute}), dynamic Ex (db {dynamicEx->dwDbId}, create on execute {dynamicEx->bCreateOnExecute})");

    // Name copies a string into unmanaged memory as a NUL-terminated ANSI string, the form in
    // which the module takes parameter names and char values. Show casts each parameter to
    // CSqlParBase*, which works because every COdpPar type starts with a COdpParBase whose first
    // field is the CSqlParBase. It pads kind to 12 characters on the left and both codes to 3 on
    // the right.
    sbyte* Name(string name) => (sbyte*)Marshal.StringToHGlobalAnsi(name);
    void Show(string kind, CSqlParBase* parameter, short odpType, short sqlType, string size) =>
        Console.WriteLine($"  {kind,-12} {Marshal.PtrToStringAnsi((IntPtr)parameter->name),-12} codes {odpType,3} {sqlType,3}  {size}");
    // All parameters share this one indicator and the same parameter type. SqlParamType declares
    // no members, so the cast gives 0.
    long indicator = 0;
    var type = (SqlParamType)0;
    // Each local gets a distinct value, so the value read through a parameter's stored pointer
    // shows which local it points at: -1 for the short, 0.5 for the double, and so on.
    short sShort = -1; ushort uShort = 1; int sLong = -2; uint uLong = 2; ulong uInt64 = 3; double real = 0.5; byte bit = 1;
    // time, blob and sqlBlob are left uninitialized and only their addresses are passed. The
    // timestamp row prints no value because _SYSTEMTIME exposes no fields.
    _SYSTEMTIME time;
    CBlob blob;
    CSqlBlob sqlBlob;
    sbyte* chars = Name(text);
    basic_string textValue = default;
    // The std::string's bytes are read with its explicit size, so no terminator is needed. For the
    // default 'host example' this reports 12 bytes, the length later given to the char, string,
    // binary and XML parameters.
    Module1.CopyToNativeString(text, &textValue);
    Console.WriteLine($"text copied into a std::string: '{Marshal.PtrToStringAnsi((IntPtr)textValue.data, (int)textValue.size)}' ({textValue.size} bytes)");

    Console.WriteLine("parameters:");
    var pSShort = (COdpParSShort*)Module1.CreateShortParameter(procedure, &sShort, Name("p_sshort"), type, &indicator);
    Show("short", (CSqlParBase*)pSShort, Module1.GetSShortOdpType(pSShort), Module1.GetSShortSqlType(pSShort), $"size {Module1.GetSShortSize(pSShort)}, value {*pSShort->value}");
    var pUShort = (COdpParUShort*)Module1.CreateUShortParameter(procedure, &uShort, Name("p_ushort"), type, &indicator);
    Show("ushort", (CSqlParBase*)pUShort, Module1.GetUShortOdpType(pUShort), Module1.GetUShortSqlType(pUShort), $"size {Module1.GetUShortSize(pUShort)}, value {*pUShort->value}");
    var pSLong = (COdpParSLong*)Module1.CreateIntParameter(procedure, &sLong, Name("p_int"), type, &indicator);
    Show("int", (CSqlParBase*)pSLong, Module1.GetSLongOdpType(pSLong), Module1.GetSLongSqlType(pSLong), $"size {Module1.GetSLongSize(pSLong)}, value {*pSLong->value}");
    var pULong = (COdpParULong*)Module1.CreateUIntParameter(procedure, &uLong, Name("p_uint"), type, &indicator);
    Show("uint", (CSqlParBase*)pULong, Module1.GetULongOdpType(pULong), Module1.GetULongSqlType(pULong), $"size {Module1.GetULongSize(pULong)}, value {*pULong->value}");
    var pUInt64 = (COdpParUInt64*)Module1.CreateUInt64Parameter(procedure, &uInt64, Name("p_uint64"), type, &indicator);
    Show("uint64", (CSqlParBase*)pUInt64, Module1.GetUInt64OdpType(pUInt64), Module1.GetUInt64SqlType(pUInt64), $"size {Module1.GetUInt64Size(pUInt64)}, value {*pUInt64->value}");
    var pDouble = (COdpParDouble*)Module1.CreateDoubleParameter(procedure, &real, Name("p_double"), type, &indicator);
    Show("double", (CSqlParBase*)pDouble, Module1.GetDoubleOdpType(pDouble), Module1.GetDoubleSqlType(pDouble), $"size {Module1.GetDoubleSize(pDouble)}, value {*pDouble->value}");
    var pBit = (COdpParBit*)Module1.CreateBitParameter(procedure, &bit, Name("p_bit"), type, &indicator);
    // For bit, binary, CLOB, geometry, long binary and XML, the second code shown is the ODP type
    // indicator rather than a SQL type, so that column means something different in those rows.
    Show("bit", (CSqlParBase*)pBit, Module1.GetBitOdpType(pBit), Module1.GetBitOdpTypeIndicator(pBit), $"size {Module1.GetBitSize(pBit)}, value {*pBit->value}");
    var pTime = (COdpParTimeStamp*)Module1.CreateTimeStampParameter(procedure, &time, Name("p_time"), type, &indicator);
    Show("timestamp", (CSqlParBase*)pTime, Module1.GetTimeStampOdpType(pTime), Module1.GetTimeStampSqlType(pTime), $"size {Module1.GetTimeStampSize(pTime)}");
    // The char and binary parameters both point at chars, the ANSI copy of text, with
    // textValue.size as length. The string and XML parameters point at the std::string itself.
    var pChar = (COdpParChar*)Module1.CreateCharParameter(procedure, chars, (long)textValue.size, Name("p_char"), type, &indicator);
    Show("char", (CSqlParBase*)pChar, Module1.GetCharOdpType(pChar), Module1.GetCharSqlType(pChar), $"length {pChar->length}");
    var pString = (COdpParString*)Module1.CreateStringParameter(procedure, &textValue, (long)textValue.size, Name("p_string"), type, &indicator);
    Show("string", (CSqlParBase*)pString, Module1.GetStringOdpType(pString), Module1.GetStringSqlType(pString), $"length {pString->length}");
    var pBinary = (COdpParBinary*)Module1.CreateBinaryParameter(procedure, (byte*)chars, (long)textValue.size, Name("p_binary"), type, &indicator);
    Show("binary", (CSqlParBase*)pBinary, Module1.GetBinaryOdpType(pBinary), Module1.GetBinaryOdpTypeIndicator(pBinary), $"length {pBinary->length}");
    var pClob = (COdpParCLOB*)Module1.CreateClobParameter(procedure, &blob, Name("p_clob"), type, &indicator);
    Show("clob", (CSqlParBase*)pClob, Module1.GetClobOdpType(pClob), Module1.GetClobOdpTypeIndicator(pClob), $"length {Module1.GetClobLength(pClob)}");
    // Geometry and the first long binary take the address of the same sqlBlob local, while the
    // CLOB and the second long binary share blob.
    var pGeometry = (COdpParGeometry*)Module1.CreateGeometryParameter(procedure, &sqlBlob, Name("p_geometry"), type, &indicator);
    Show("geometry", (CSqlParBase*)pGeometry, Module1.GetGeometryOdpType(pGeometry), Module1.GetGeometryOdpTypeIndicator(pGeometry), $"length {Module1.GetGeometryLength(pGeometry)}");
    var pLong = (COdpParLongBinary*)Module1.CreateLongBinaryParameter(procedure, &sqlBlob, Name("p_long"), type, &indicator);
    Show("long binary", (CSqlParBase*)pLong, Module1.GetLongBinaryOdpType(pLong), Module1.GetLongBinaryOdpTypeIndicator(pLong), $"length {Module1.GetLongBinaryLength(pLong)}");
    // This long binary is built from a CBlob rather than a CSqlBlob, the case InitParLongBinary's
    // two overloads tell apart by keeping one pointer or the other.
    var pLongBlob = (COdpParLongBinary*)Module1.CreateLongBinaryParameterFromBlob(procedure, &blob, Name("p_long_blob"), type, &indicator);
    Show("long binary", (CSqlParBase*)pLongBlob, Module1.GetLongBinaryOdpType(pLongBlob), Module1.GetLongBinaryOdpTypeIndicator(pLongBlob), $"length {Module1.GetLongBinaryLength(pLongBlob)}");
    var pXml = (COdpParXmlType*)Module1.CreateXmlTypeParameter(procedure, &textValue, (long)textValue.size, Name("p_xml"), type, &indicator);
    Show("xml", (CSqlParBase*)pXml, Module1.GetXmlTypeOdpType(pXml), Module1.GetXmlTypeOdpTypeIndicator(pXml), $"length {Module1.GetXmlTypeLength(pXml)}");

    // The length is read again after SetClobValue so it can be compared with the length printed in
    // the CLOB row above.
    Module1.SetClobValue(pClob, &textValue);
    Console.WriteLine($"CLOB value set from a std::string of '{text}': length {Module1.GetClobLength(pClob)}");

    // The Disposed handler shows whether the second AssignClobHandle disposes the object it
    // replaces. If it does, its line appears between the two checks.
    var firstClob = new OracleClob();
    var secondClob = new OracleClob();
    firstClob.Disposed += (sender, args) => Console.WriteLine("  the first OracleClob was disposed");
    Module1.AssignClobHandle(&pClob->clob, firstClob);
    // The cast to ek* reads the 8-byte clob slot, declared as ej, through the type
    // GetClobFromHandle takes. The result is compared with the clob just assigned.
    Console.WriteLine($"CLOB slot holds the first OracleClob: {Module1.GetClobFromHandle((ek*)&pClob->clob) == firstClob}");
    Module1.AssignClobHandle(&pClob->clob, secondClob);
    Console.WriteLine($"CLOB slot holds the second OracleClob: {Module1.GetClobFromHandle((ek*)&pClob->clob) == secondClob}");
}

Console.WriteLine("== TLS server certificate validation");

// The certificate is valid from a day before now to a day after, so a small clock difference
// cannot make it not yet valid or expired. Re-importing it from a PFX export gives SslStream a
// server certificate with a usable private key on Windows, where the key from CreateSelfSigned
// alone is ephemeral.
using (var key = RSA.Create(2048))
using (var selfSigned = new CertificateRequest("CN=localhost", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)
    .CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1)))
using (var serverCertificate = X509CertificateLoader.LoadPkcs12(selfSigned.Export(X509ContentType.Pfx), null))
{
    // Port 0 lets the system pick a free port, and the client reads the port actually bound from
    // LocalEndpoint after Start.
    var listener = new TcpListener(IPAddress.Loopback, 0);
    listener.Start();
    Task server = Task.Run(async () =>
    {
        using TcpClient accepted = await listener.AcceptTcpClientAsync();
        using var serverStream = new SslStream(accepted.GetStream());
        // ContinueWith turns a failed handshake into a returned exception instead of a thrown one.
        // When the client rejects the certificate and the server's handshake fails, server.Wait
        // below returns rather than throwing AggregateException.
        await serverStream.AuthenticateAsServerAsync(serverCertificate).ContinueWith(handshake => handshake.Exception);
    });
    using var client = new TcpClient();
    client.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
    // The callback alone decides whether the self-signed certificate is accepted. If it returns
    // false, AuthenticateAsClient throws AuthenticationException and the rejection branch runs.
    using var ssl = new SslStream(client.GetStream(), false, Module1.ValidateServerCertificate);
    try
    {
        ssl.AuthenticateAsClient("localhost");
        Console.WriteLine("TLS server with a self-signed certificate: accepted");
    }
    catch (AuthenticationException)
    {
        Console.WriteLine("TLS server with a self-signed certificate: rejected by ValidateServerCertificate");
    }
    // Waiting for the server task before stopping the listener lets the accepted connection and
    // its handshake finish first. The client streams are disposed only when the using block ends,
    // after this.
    server.Wait();
    listener.Stop();
}
