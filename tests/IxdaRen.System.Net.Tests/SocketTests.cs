using IxdaRen.System.Net.Sockets;
using Xunit;

namespace IxdaRen.System.Net.Tests
{
    public class SocketTests
    {
        [Fact]
        public void NewSocketReadsBackItsFamilyTypeAndProtocol()
        {
            var socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            Assert.Equal(AddressFamily.InterNetwork, socket.AddressFamily);
            Assert.Equal(SocketType.Stream, socket.SocketType);
            Assert.Equal(ProtocolType.Tcp, socket.ProtocolType);
            socket.Close();
        }
    }
}
