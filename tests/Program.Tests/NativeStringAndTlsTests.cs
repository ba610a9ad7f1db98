/*
 * Checks two Module1 helpers: copying a .NET string into a native basic_string, and the
 * server-certificate callback used with SslStream. The TLS test runs a loopback server with a
 * fresh self-signed certificate so that the client's callback sees real policy errors. It then
 * calls the callback directly with fixed inputs.
 */
using System;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using std;
using Xunit;

namespace Program.Tests
{
    public class NativeStringAndTlsTests
    {
        [Theory]
        [InlineData("")]
        [InlineData("text for the native side")]
        public unsafe void StringIsCopiedIntoNativeString(string text)
        {
            basic_string copied = default;
            // Writing a longer value first makes sure the second copy replaces it completely,
            // including when the new text is empty.
            Module1.CopyToNativeString("an earlier value", &copied);
            Module1.CopyToNativeString(text, &copied);
            basic_string converted = default;
            Module1.ConvertToString(text, &converted);

            foreach (basic_string value in new[] { copied, converted })
            {
                Assert.Equal(Encoding.ASCII.GetBytes(text), new ReadOnlySpan<byte>(value.data, (int)value.size).ToArray());
                // The byte at index size must be zero, so the native buffer is terminated right
                // after its contents.
                Assert.Equal(0, value.data[value.size]);
            }
        }

        [Fact]
        public async Task ServerCertificateWithPolicyErrorsIsRejected()
        {
            using var key = RSA.Create(2048);
            var request = new CertificateRequest("CN=localhost", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            // The certificate is valid from a day ago to a day ahead, so expiry cannot be why the
            // handshake fails. Because it is self-signed and untrusted, a chain error is left for
            // the callback to reject.
            using var selfSigned = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1));
            // Reloading the certificate from PFX gives an object with its private key attached,
            // which server-side authentication needs.
            using var serverCertificate = X509CertificateLoader.LoadPkcs12(selfSigned.Export(X509ContentType.Pfx), null);

            // Port 0 lets the operating system pick a free port, which is then read back from
            // LocalEndpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Task server = Task.Run(async () =>
            {
                using TcpClient accepted = await listener.AcceptTcpClientAsync();
                using var stream = new SslStream(accepted.GetStream());
                // the server's side ends either way once the client rejects it
                await stream.AuthenticateAsServerAsync(serverCertificate).ContinueWith(handshake => handshake.Exception);
            });

            using var client = new TcpClient();
            await client.ConnectAsync(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
            using var ssl = new SslStream(client.GetStream(), false, Module1.ValidateServerCertificate);
            await Assert.ThrowsAsync<AuthenticationException>(() => ssl.AuthenticateAsClientAsync("localhost"));
            await server;
            listener.Stop();

            // Called directly with a null certificate and chain, the callback returns true for
            // None and false for a name mismatch.
            Assert.True(Module1.ValidateServerCertificate(this, null, null, SslPolicyErrors.None));
            Assert.False(Module1.ValidateServerCertificate(this, null, null, SslPolicyErrors.RemoteCertificateNameMismatch));
        }
    }
}
