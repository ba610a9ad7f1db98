namespace FENVAVEL.Core.Diagnostics 
{
    using System.IO;
    using System;
    using System.Text;

    using FENVAVEL.Core.IO;

    /// <summary>
    /// Base <see cref="TextWriter"/> based trace listener.
    /// </summary>
    public class TextWriterTraceListener : TraceListenerBase
    {
        /// <summary>
        /// Used only while writer is null; EnsureWriter opens this file lazily on the first write,
        /// flush or Writer read.
        /// </summary>
        private string fileName;

        /// <summary>
        /// Set to null by Close, so with a file name a later write reopens the file in append mode.
        /// </summary>
        internal TextWriter writer;

        /// <summary>
        /// Initializes a new instance of the <see cref="TextWriterTraceListener"/> class without a trace listener.
        /// </summary>
        public TextWriterTraceListener()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TextWriterTraceListener"/> class with the specified stream.
        /// </summary>
        /// <param name="stream">The <see cref="System.IO.Stream"/> to receive the tracing or debugging output. </param>
        /// <exception cref="System.ArgumentException">stream is null.  </exception>
        public TextWriterTraceListener(Stream stream)
            : this(stream, string.Empty)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TextWriterTraceListener"/> class with the specified writer.
        /// </summary>
        /// <param name="writer">The <see cref="System.IO.TextWriter"/> that receives the tracing or debugging output. </param>
        /// <exception cref="System.ArgumentException">writer is null.  </exception>
        public TextWriterTraceListener(TextWriter writer)
            : this(writer, string.Empty)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TextWriterTraceListener"/> class with the specified file name.
        /// </summary>
        /// <param name="fileName">The name of the file to receive the tracing or debugging output. </param>
        /// <exception cref="System.ArgumentException">fileName  is null.  </exception>
        public TextWriterTraceListener(String fileName)
        {
            // No file is opened here; if it cannot be created later, writes are dropped instead of
            // throwing.
            this.fileName = fileName;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TextWriterTraceListener"/> class with the specified stream and name.
        /// </summary>
        /// <param name="stream">The <see cref="System.IO.Stream"/> that receives the tracing or debugging output. </param>
        /// <param name="name">The name of the new instance. </param>
        /// <exception cref="System.ArgumentException">stream is null.  </exception>
        public TextWriterTraceListener(Stream stream, String name)
            : base(name)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }

            this.writer = new StreamWriter(stream);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TextWriterTraceListener"/> class with the specified writer and name.
        /// </summary>
        /// <param name="writer">The <see cref="System.IO.TextWriter"/> that receives the tracing or debugging output. </param>
        /// <param name="name">The name of the new instance. </param>
        /// <exception cref="System.ArgumentException">writer is null.  </exception>
        public TextWriterTraceListener(TextWriter writer, String name)
            : base(name)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }

            this.writer = writer;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TextWriterTraceListener"/> class with the specified name and file name.
        /// </summary>
        /// <param name="fileName">The name of the file that receives the trace output. </param>
        /// <param name="name">The name of the new instance. </param>
        /// <exception cref="System.ArgumentException">fileName  is null.  </exception>
        public TextWriterTraceListener(String fileName, String name)
            : base(name)
        {
            this.fileName = fileName;
        }

        /// <summary>
        /// Writes the specified message.
        /// </summary>
        /// <param name="message">A message to write. </param>
        public override void Write(String message)
        {
            if (EnsureWriter())
            {
                if (NeedIndent)
                {
                    WriteIndent();
                }
                writer.Write(message);
            }
        }

        /// <summary>
        /// Writes the specified message.
        /// </summary>
        /// <param name="message">A message to write. </param>
        public override void WriteLine(String message)
        {
            if (EnsureWriter())
            {
                if (NeedIndent)
                {
                    WriteIndent();
                }
                writer.WriteLine(message);
                // Set after each line so that the next write begins with the indent.
                NeedIndent = true;
            }
        }

        /// <summary>
        /// Closes the <see cref="Writer"/> so that it no longer receives tracing or debugging output.
        /// </summary>
        /// <param name="disposing">
        /// A <see cref="System.Boolean"/> value indicating whether the object is 
        /// disposed or finalized.
        /// </param>
        
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only explicit disposal closes the writer; finalization leaves it alone.
                Close();
            }
        }

        /// <summary>
        /// Closes the <see cref="Writer"/> so that it no longer receives tracing or debugging output.
        /// </summary>
        public override void Close()
        {
            // Closing also closes the writer or stream passed in by the caller.
            if (writer != null)
            {
                writer.Close();
            }
            writer = null;
        }

        /// <summary>
        /// Flushes the output buffer for the <see cref="Writer"/>.
        /// </summary>
        public override void Flush()
        {
            // Flush can open the file, so it may create an empty log even when nothing was
            // written.
            if (EnsureWriter())
            {
                writer.Flush();
            }
        }

        /// <summary>
        /// Gets or sets the writer.
        /// </summary>
        public TextWriter Writer
        {
            // Reading Writer can open the file as a side effect, and gives null when that fails.
            get
            {
                EnsureWriter();
                return writer;
            }
            set
            {
                writer = value;
            }
        }

        /// <summary>
        /// Specify valid attributes for the <see cref="T:System.Diagnostics.TextWriterTraceListener"/>.
        /// </summary>
        /// <returns>
        /// The strings that specify the valid <see cref="T:System.Diagnostics.TextWriterTraceListener"/> attributes: 
        /// 'LogPrefix'
        /// </returns>
        protected override string[] GetSupportedAttributes()
        {
            // Lets LogPrefix be set in configuration; EnsureWriter uses it as the file name prefix
            // when fileName names only a directory.
            return new[] { "LogPrefix" };
        }
        // making sure we have a writer to write to
        private bool EnsureWriter()
        {
            // Returns true only when a writer exists or has just been opened; every failure gives
            // false, and the next call tries again.
            bool ensureWriter = true;
            if (writer == null)
            {
                ensureWriter = false;
                if (fileName == null)
                {
                    return false;
                }
                // UTF-8 without a byte order mark.
                var encoding = GetEncodingWithFallback(new UTF8Encoding(false));
                // A relative fileName is resolved against the current directory.
                var fullPath = Path.GetFullPath(fileName);
                var dir = Path.GetDirectoryName(fullPath);
                var file = Path.GetFileName(fullPath);
                if (!Directory.Exists(dir))
                {
                    try
                    {
                        Directory.CreateDirectory(dir);
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                }
                // A fileName ending in a separator names a directory: a timestamped name is
                // generated, prefixed with a GUID when LogPrefix is absent.
                if (string.IsNullOrEmpty(file))
                {
                    var prefix = Attributes.ContainsKey("LogPrefix") ? Attributes["LogPrefix"] : Guid.NewGuid().ToString();
                    fullPath = PathUtil.GetUniqueFileName(dir, prefix, ".log");
                    file = Path.GetFileName(fullPath); 
                }
                // At most two attempts: after an IOException the second uses a GUID-prefixed name
                // in the same directory; any other exception ends the loop with no writer.
                for (int i = 0; i < 2; i++)
                {
                    try
                    {
                        // Appends to an existing file, with a 4096-byte buffer.
                        writer = new StreamWriter(fullPath, true, encoding, 4096); // share mode Read
                        ensureWriter = true;
                    }
                    catch (IOException)
                    { // File locked -> create a firend with another name
                        file = Guid.NewGuid().ToString() + file;
                        fullPath = Path.Combine(dir, file);
                        continue;
                    }
                    catch (UnauthorizedAccessException)
                    {
                        // write out wont be possible. 
                    }
                    catch (Exception)
                    {
                    }
                    break;
                }
            }
            return ensureWriter;
        }

        private static Encoding GetEncodingWithFallback(Encoding encoding)
        {   // Clone it and set it to replace characters that cannot be encoded.
            var errorThrowingEncoding = (Encoding)encoding.Clone();
            errorThrowingEncoding.EncoderFallback = EncoderFallback.ReplacementFallback;
            errorThrowingEncoding.DecoderFallback = DecoderFallback.ReplacementFallback;

            return errorThrowingEncoding;
        }
    }
}
