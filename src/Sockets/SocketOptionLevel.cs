using System.Reflection.Emit;
using IxdaRen.System.Net;
using IxdaRen.GoodOldSockets;
using IxdaRen.System.Net.Sockets;
using IxdaRen.System.Net.NetworkInformation;

namespace IxdaRen.System.Net.Sockets
{
    /// <summary>Уровень для параметра сокета на основе стандарта Беркли.</summary>
    public enum SocketOptionLevel
    {
        /// <summary>Параметры IP.</summary>
        IP = 0, 
        /// <summary>Параметры TCP.</summary>
        Tcp = 6, 
        /// <summary>Параметры UDP.</summary>
        Udp = 17, 
        /// <summary>Параметры Internet версии 6 (IPv6).</summary>
        IPv6 = 41, 
        /// <summary>Параметры сокета.</summary>
        Socket = 65535, 
    }
}
