using System.Reflection.Emit;
using System.Net;
using IxdaRen.System.Net;
using IxdaRen.GoodOldSockets;
using IxdaRen.System.Net.Sockets;
using IxdaRen.System.Net.NetworkInformation;

namespace IxdaRen.System.Net
{
    /// <summary>Определяет типы протоколов транспортного уровня, которые используются для отслеживания производительности сети.</summary>
    public enum TransportType
    {
        /// <summary>Только данные без подключения.</summary>
        Connectionless = 1, 
        /// <summary>Дейтаграммы (UDP).</summary>
        Udp = 1, 
        /// <summary>Передача потока с установлением подключения (TCP).</summary>
        ConnectionOriented = 2, 
        /// <summary>Протокол управления передачей (TCP).</summary>
        Tcp = 2, 
        /// <summary>Все сведения, которые можно передавать, — UDP, TCP и т. д.</summary>
        All = 3, 
    }
}
