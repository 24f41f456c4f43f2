using System;
using System.Linq;
using System.Threading;
using IxdaRen.System.Net.Sockets;
using Xunit;

// The test classes run one after another: between Mono's double close of a duplicated socket's
// descriptor (see SocketTests) another class's new socket could otherwise take the number.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IxdaRen.System.Net.Tests
{
    /// <summary>Sockets on 127.0.0.1 with ports chosen by the system.</summary>
    internal static class Loopback
    {
        internal static readonly bool OnMono = Type.GetType("Mono.Runtime") != null;

        internal static IPEndPoint AnyPort()
        {
            return new IPEndPoint(IPAddress.Parse("127.0.0.1"), 0);
        }

        internal static int PortOf(EndPoint endPoint)
        {
            return int.Parse(endPoint.ToString().Split(':').Last());
        }

        internal static Socket Listener()
        {
            var listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            listener.Bind(AnyPort());
            listener.Listen(4);
            return listener;
        }

        internal static Socket Udp()
        {
            var socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            socket.Bind(AnyPort());
            socket.ReceiveTimeout = 5000;
            return socket;
        }

        /// <summary>A connected client and the server's accepted end, with 5 s receive timeouts.</summary>
        internal static Socket[] Pair()
        {
            var listener = Listener();
            var client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            client.Connect(listener.LocalEndPoint);
            var accepted = listener.Accept();
            listener.Close();
            client.ReceiveTimeout = accepted.ReceiveTimeout = 5000;
            return new[] { client, accepted };
        }

        internal static byte[] ReceiveExactly(Socket socket, int count)
        {
            var buffer = new byte[count];
            var got = 0;
            while (got < count)
            {
                var n = socket.Receive(buffer, got, count - got, SocketFlags.None);
                if (n == 0)
                    break;
                got += n;
            }
            return buffer.Take(got).ToArray();
        }

        /// <summary>Starts an …Async operation and waits for Completed, unless it finished at once.</summary>
        internal static void Run(Func<SocketAsyncEventArgs, bool> operation, SocketAsyncEventArgs e)
        {
            var done = new ManualResetEvent(false);
            EventHandler<SocketAsyncEventArgs> handler = (sender, args) => done.Set();
            e.Completed += handler;
            if (operation(e))
                Assert.True(done.WaitOne(5000));
            e.Completed -= handler;
        }
    }
}
