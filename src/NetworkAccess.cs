using System.Reflection.Emit;
using System.Net;
using IxdaRen.System.Net;
using IxdaRen.GoodOldSockets;
using IxdaRen.System.Net.Sockets;
using IxdaRen.System.Net.NetworkInformation;

namespace IxdaRen.System.Net
{
    /// <summary>Определяет тип сетевого доступа, разрешаемого для <see cref="T:System.Net.ServicePoint" />.</summary>
    public enum NetworkAccess
    {
        /// <summary>Объект <see cref="T:System.Net.ServicePoint" /> создает исходящий запрос.</summary>
        Connect = 64, 
        /// <summary>Объект <see cref="T:System.Net.ServicePoint" /> принимает входящий запрос.</summary>
        Accept = 128, 
    }
}
