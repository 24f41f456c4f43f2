using System.Reflection.Emit;
using IxdaRen.System.Net;
using IxdaRen.GoodOldSockets;
using IxdaRen.System.Net.Sockets;
using IxdaRen.System.Net.NetworkInformation;

namespace IxdaRen.System.Net.Sockets
{
    /// <summary>Задает поведение сокета при отправке и получении.</summary>
    public enum SocketFlags
    {
        /// <summary>Флаги для данного вызова не используются.</summary>
        None = 0, 
        /// <summary>Обработать внеполосные данные.</summary>
        OutOfBand = 1, 
        /// <summary>Просмотреть входящее сообщение, не удаляя его.</summary>
        Peek = 2, 
        /// <summary>Отправить без использования таблиц маршрутизации.</summary>
        DontRoute = 4, 
        /// <summary>Стандартное значение количества структур WSABUF.</summary>
        MaxIOVectorLength = 16, 
        /// <summary>Сообщение было слишком велико и усечено.</summary>
        Truncated = 256, 
        /// <summary>Управляющие данные не поместились во внутренний буфер.</summary>
        ControlDataTruncated = 512, 
        /// <summary>Широковещательный пакет.</summary>
        Broadcast = 1024, 
        /// <summary>Многоадресный пакет.</summary>
        Multicast = 2048, 
        /// <summary>Частичная отправка или получение сообщения.</summary>
        Partial = 32768, 
    }
}
