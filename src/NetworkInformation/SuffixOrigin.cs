using System;
using System.Reflection.Emit;
using IxdaRen.System.Net;
using IxdaRen.GoodOldSockets;
using IxdaRen.System.Net.Sockets;
using IxdaRen.System.Net.NetworkInformation;

namespace IxdaRen.System.Net.NetworkInformation
{
    /// <summary>Указывает источник суффикса IP-адреса.</summary>
    public enum SuffixOrigin
    {
        /// <summary>Неизвестный источник.</summary>
        Other = 0, 
        /// <summary>Суффикс адреса был настроен вручную.</summary>
        Manual = 1, 
        /// <summary>Суффикс является общеизвестным.</summary>
        WellKnown = 2, 
        /// <summary>Суффикс был получен от сервера DHCP.</summary>
        OriginDhcp = 3, 
        /// <summary>Суффикс был получен из адреса канального уровня.</summary>
        LinkLayerAddress = 4, 
        /// <summary>Суффикс является случайным.</summary>
        Random = 5, 
    }
}
