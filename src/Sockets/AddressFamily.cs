using System.Reflection.Emit;
using IxdaRen.System.Net;
using IxdaRen.GoodOldSockets;
using IxdaRen.System.Net.Sockets;
using IxdaRen.System.Net.NetworkInformation;

namespace IxdaRen.System.Net.Sockets
{
    /// <summary>Задает схему адресации, используемую экземпляром класса <see cref="T:System.Net.Sockets.Socket" />.</summary>
    public enum AddressFamily
    {
        /// <summary>Неизвестное семейство адресов.</summary>
        Unknown = -1, 
        /// <summary>Семейство адресов не указано.</summary>
        Unspecified = 0, 
        /// <summary>Адрес Unix для локального узла.</summary>
        Unix = 1, 
        /// <summary>Адрес для IP версии 4.</summary>
        InterNetwork = 2, 
        /// <summary>Адрес ARPANET IMP.</summary>
        ImpLink = 3, 
        /// <summary>Адрес для протоколов PUP.</summary>
        Pup = 4, 
        /// <summary>Адрес для протоколов MIT CHAOS.</summary>
        Chaos = 5, 
        /// <summary>Адрес для протоколов Xerox NS.</summary>
        NS = 6, 
        /// <summary>Адрес IPX или SPX.</summary>
        Ipx = 6, 
        /// <summary>Адрес для протоколов ISO.</summary>
        Iso = 7, 
        /// <summary>Адрес для протоколов OSI.</summary>
        Osi = 7, 
        /// <summary>Адрес ECMA.</summary>
        Ecma = 8, 
        /// <summary>Адрес для протоколов Datakit.</summary>
        DataKit = 9, 
        /// <summary>Адреса для протоколов CCITT, например X.25.</summary>
        Ccitt = 10, 
        /// <summary>Адрес IBM SNA.</summary>
        Sna = 11, 
        /// <summary>Адрес DECnet.</summary>
        DecNet = 12, 
        /// <summary>Адрес интерфейса прямого канала передачи данных.</summary>
        DataLink = 13, 
        /// <summary>Адрес LAT.</summary>
        Lat = 14, 
        /// <summary>Адрес NSC Hyperchannel.</summary>
        HyperChannel = 15, 
        /// <summary>Адрес AppleTalk.</summary>
        AppleTalk = 16, 
        /// <summary>Адрес NetBios.</summary>
        NetBios = 17, 
        /// <summary>Адрес VoiceView.</summary>
        VoiceView = 18, 
        /// <summary>Адрес FireFox.</summary>
        FireFox = 19, 
        /// <summary>Адрес Banyan.</summary>
        Banyan = 21, 
        /// <summary>Адрес собственных служб ATM.</summary>
        Atm = 22, 
        /// <summary>Адрес для IP версии 6.</summary>
        InterNetworkV6 = 23, 
        /// <summary>Адрес для кластерных продуктов Майкрософт.</summary>
        Cluster = 24, 
        /// <summary>Адрес рабочей группы IEEE 1284.4.</summary>
        Ieee12844 = 25, 
        /// <summary>Адрес IrDA.</summary>
        Irda = 26, 
        /// <summary>Адрес для протоколов шлюзов Network Designers OSI.</summary>
        NetworkDesigners = 28, 
        /// <summary>Адрес MAX.</summary>
        Max = 29, 
    }
}
