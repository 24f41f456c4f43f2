using System.Reflection.Emit;
using IxdaRen.System.Net;
using IxdaRen.GoodOldSockets;
using IxdaRen.System.Net.Sockets;
using IxdaRen.System.Net.NetworkInformation;

namespace IxdaRen.System.Net.NetworkInformation
{
    /// <summary>Источник сетевого префикса, по которому интерфейс общается с сетью.</summary>
    public enum PrefixOrigin
    {
        /// <summary>Неизвестный источник.</summary>
        Other = 0, 
        /// <summary>Адрес был настроен вручную.</summary>
        Manual = 1, 
        /// <summary>Префикс является общеизвестным.</summary>
        WellKnown = 2, 
        /// <summary>Префикс был предоставлен сервером DHCP.</summary>
        Dhcp = 3, 
        /// <summary>Префикс был получен из объявления маршрутизатора.</summary>
        RouterAdvertisement = 4, 
    }
}
