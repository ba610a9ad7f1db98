/*
 * Copies managed strings into native std::basic_string objects through a temporary ANSI buffer,
 * and accepts a TLS server certificate only when policy checks report no errors.
 */
using System;
using System.Net.Security;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;

internal partial class Module1
{
	internal static unsafe void CopyToNativeString(string str, std.basic_string* strString)
	{
		// The text is converted to the system ANSI code page, so characters it cannot represent
		// may be replaced.
		IntPtr ansiText = Marshal.StringToHGlobalAnsi(str);
		sbyte* text = (sbyte*)ansiText.ToPointer();
		AssignCString(strString, text);
		// AssignCString must copy the text, because the buffer is freed here.
		Marshal.FreeHGlobal(new IntPtr((void*)text));
	}

	/// <summary>
	/// Takes the same steps as CopyToNativeString.
	/// </summary>
	internal static unsafe void ConvertToString(string str, std.basic_string* strString)
	{
		IntPtr ansiText = Marshal.StringToHGlobalAnsi(str);
		sbyte* text = (sbyte*)ansiText.ToPointer();
		AssignCString(strString, text);
		Marshal.FreeHGlobal(new IntPtr((void*)text));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ValidateServerCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
	{
		// Any policy error, such as a name mismatch or chain failure, rejects the certificate.
		return sslPolicyErrors == SslPolicyErrors.None;
	}
}
