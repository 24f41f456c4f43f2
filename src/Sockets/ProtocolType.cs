using System.Reflection.Emit;
using IxdaRen.System.Net;
using IxdaRen.GoodOldSockets;
using IxdaRen.System.Net.Sockets;
using IxdaRen.System.Net.NetworkInformation;

namespace IxdaRen.System.Net.Sockets
{
    /// <summary>Указывает протоколы, поддерживаемые классом <see cref="T:System.Net.Sockets.Socket" />.</summary>
    public enum ProtocolType
    {
        /// <summary>Протокол IP.</summary>
        IP = 0, 
        /// <summary>Параметры IPv6 для перехода между узлами.</summary>
        IPv6HopByHopOptions = 0, 
        /// <summary>Протокол ICMP.</summary>
        Icmp = 1, 
        /// <summary>Протокол IGMP.</summary>
        Igmp = 2, 
        /// <summary>Протокол GGP.</summary>
        Ggp = 3, 
        /// <summary>Протокол IP версии 4.</summary>
        IPv4 = 4, 
        /// <summary>Протокол TCP.</summary>
        Tcp = 6, 
        /// <summary>Протокол PUP.</summary>
        Pup = 12, 
        /// <summary>Протокол UDP.</summary>
        Udp = 17, 
        /// <summary>Протокол IDP.</summary>
        Idp = 22, 
        /// <summary>Протокол IP версии 6.</summary>
        IPv6 = 41, 
        /// <summary>Заголовок маршрутизации IPv6.</summary>
        IPv6RoutingHeader = 43, 
        /// <summary>Заголовок фрагмента IPv6.</summary>
        IPv6FragmentHeader = 44, 
        /// <summary>Заголовок IPv6 ESP.</summary>
        IPSecEncapsulatingSecurityPayload = 50, 
        /// <summary>Заголовок проверки подлинности IPv6.</summary>
        IPSecAuthenticationHeader = 51, 
        /// <summary>Протокол ICMP для IPv6.</summary>
        IcmpV6 = 58, 
        /// <summary>Заголовок IPv6 No next.</summary>
        IPv6NoNextHeader = 59, 
        /// <summary>Параметры назначения IPv6.</summary>
        IPv6DestinationOptions = 60, 
        /// <summary>Протокол Net Disk (неофициальный).</summary>
        ND = 77, 
        /// <summary>Протокол необработанных IP-пакетов.</summary>
        Raw = 255, 
        /// <summary>Протокол не указан.</summary>
        Unspecified = 0, 
        /// <summary>Протокол IPX.</summary>
        Ipx = 1000, 
        /// <summary>Протокол SPX.</summary>
        Spx = 1256, 
        /// <summary>Протокол SPX версии 2.</summary>
        SpxII = 1257, 
        /// <summary>Неизвестный протокол.</summary>
        Unknown = -1, 
    }
}
