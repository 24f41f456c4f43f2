using System;
using System.Collections;
using System.Diagnostics;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using IxdaRen.System.Net.Sockets;
using Xunit;

namespace IxdaRen.System.Net.Tests
{
    public class SocketTests
    {
        /// <summary>
        /// Five ASCII bytes used as the payload throughout. Some sends use only the first 2 or 3 of
        /// them.
        /// </summary>
        static readonly byte[] Hello = Encoding.ASCII.GetBytes("hello");

        [Fact]
        public void NewSocketReadsBackItsFamilyTypeAndProtocol()
        {
            var socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            Assert.Equal(AddressFamily.InterNetwork, socket.AddressFamily);
            Assert.Equal(SocketType.Stream, socket.SocketType);
            Assert.Equal(ProtocolType.Tcp, socket.ProtocolType);
            socket.Close();
        }

        [Fact]
        public void StreamSocketsConnectSendReceiveAndShutDown()
        {
            var listener = Loopback.Listener();
            var port = Loopback.PortOf(listener.LocalEndPoint);
            var client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            client.Connect(new IPEndPoint(IPAddress.Parse("127.0.0.1"), port));
            var server = listener.Accept();
            server.ReceiveTimeout = client.ReceiveTimeout = 5000;

            Assert.Equal(5, client.Send(Hello));
            // ReceiveExactly loops because TCP may hand over the five bytes in more than one
            // piece.
            Assert.Equal(Hello, Loopback.ReceiveExactly(server, 5));
            server.Send(Encoding.ASCII.GetBytes("back"));
            Assert.Equal("back", Encoding.ASCII.GetString(Loopback.ReceiveExactly(client, 4)));

            // The endpoints come back as the library's IPEndPoint. Each side's remote endpoint
            // matches the other side's local one.
            Assert.IsType<IPEndPoint>(client.RemoteEndPoint);
            Assert.IsType<IPEndPoint>(server.LocalEndPoint);
            Assert.Equal("127.0.0.1:" + port, client.RemoteEndPoint.ToString());
            Assert.Equal(client.LocalEndPoint.ToString(), server.RemoteEndPoint.ToString());

            // Shutdown in both directions ends the stream, so the server's next Receive returns 0.
            // ReceiveExactly then stops at once and returns an empty array.
            client.Shutdown(SocketShutdown.Both);
            Assert.Empty(Loopback.ReceiveExactly(server, 1));
            client.Close();
            server.Close();

            // The listener is still open, so a second connection made by host string and port is
            // accepted on it.
            var byName = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            byName.Connect("127.0.0.1", port);
            var second = listener.Accept();
            Assert.True(byName.Connected);
            Assert.Equal(byName.LocalEndPoint.ToString(), second.RemoteEndPoint.ToString());
            byName.Close();
            second.Close();
            listener.Close();
        }

        [Fact]
        public void DatagramsCarryTheSenderAndPacketInformation()
        {
            var sender = Loopback.Udp();
            var receiver = Loopback.Udp();
            sender.SendTo(Hello, receiver.LocalEndPoint);
            // from starts as an IPv4 endpoint so that ReceiveFrom knows the address family.
            // ReceiveFrom then overwrites it with the sender's address.
            EndPoint from = Loopback.AnyPort();
            var buffer = new byte[16];
            Assert.Equal(5, receiver.ReceiveFrom(buffer, ref from));
            Assert.Equal(sender.LocalEndPoint.ToString(), from.ToString());

            // PacketInformation makes received datagrams carry their destination address and
            // interface, which ReceiveMessageFrom returns in info.
            receiver.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.PacketInformation, true);
            sender.SendTo(Hello, receiver.LocalEndPoint);
            var flags = SocketFlags.None;
            IPPacketInformation info;
            if (Loopback.OnMono)
            {
                // Mono 6.8 has no ReceiveMessageFrom: its own exception comes through.
                Assert.Throws<NotImplementedException>(() => receiver.ReceiveMessageFrom(buffer, 0, buffer.Length, ref flags, ref from, out info));
            }
            else
            {
                Assert.Equal(5, receiver.ReceiveMessageFrom(buffer, 0, buffer.Length, ref flags, ref from, out info));
                Assert.Equal(sender.LocalEndPoint.ToString(), from.ToString());
                Assert.Equal("127.0.0.1", info.Address.ToString());
                Assert.True(info.Interface >= 0);
            }
            sender.Close();
            receiver.Close();
        }

        [Fact]
        public void BeginEndPairsAcceptConnectSendAndReceive()
        {
            var listener = Loopback.Listener();
            var client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // BeginAccept is started before the client connects, so EndConnect can finish and the
            // pending accept then completes for EndAccept.
            var accepting = listener.BeginAccept(null, null);
            client.EndConnect(client.BeginConnect(listener.LocalEndPoint, null, null));
            var server = listener.EndAccept(accepting);

            SocketError sendError, receiveError;
            // The overloads taking out SocketError report the outcome in that value, and both have
            // to come back Success.
            var sending = client.BeginSend(Hello, 0, 5, SocketFlags.None, out sendError, null, null);
            Assert.Equal(5, client.EndSend(sending, out sendError));
            Assert.Equal(SocketError.Success, sendError);
            var buffer = new byte[5];
            var receiving = server.BeginReceive(buffer, 0, 5, SocketFlags.None, out receiveError, null, null);
            Assert.Equal(5, server.EndReceive(receiving, out receiveError));
            Assert.Equal(SocketError.Success, receiveError);
            Assert.Equal(Hello, buffer);

            // Two bytes are sent. The receive asks for up to 5 and gets the 2 that arrived,
            // because a stream receive returns what is there.
            Assert.Equal(2, server.EndSend(server.BeginSend(Hello, 0, 2, SocketFlags.None, null, null)));
            Assert.Equal(2, client.EndReceive(client.BeginReceive(buffer, 0, 5, SocketFlags.None, null, null)));

            var sender = Loopback.Udp();
            var receiver = Loopback.Udp();
            EndPoint from = Loopback.AnyPort();
            // The receive is begun before the datagram is sent, so EndReceiveFrom waits for it and
            // then fills from.
            var receivingFrom = receiver.BeginReceiveFrom(buffer, 0, 5, SocketFlags.None, ref from, null, null);
            sender.SendTo(Hello, receiver.LocalEndPoint);
            Assert.Equal(5, receiver.EndReceiveFrom(receivingFrom, ref from));
            Assert.Equal(sender.LocalEndPoint.ToString(), from.ToString());
            foreach (var socket in new[] { listener, client, server, sender, receiver })
                socket.Close();
        }

        [Fact]
        public void AsyncOperationsCompleteThroughCompleted()
        {
            var listener = Loopback.Listener();
            var accept = new SocketAsyncEventArgs();
            var accepted = new ManualResetEvent(false);
            object completedSender = null, completedArgs = null;
            // The handler records sender and args so the test can check that Completed reports the
            // listening socket and this same SocketAsyncEventArgs.
            accept.Completed += (sender, e) => { completedSender = sender; completedArgs = e; accepted.Set(); };
            // Nothing has connected yet, so AcceptAsync has to return true, meaning pending, and
            // finish later through Completed.
            Assert.True(listener.AcceptAsync(accept));

            var client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            var connect = new SocketAsyncEventArgs { RemoteEndPoint = listener.LocalEndPoint };
            // Loopback.Run waits on Completed only when ConnectAsync returns true. A false return
            // means the operation finished at once, and Completed is not raised.
            Loopback.Run(client.ConnectAsync, connect);
            Assert.Equal(SocketError.Success, connect.SocketError);
            Assert.True(accepted.WaitOne(5000));
            Assert.Same(accept, completedArgs);
            Assert.IsType<Socket>(completedSender);
            Assert.Equal(SocketError.Success, accept.SocketError);
            // Once the accept has completed, AcceptSocket holds the server end of the new
            // connection.
            var server = accept.AcceptSocket;

            var send = new SocketAsyncEventArgs();
            send.SetBuffer(Hello, 0, 5);
            Loopback.Run(client.SendAsync, send);
            Assert.Equal(5, send.BytesTransferred);
            var receive = new SocketAsyncEventArgs();
            receive.SetBuffer(new byte[5], 0, 5);
            Loopback.Run(server.ReceiveAsync, receive);
            Assert.Equal(SocketError.Success, receive.SocketError);
            // A receive may return fewer than the five bytes sent, so only a positive count is
            // checked.
            Assert.True(receive.BytesTransferred > 0);
            foreach (var socket in new[] { listener, client, server })
                socket.Close();
            ((IDisposable)receive).Dispose();
        }

        [Fact]
        public void OptionsAndStateReadBackAndSelectKeepsReadySockets()
        {
            var pair = Loopback.Pair();
            Socket client = pair[0], server = pair[1];
            // Blocking is turned off and back on: the later Send, Receive and DuplicateAndClose
            // steps rely on blocking calls.
            client.Blocking = false;
            Assert.False(client.Blocking);
            client.Blocking = true;
            client.NoDelay = true;
            Assert.True(client.NoDelay);
            client.Ttl = 42;
            Assert.Equal(42, client.Ttl);
            client.SendTimeout = 3000;
            Assert.Equal(3000, client.SendTimeout);
            Assert.Equal(5000, client.ReceiveTimeout);
            client.ReceiveBufferSize = 16384;
            client.SendBufferSize = 16384;
            // The system may round buffer sizes up, so only a value of at least 16384 is checked.
            Assert.True(client.ReceiveBufferSize >= 16384 && client.SendBufferSize >= 16384);
            client.LingerState = new LingerOption(true, 3);
            Assert.True(client.LingerState.Enabled);
            Assert.Equal(3, client.LingerState.LingerTime);
            // Setting Linger through SetSocketOption has to show in LingerState, since both read
            // the same option.
            client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Linger, new LingerOption(false, 0));
            Assert.False(client.LingerState.Enabled);
            client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, true);
            // KeepAlive is written as a bool, as the int 0 and as a byte array. Reading after the
            // int 0 gives four zero bytes, and reading after the array form gives a nonzero int.
            Assert.NotEqual(0, (int)client.GetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive));
            client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, 0);
            Assert.Equal(new byte[4], client.GetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, 4));
            client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, BitConverter.GetBytes(1));
            var value = new byte[4];
            client.GetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, value);
            Assert.NotEqual(0, BitConverter.ToInt32(value, 0));
            Assert.True(Socket.SupportsIPv4);
            Assert.Equal(global::System.Net.Sockets.Socket.OSSupportsIPv6, Socket.OSSupportsIPv6);

            // Poll timeouts are in microseconds: 1000000 is 1 s and 5000000 is 5 s.
            Assert.True(client.Poll(1000000, SelectMode.SelectWrite));
            client.Send(Hello);
            Assert.True(server.Poll(5000000, SelectMode.SelectRead));
            var checkRead = new ArrayList { client, server };
            // Select trims checkRead down to the sockets ready to read. Only server has unread
            // data, so it alone remains.
            Socket.Select(checkRead, null, null, 1000000);
            Assert.Same(server, Assert.Single(checkRead));
            // The five unread Hello bytes are still queued, so Available is 5.
            Assert.Equal(5, server.Available);
            var outValue = new byte[4];
            if (Loopback.OnMono)
                // Mono on Linux refuses every IOControl code with its own SocketException.
                Assert.Throws<global::System.Net.Sockets.SocketException>(() => server.IOControl(IOControlCode.DataToRead, null, outValue));
            else
            {
                // DataToRead writes the count of readable bytes, 5, as an int into outValue.
                server.IOControl(IOControlCode.DataToRead, null, outValue);
                Assert.Equal(5, BitConverter.ToInt32(outValue, 0));
            }

            // A Mono 6.8 fault: DuplicateAndClose drops the old handle unclosed, and its finalizer
            // closes the descriptor number that the duplicate takes, whichever socket holds it by
            // then. The finalizer thread is held until the duplicate has received; the stray
            // finalizer is then run while the duplicate still holds the number, so that no later
            // socket is hit, and the duplicate is closed straight after.
            var hold = FinalizerHold.Start();
            // DuplicateAndClose targets this process and closes server, so only the duplicate is
            // used afterwards. The duplicate receives the five bytes still queued.
            var information = server.DuplicateAndClose(Process.GetCurrentProcess().Id);
            var duplicate = new Socket(information);
            duplicate.ReceiveTimeout = 5000;
            Assert.Equal(Hello, Loopback.ReceiveExactly(duplicate, 5));
            // Set has to come before WaitForPendingFinalizers, or the wait would block on the held
            // finalizer for up to 10 s.
            hold.Set();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            duplicate.Close();
            client.Close();
        }

        [Fact]
        public void UdpClientSendsReceivesAndJoinsAGroup()
        {
            // UdpClient(0) binds to a port the system picks. The port is then read back from its
            // Client socket.
            var receiver = new UdpClient(0);
            receiver.Client.ReceiveTimeout = 5000;
            var port = Loopback.PortOf(receiver.Client.LocalEndPoint);
            var target = new IPEndPoint(IPAddress.Parse("127.0.0.1"), port);
            var sender = new UdpClient(Loopback.AnyPort());
            Assert.Equal(5, sender.Send(Hello, 5, target));
            IPEndPoint from = null;
            // from starts null, and Receive sets it to the sender's endpoint.
            Assert.Equal(Hello, receiver.Receive(ref from));
            Assert.Equal(sender.Client.LocalEndPoint.ToString(), from.ToString());

            // After Connect, sends name no target. Send(Hello, 2) sends the first two bytes, and
            // BeginSend the first three.
            sender.Connect(target);
            Assert.Equal(2, sender.Send(Hello, 2));
            Assert.Equal(2, receiver.Receive(ref from).Length);
            Assert.Equal(3, sender.EndSend(sender.BeginSend(Hello, 3, null, null)));
            Assert.Equal(3, receiver.EndReceive(receiver.BeginReceive(null, null), ref from).Length);

            sender.Close();
            receiver.Close();

            // The group is joined on the loopback interface by its index, so that nothing leaves it.
            var loopbackIndex = global::System.IO.File.Exists("/sys/class/net/lo/ifindex")
                ? int.Parse(global::System.IO.File.ReadAllText("/sys/class/net/lo/ifindex").Trim())
                : global::System.Net.NetworkInformation.NetworkInterface.IPv6LoopbackInterfaceIndex;
            // The argument order differs between the two calls: Join takes the interface index
            // first, Drop takes the group first.
            var member = new UdpClient(AddressFamily.InterNetworkV6);
            var group = IPAddress.Parse("ff12::4242");
            member.JoinMulticastGroup(loopbackIndex, group);
            member.DropMulticastGroup(group, loopbackIndex);
            member.Close();
        }

        [Fact]
        public void UdpClientHandsANullEndPointToThePlatform()
        {
            // The null endpoint is handed to the platform, whose ArgumentNullException comes
            // through.
            Assert.Throws<ArgumentNullException>(() => new UdpClient((IPEndPoint)null));
        }

        [Fact]
        public void SendFileSendsTheWholeFile()
        {
            var path = global::System.IO.Path.GetTempFileName();
            var content = new byte[3000];
            // The 3000 random bytes come from the fixed seed 1, so every run sends the same
            // content.
            new Random(1).NextBytes(content);
            global::System.IO.File.WriteAllBytes(path, content);
            var pair = Loopback.Pair();
            // Mono 6.8 may go on calling sendfile after the whole file is sent (when errno was left
            // at EINTR), so a send can run until its socket closes: the waits for it are bounded.
            var sendingSync = new Thread(() => { try { pair[0].SendFile(path); } catch (Exception) { } });
            // The synchronous send runs on its own thread because it can block until the peer
            // reads. Meanwhile the test thread drains pair[1].
            sendingSync.Start();
            Assert.Equal(content, Loopback.ReceiveExactly(pair[1], content.Length));
            // Join's result is ignored, so a send still running after 5 s does not fail the test.
            sendingSync.Join(5000);
            // Mono also calls the callback without a null check on a pool thread, so one is given.
            var sending = pair[0].BeginSendFile(path, ar => { }, null);
            Assert.Equal(content, Loopback.ReceiveExactly(pair[1], content.Length));
            // EndSendFile is called only if the send finished within 5 s. Otherwise closing the
            // socket ends it.
            if (sending.AsyncWaitHandle.WaitOne(5000))
                pair[0].EndSendFile(sending);
            pair[0].Close();
            pair[1].Close();
            global::System.IO.File.Delete(path);
        }

        [Fact]
        public void ConnectToAClosedPortThrowsThePlatformsSocketException()
        {
            // Binding and then closing a listener yields a port that was just free and now has no
            // listener, so a connect there is refused.
            var unused = Loopback.Listener();
            var closedPort = unused.LocalEndPoint;
            unused.Close();
            var client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            var e = Assert.Throws<global::System.Net.Sockets.SocketException>(() => client.Connect(closedPort));
            // The platform's SocketException comes through with ConnectionRefused, and (?m) lets ^
            // find the platform's Socket.Connect frame on any line of the trace.
            Assert.Equal(global::System.Net.Sockets.SocketError.ConnectionRefused, e.SocketErrorCode);
            Assert.Matches(new Regex(@"(?m)^\s*at System\.Net\.Sockets\.Socket\.Connect"), e.StackTrace);
            client.Close();
        }
    }
}
