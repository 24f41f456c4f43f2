using System.Reflection.Emit;
using IxdaRen.System.Net;
using IxdaRen.GoodOldSockets;
using IxdaRen.System.Net.Sockets;
using IxdaRen.System.Net.NetworkInformation;

namespace IxdaRen.System.Net.Sockets
{
    /// <summary>Указывает тип сокета, который представляет экземпляр класса <see cref="T:System.Net.Sockets.Socket" />.</summary>
    public enum SocketType
    {
        /// <summary>Надежный двусторонний поток байтов с подключением.</summary>
        Stream = 1, 
        /// <summary>Датаграммы без подключения, ненадежные сообщения фиксированной длины.</summary>
        Dgram = 2, 
        /// <summary>Доступ к базовому транспортному протоколу.</summary>
        Raw = 3, 
        /// <summary>Надежно доставляемые сообщения без подключения.</summary>
        Rdm = 4, 
        /// <summary>Упорядоченная надежная передача датаграмм с подключением.</summary>
        Seqpacket = 5, 
        /// <summary>Неизвестный тип сокета.</summary>
        Unknown = -1, 
    }
}
