using System.Reflection.Emit;
using IxdaRen.System.Net;
using IxdaRen.GoodOldSockets;
using IxdaRen.System.Net.Sockets;
using IxdaRen.System.Net.NetworkInformation;

namespace IxdaRen.System.Net.NetworkInformation
{
    /// <summary>Указывает состояние обнаружения конфликта IP-адресов.</summary>
    public enum DuplicateAddressDetectionState
    {
        /// <summary>Недопустимый.</summary>
        Invalid = 0, 
        /// <summary>Начато обнаружение конфликтов адресов.</summary>
        Tentative = 1, 
        /// <summary>Обнаружен повторяющийся IP-адрес. Протокол Интернета (TCP/IP) на локальном компьютере не может использовать этот адрес.</summary>
        Duplicate = 2, 
        /// <summary>Адрес допустим, но срок его действия истекает, и приложения не должны его использовать.</summary>
        Deprecated = 3, 
        /// <summary>Этот адрес является допустимым и доступным, и компьютер может свободно использовать этот адрес, независимо от того, существуют ли дополнительные адреса.</summary>
        Preferred = 4, 
    }
}
