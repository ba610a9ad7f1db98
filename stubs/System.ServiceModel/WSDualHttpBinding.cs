// Stand-in for System.ServiceModel.WSDualHttpBinding, which no .NET package serves.
// It carries the callback address (ClientBaseAddress) that DuplexClientBaseExtensions reads and
// moves, over a plain HTTP transport.
namespace System.ServiceModel
{
    using System.ServiceModel.Channels;

    public class WSDualHttpBinding : Binding
    {
        /// <summary>
        /// Base address the client listens on for callbacks.
        /// </summary>
        public Uri ClientBaseAddress { get; set; }

        public override string Scheme
        {
            get { return "http"; }
        }

        public override BindingElementCollection CreateBindingElements()
        {
            return new BindingElementCollection { new TextMessageEncodingBindingElement(), new HttpTransportBindingElement() };
        }
    }
}
