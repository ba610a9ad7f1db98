namespace FENVAVEL.Core.Diagnostics
{
    using System.Diagnostics;

    /// <summary>
    /// Common base of the FENVAVEL trace listeners.
    /// </summary>
    public abstract class TraceListenerBase : TraceListener
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TraceListenerBase"/> class.
        /// </summary>
        protected TraceListenerBase()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TraceListenerBase"/> class with the specified name.
        /// </summary>
        /// <param name="name">The name of the listener.</param>
        protected TraceListenerBase(string name)
            : base(name)
        {
        }
    }
}
