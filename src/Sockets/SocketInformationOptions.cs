using System.Reflection.Emit;
using IxdaRen.System.Net;
using IxdaRen.GoodOldSockets;
using IxdaRen.System.Net.Sockets;
using IxdaRen.System.Net.NetworkInformation;

namespace IxdaRen.System.Net.Sockets
{
    /// <summary>
    ///               Содержит перечислимые значения параметров сокетов.</summary>
    public enum SocketInformationOptions
    {
        /// <summary>Задает состояние без блокировки для сокета.</summary>
        NonBlocking = 1, 
        /// <summary>Задает состояние с подключением для сокета.</summary>
        Connected = 2, 
        /// <summary>Задает состояние прослушивания для сокета.</summary>
        Listening = 4, 
        /// <summary>Задает состояние только перекрывающегося ввода-вывода для сокета.</summary>
        UseOnlyOverlappedIO = 8, 
    }
}
