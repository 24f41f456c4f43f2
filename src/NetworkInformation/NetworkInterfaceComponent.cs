using System.Reflection.Emit;
using IxdaRen.System.Net;
using IxdaRen.GoodOldSockets;
using IxdaRen.System.Net.Sockets;
using IxdaRen.System.Net.NetworkInformation;

namespace IxdaRen.System.Net.NetworkInformation
{
    /// <summary>Указывает, какой компонент сетевого интерфейса возвращается.</summary>
    public enum NetworkInterfaceComponent
    {
        /// <summary>Возвращает информацию о сетевом интерфейсе для компонента IPv4.</summary>
        IPv4 = 0, 
        /// <summary>Возвращает информацию о сетевом интерфейсе для компонента IPv6.</summary>
        IPv6 = 1, 
    }
}
