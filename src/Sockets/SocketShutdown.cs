using System.Reflection.Emit;
using IxdaRen.System.Net;
using IxdaRen.GoodOldSockets;
using IxdaRen.System.Net.Sockets;
using IxdaRen.System.Net.NetworkInformation;

namespace IxdaRen.System.Net.Sockets
{
    /// <summary>Содержит перечислимые значения, используемые в <see cref="M:System.Net.Sockets.Socket.Shutdown(System.Net.Sockets.SocketShutdown)" />, который заблокирует отправку и получение на объекте <see cref="T:System.Net.Sockets.Socket" />.</summary>
    public enum SocketShutdown
    {
        /// <summary>Отключает прием соединения в объекте <see cref="T:System.Net.Sockets.Socket" />.</summary>
        Receive = 0, 
        /// <summary>Отключает отправку соединения в объекте <see cref="T:System.Net.Sockets.Socket" />.</summary>
        Send = 1, 
        /// <summary>Отключает отправку и получение соединения в объекте <see cref="T:System.Net.Sockets.Socket" />.</summary>
        Both = 2, 
    }
}
