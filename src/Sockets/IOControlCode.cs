using System.Reflection.Emit;
using IxdaRen.System.Net;
using IxdaRen.GoodOldSockets;
using IxdaRen.System.Net.Sockets;
using IxdaRen.System.Net.NetworkInformation;

namespace IxdaRen.System.Net.Sockets
{
    /// <summary>Задает управляющие коды ввода-вывода, поддерживаемые методом <see cref="M:System.Net.Sockets.Socket.IOControl(System.Int32,System.Byte[],System.Byte[])" />.</summary>
    public enum IOControlCode : long
    {
        /// <summary>Включить уведомление о готовности данных к получению.</summary>
        AsyncIO = 2147772029, 
        /// <summary>Управлять блокирующим режимом сокета.</summary>
        NonBlockingIO = 2147772030, 
        /// <summary>Вернуть число байтов, доступных для чтения.</summary>
        DataToRead = 1074030207, 
        /// <summary>Вернуть, прочитаны ли все внеполосные данные.</summary>
        OobDataRead = 1074033415, 
        /// <summary>Связать сокет с указанным дескриптором вспомогательного интерфейса.</summary>
        AssociateHandle = 2281701377, 
        /// <summary>Включить циклическую очередь.</summary>
        EnableCircularQueuing = 671088642, 
        /// <summary>Очистить выходной буфер.</summary>
        Flush = 671088644, 
        /// <summary>Вернуть широковещательный адрес.</summary>
        GetBroadcastAddress = 1207959557, 
        /// <summary>Получить указатель на функцию расширения поставщика.</summary>
        GetExtensionFunctionPointer = 3355443206, 
        /// <summary>Получить качество обслуживания.</summary>
        GetQos = 3355443207, 
        /// <summary>Получить групповое качество обслуживания.</summary>
        GetGroupQos = 3355443208, 
        /// <summary>Управлять обратной петлей многоточечных данных.</summary>
        MultipointLoopback = 2281701385, 
        /// <summary>Задать область многоадресных данных.</summary>
        MulticastScope = 2281701386, 
        /// <summary>Задать качество обслуживания.</summary>
        SetQos = 2281701387, 
        /// <summary>Задать групповое качество обслуживания.</summary>
        SetGroupQos = 2281701388, 
        /// <summary>Получить соответствующий дескриптор для сокета.</summary>
        TranslateHandle = 3355443213, 
        /// <summary>Вернуть адрес интерфейса для маршрута к удаленному адресу.</summary>
        RoutingInterfaceQuery = 3355443220, 
        /// <summary>Уведомлять об изменении интерфейса маршрутизации.</summary>
        RoutingInterfaceChange = 2281701397, 
        /// <summary>Вернуть список локальных адресов.</summary>
        AddressListQuery = 1207959574, 
        /// <summary>Уведомлять об изменении списка локальных адресов.</summary>
        AddressListChange = 671088663, 
        /// <summary>Вернуть дескриптор сокета базового поставщика.</summary>
        QueryTargetPnpHandle = 1207959576, 
        /// <summary>Уведомлять об изменении пространства имен.</summary>
        NamespaceChange = 2281701401, 
        /// <summary>Сортировать список адресов назначения.</summary>
        AddressListSort = 3355443225, 
        /// <summary>Включить получение всех IPv4-пакетов в сети.</summary>
        ReceiveAll = 2550136833, 
        /// <summary>Включить получение всех многоадресных IPv4-пакетов.</summary>
        ReceiveAllMulticast = 2550136834, 
        /// <summary>Включить получение всех IGMP-пакетов.</summary>
        ReceiveAllIgmpMulticast = 2550136835, 
        /// <summary>Управлять отправкой пакетов проверки активности TCP.</summary>
        KeepAliveValues = 2550136836, 
        /// <summary>Не поддерживается.</summary>
        AbsorbRouterAlert = 2550136837, 
        /// <summary>Задать интерфейс для исходящих одноадресных пакетов.</summary>
        UnicastInterface = 2550136838, 
        /// <summary>Не поддерживается.</summary>
        LimitBroadcasts = 2550136839, 
        /// <summary>Привязать сокет к интерфейсу.</summary>
        BindToInterface = 2550136840, 
        /// <summary>Задать интерфейс для исходящих многоадресных пакетов.</summary>
        MulticastInterface = 2550136841, 
        /// <summary>Добавить многоадресную группу на интерфейсе.</summary>
        AddMulticastGroupOnInterface = 2550136842, 
        /// <summary>Удалить многоадресную группу с интерфейса.</summary>
        DeleteMulticastGroupFromInterface = 2550136843, 
    }
}
