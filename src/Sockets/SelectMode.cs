using System.Reflection.Emit;
using IxdaRen.System.Net;
using IxdaRen.GoodOldSockets;
using IxdaRen.System.Net.Sockets;
using IxdaRen.System.Net.NetworkInformation;

namespace IxdaRen.System.Net.Sockets
{
    /// <summary>Значения, используемые для указания следует ли провести проверку на чтение, запись или ошибку.</summary>
    public enum SelectMode
    {
        /// <summary>Выбрать режим чтения.</summary>
        SelectRead = 0, 
        /// <summary>Выбрать режим записи.</summary>
        SelectWrite = 1, 
        /// <summary>Выбрать режим ошибки.</summary>
        SelectError = 2, 
    }
}
