namespace FENVAVEL.Core.ServiceModel
{
    using System;
    using System.Collections.Generic;
    using System.Net.Sockets;
    using System.ServiceModel;
    using System.Diagnostics;
    using System.Net;

    public static class DuplexClientBaseExtensions
    {
        /// <summary>
        /// First port found free on every endpoint, shared by all clients in the process; 0 means
        /// not searched yet or nothing found.
        /// </summary>
        static int FreePort;
        /// <summary>
        /// Apply a port pinning mechanics to bypass a port incrementation for WsDualNetBindings.
        /// </summary>
        /// <typeparam name="T">The service interface type of the client.</typeparam>
        /// <param name="client">The client from which the WcfDuplexHttpBinding will be ampacted.</param>
        public static void SetClientBaseAddress<T>(this DuplexClientBase<T> client) where T : class
        {
            // Serializes the port search and the FreePort update across threads.
            lock (typeof(DuplexClientBaseExtensions))
            {
                if (client.Endpoint.Binding is WSDualHttpBinding clientBinding)
                {
                    // Without a client base address there is no port to adjust, so the binding is
                    // left unchanged.
                    if (null == clientBinding.ClientBaseAddress)
                    {
                        Trace.TraceWarning(
                            "Binding {0} does not have a client base address set! The deafult beahvior will use port 80 for callbacks!"
                        ,clientBinding.Name);
                        return;
                    }

                    // Scenario: the port was changed by the OS since the same binding was already
                    //           processed for another client.
                    if (FreePort == 0)
                    {
                        // The search runs once per process from this binding's configured port;
                        // later clients reuse FreePort even if their configured port differs.
                        var port = clientBinding.ClientBaseAddress.Port;
                        var endpoints = FillEndpoints(port);
                       
                        // WAit until we find a free port by incrementing the number
                        // Everytime check ALL endpoints, otherwise ipv4 and IPv6 managed endpoints
                        // may overlap.
                        do
                        {
                            // The test sockets are closed right after binding, so the port is only
                            // known free at that moment.
                            if (!BindSocketsExclusively(endpoints, clientBinding.Name))
                            {
                                // Prepare for next loop
                                port++;
                                foreach (var endpoint in endpoints)
                                {
                                    endpoint.Port = port;
                                }
                                // continue jumps to the while test, which stops at 65535; FreePort
                                // then stays 0 and the address is left unchanged.
                                continue;
                            }
                            // got free port
                            FreePort = port;
                            break;

                        } while (port >= 0 && port < ushort.MaxValue);
                    }
                    // The amount of used ports has two causes:
                    // A clientBase address in the app.config was used repeatingly -> in this case, the port may not
                    // be get changed by the OS.
                    // This approach will change the clientBase address in the application's app.config and modify it only
                    // for a bound operations between this client and the associated SCP server.
                    if (FreePort != (clientBinding.ClientBaseAddress.Port) && FreePort != 0)
                    {
                        // Only the port is replaced; scheme, host and path of the configured
                        // address are kept.
                        UriBuilder clientBaseAddress = new UriBuilder(clientBinding.ClientBaseAddress);
                        clientBaseAddress.Port = FreePort;
                        clientBinding.ClientBaseAddress = clientBaseAddress.Uri;
                        Trace.TraceInformation("Client base address changed for binding {0} to: {1}",
                            clientBinding.Name, clientBinding.ClientBaseAddress.ToString());
                    }
                }
            }
        }

        internal static bool BindSocketsExclusively(List<IPEndPoint> endpoints, string bindingName)
        {
            foreach (var endpoint in endpoints)
            {
                using (var clientSocket = new Socket(endpoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp))
                {
                    if (!BindSocketExclusively(clientSocket, endpoint, bindingName))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        internal static bool BindSocketExclusively(Socket socket, IPEndPoint endPoint, string bindingName)
        {
            try
            {
                // Exclusive use makes the bind fail when another socket already holds the port.
                socket.ExclusiveAddressUse = true;
                socket.Bind(endPoint);
            }
            catch
            {
                Trace.TraceWarning("Unable to bind socket to IP Endpoint {0}, while checking client base address port conflicts for binding {1}. Port conflict detected! Attempting next port...", endPoint.ToString(), bindingName);
                // Any bind error, not only an address in use, counts as a port conflict.
                return false;
            }
            return true;
        }

        internal static List<IPEndPoint> FillEndpoints(int port)
        {
            var endpoints = new List<IPEndPoint>();

            // With neither address family supported the list is empty, and BindSocketsExclusively
            // accepts the first port.
            if (Socket.SupportsIPv4)
            {
                endpoints.Add(new IPEndPoint(IPAddress.Any, port));
            }

            if (Socket.OSSupportsIPv6)
            {
                endpoints.Add(new IPEndPoint(IPAddress.IPv6Any, port));
            }

            return endpoints;
        }
    }
}
