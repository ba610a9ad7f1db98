/*
 * Tests for FENVAVEL.Core's diagnostics and I/O helpers. They cover the text-writer trace listener
 * writing to a file path, to a folder with a log prefix, to a stream and to a writer, and the
 * console listener on standard error. They also cover TraceException, PathUtil.GetUniqueFileName,
 * and the duplex-client extension that moves a dual HTTP binding's callback address off a taken
 * port. File tests work in a fresh GUID-named folder under the temp path from NewFolder, which the
 * helpers themselves must create.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using FENVAVEL.Core.Diagnostics;
using FENVAVEL.Core.IO;
using FENVAVEL.Core.ServiceModel;
using Xunit;

namespace Program.Tests
{
    public class CoreDiagnosticsTests
    {
        static string NewFolder()
        {
            return Path.Combine(Path.GetTempPath(), "fenvavel-" + Guid.NewGuid());
        }

        [Fact]
        public void TraceListenerWritesToFileInFolderItCreates()
        {
            // Neither the folder nor its "logs" subfolder exists yet, so the listener has to
            // create both.
            string file = Path.Combine(NewFolder(), "logs", "trace.log");
            using (var listener = new FENVAVEL.Core.Diagnostics.TextWriterTraceListener(file, "file"))
            {
                // One indent level of two spaces puts "  " before each line. Write("second") is
                // indented as well because it starts a new line, and it adds no line break.
                listener.IndentLevel = 1;
                listener.IndentSize = 2;
                listener.WriteLine("first");
                listener.Write("second");
            }
            Assert.Equal("  first" + Environment.NewLine + "  second", File.ReadAllText(file));
        }

        [Fact]
        public void TraceListenerNamesFileByLogPrefixWhenGivenFolder()
        {
            string folder = NewFolder();
            // A path that ends in the directory separator is taken as a folder. LogPrefix is set
            // after construction, so the file name must be resolved at the first write or later.
            var listener = new FENVAVEL.Core.Diagnostics.TextWriterTraceListener(folder + Path.DirectorySeparatorChar);
            listener.Attributes["LogPrefix"] = "service";
            listener.WriteLine("hello");
            // Close releases the file so that it can be listed and read back.
            listener.Close();
            // Exactly one file is expected, and only its "service_" prefix and ".log" ending are
            // checked.
            string log = Assert.Single(Directory.GetFiles(folder));
            Assert.StartsWith("service_", Path.GetFileName(log));
            Assert.EndsWith(".log", log);
            Assert.Equal("hello" + Environment.NewLine, File.ReadAllText(log));
        }

        [Fact]
        public void TraceListenerWritesToStreamAndWriter()
        {
            var stream = new MemoryStream();
            var toStream = new FENVAVEL.Core.Diagnostics.TextWriterTraceListener(stream);
            toStream.WriteLine("to stream");
            // The stream output is flushed before the buffer is read, and the bytes are decoded as
            // UTF-8.
            toStream.Flush();
            Assert.Equal("to stream" + Environment.NewLine, Encoding.UTF8.GetString(stream.ToArray()));

            var writer = new StringWriter();
            new FENVAVEL.Core.Diagnostics.TextWriterTraceListener(writer).WriteLine("to writer");
            // There is no Flush here, so text written to the StringWriter must show up at once.
            Assert.Equal("to writer" + Environment.NewLine, writer.ToString());

            // The cast selects the Stream overload, which rejects a null stream.
            Assert.Throws<ArgumentNullException>(() => new FENVAVEL.Core.Diagnostics.TextWriterTraceListener((Stream)null));
        }

        [Fact]
        public void ConsoleTraceListenerWritesToErrorStreamAndLeavesItOpen()
        {
            TextWriter original = Console.Error;
            var captured = new StringWriter();
            // Console.Error is swapped for a capture and restored in finally, so later tests get
            // the original writer back.
            Console.SetError(captured);
            try
            {
                // The true argument selects standard error. Disposing the listener must leave
                // Console.Error open, which the later "after close" line proves by landing in the
                // same capture.
                using (var listener = new FENVAVEL.Core.Diagnostics.ConsoleTraceListener(true))
                {
                    listener.WriteLine("on stderr");
                }
                Console.Error.WriteLine("after close");
            }
            finally
            {
                Console.SetError(original);
            }
            Assert.Equal("on stderr" + Environment.NewLine + "after close" + Environment.NewLine, captured.ToString());
        }

        [Fact]
        public void TraceExceptionTracesEveryInnerException()
        {
            var writer = new StringWriter();
            var listener = new FENVAVEL.Core.Diagnostics.TextWriterTraceListener(writer, "capture");
            // Trace.Listeners is global, so the listener is removed in finally even if
            // TraceException throws.
            Trace.Listeners.Add(listener);
            try
            {
                // "while {0}" with "saving" gives "while saving", and the type and message of both
                // the outer and the inner exception must appear.
                TraceExtensions.TraceException(new InvalidOperationException("outer fault", new IOException("inner fault")), "while {0}", "saving");
            }
            finally
            {
                Trace.Listeners.Remove(listener);
            }
            string text = writer.ToString();
            Assert.Contains("while saving", text);
            Assert.Contains("System.InvalidOperationException", text);
            Assert.Contains("outer fault", text);
            Assert.Contains("System.IO.IOException", text);
            Assert.Contains("inner fault", text);
            Assert.Throws<ArgumentNullException>(() => TraceExtensions.TraceException(null));
        }

        [Fact]
        public void UniqueFileNameSkipsTakenName()
        {
            string folder = NewFolder();
            Directory.CreateDirectory(folder);
            // The loop retries when the second name differs, failing on the fourth attempt with
            // the unexpected name as the message.
            for (int attempt = 0; ; attempt++)
            {
                string first = PathUtil.GetUniqueFileName(folder, "run", ".txt");
                File.WriteAllText(first, "");
                string second = PathUtil.GetUniqueFileName(folder, "run", ".txt");
                // ChangeExtension with null strips ".txt", so "run_X.txt" becomes the expected
                // "run_X_1.txt".
                if (second == Path.ChangeExtension(first, null) + "_1.txt")
                {
                    return;
                }
                // the timestamp moved on to the next second between the two calls
                Assert.True(attempt < 3, second);
            }
        }

        /// <summary>
        /// The callback contract means DuplexClientBase needs an InstanceContext that wraps a
        /// Callback object.
        /// </summary>
        [ServiceContract(CallbackContract = typeof(ICallback))]
        public interface IService
        {
            [OperationContract]
            void Ping();
        }

        public interface ICallback
        {
            [OperationContract(IsOneWay = true)]
            void Pong();
        }

        class Callback : ICallback
        {
            public void Pong()
            {
            }
        }

        /// <summary>
        /// The service address is never called, and only the binding the client carries matters to
        /// the test.
        /// </summary>
        class ServiceClient : DuplexClientBase<IService>
        {
            public ServiceClient(Binding binding)
                : base(new InstanceContext(new Callback()), binding, new EndpointAddress("http://localhost/service"))
            {
            }
        }

        [Fact]
        public void ClientBaseAddressMovesPastBusyPort()
        {
            // Port 0 lets the system pick a free port, and the listener keeps it taken while the
            // callback address points at it.
            var busy = new TcpListener(IPAddress.Loopback, 0);
            busy.Start();
            try
            {
                int port = ((IPEndPoint)busy.LocalEndpoint).Port;
                var binding = new WSDualHttpBinding { ClientBaseAddress = new Uri($"http://localhost:{port}/callback") };
                // SetClientBaseAddress changes the same binding object, so the new address is read
                // back from binding.
                new ServiceClient(binding).SetClientBaseAddress();
                // The replacement port must be higher than the taken one, and the path "/callback"
                // must be kept.
                Assert.True(binding.ClientBaseAddress.Port > port);
                Assert.Equal("/callback", binding.ClientBaseAddress.AbsolutePath);
            }
            finally
            {
                // The listener is stopped in finally so the port is freed even when an assertion
                // fails.
                busy.Stop();
            }
        }
    }
}
