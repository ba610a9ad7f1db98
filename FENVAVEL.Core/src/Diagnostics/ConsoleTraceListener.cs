namespace FENVAVEL.Core.Diagnostics
{
    using System;
    
    /// <summary>
    /// Routes trace output to the console.
    /// </summary>
    public class ConsoleTraceListener : TextWriterTraceListener 
    {
        /// <summary>
        /// Ctor using <see cref="Console.Out"/>.
        /// </summary>
        public ConsoleTraceListener()
            : base(Console.Out)
        {}

        /// <summary>
        /// Ctor wirh porgrammer defined error handler.
        /// </summary>
        /// <param name="useErrorStream">True: use <see cref="Console.Error"/>, False: use <see cref="Console.Out"/>.</param>
        public ConsoleTraceListener(bool useErrorStream)
            : base(useErrorStream ? Console.Error : Console.Out)
        {}

        /// <summary>
        /// Leaves the console writer open: it belongs to the process, not to this listener.
        /// </summary>
        public override void Close()
        {}
    }
}
