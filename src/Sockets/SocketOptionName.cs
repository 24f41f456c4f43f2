using System.Reflection.Emit;
using IxdaRen.System.Net;
using IxdaRen.GoodOldSockets;
using IxdaRen.System.Net.Sockets;
using IxdaRen.System.Net.NetworkInformation;

namespace IxdaRen.System.Net.Sockets
{
    /// <summary>Определяет имена параметров конфигурации.</summary>
    public enum SocketOptionName
    {
        /// <summary>Записывать отладочную информацию.</summary>
        Debug = 1, 
        /// <summary>Сокет прослушивает.</summary>
        AcceptConnection = 2, 
        /// <summary>Разрешает привязать сокет к уже используемому адресу.</summary>
        ReuseAddress = 4, 
        /// <summary>Использовать проверку активности.</summary>
        KeepAlive = 8, 
        /// <summary>Не направлять данные, а отправлять их напрямую в интерфейс.</summary>
        DontRoute = 16, 
        /// <summary>Разрешить отправку широковещательных сообщений.</summary>
        Broadcast = 32, 
        /// <summary>Обойти оборудование, если это возможно.</summary>
        UseLoopback = 64, 
        /// <summary>Задержаться при закрытии, если есть неотправленные данные.</summary>
        Linger = 128, 
        /// <summary>Получать внеполосные данные в обычном потоке данных.</summary>
        OutOfBandInline = 256, 
        /// <summary>Закрыть сокет без ожидания неотправленных данных.</summary>
        DontLinger = -129, 
        /// <summary>Разрешает привязать сокет для монопольного доступа.</summary>
        ExclusiveAddressUse = -5, 
        /// <summary>Размер буфера для исходящих данных.</summary>
        SendBuffer = 4097, 
        /// <summary>Размер буфера для входящих данных.</summary>
        ReceiveBuffer = 4098, 
        /// <summary>Нижний предел для операций отправки.</summary>
        SendLowWater = 4099, 
        /// <summary>Нижний предел для операций получения.</summary>
        ReceiveLowWater = 4100, 
        /// <summary>Время ожидания отправки.</summary>
        SendTimeout = 4101, 
        /// <summary>Время ожидания получения.</summary>
        ReceiveTimeout = 4102, 
        /// <summary>Получить состояние ошибки и очистить его.</summary>
        Error = 4103, 
        /// <summary>Получить тип сокета.</summary>
        Type = 4104, 
        /// <summary>Разрешает повторно использовать локальный порт для исходящих подключений.</summary>
        ReuseUnicastPort = 12295, 
        /// <summary>Не используется.</summary>
        MaxConnections = 2147483647, 
        /// <summary>Параметры IP в заголовке.</summary>
        IPOptions = 1, 
        /// <summary>Приложение передает IP-заголовок для исходящих датаграмм.</summary>
        HeaderIncluded = 2, 
        /// <summary>Тип службы IP.</summary>
        TypeOfService = 3, 
        /// <summary>Время жизни IP-заголовка.</summary>
        IpTimeToLive = 4, 
        /// <summary>Интерфейс для исходящих многоадресных пакетов.</summary>
        MulticastInterface = 9, 
        /// <summary>Время жизни многоадресных IP-пакетов.</summary>
        MulticastTimeToLive = 10, 
        /// <summary>Обратная петля многоадресных IP-пакетов.</summary>
        MulticastLoopback = 11, 
        /// <summary>Добавить членство в группе IP.</summary>
        AddMembership = 12, 
        /// <summary>Удалить членство в группе IP.</summary>
        DropMembership = 13, 
        /// <summary>Не фрагментировать IP-датаграммы.</summary>
        DontFragment = 14, 
        /// <summary>Присоединиться к исходной группе.</summary>
        AddSourceMembership = 15, 
        /// <summary>Покинуть исходную группу.</summary>
        DropSourceMembership = 16, 
        /// <summary>Блокировать данные из источника.</summary>
        BlockSource = 17, 
        /// <summary>Разблокировать ранее заблокированный источник.</summary>
        UnblockSource = 18, 
        /// <summary>Возвращать сведения о полученных пакетах.</summary>
        PacketInformation = 19, 
        /// <summary>Ограничение на число переходов для IPv6.</summary>
        HopLimit = 21, 
        /// <summary>Уровень защиты IP для сокета.</summary>
        IPProtectionLevel = 23, 
        /// <summary>Сокет принимает только подключения IPv6.</summary>
        IPv6Only = 27, 
        /// <summary>Отключает алгоритм Нейгла для отправки.</summary>
        NoDelay = 1, 
        /// <summary>Использовать срочные данные, как определено в RFC-1222.</summary>
        BsdUrgent = 2, 
        /// <summary>Использовать ускоренные данные, как определено в RFC-1222.</summary>
        Expedited = 2, 
        /// <summary>Отправлять датаграммы UDP с нулевой контрольной суммой.</summary>
        NoChecksum = 1, 
        /// <summary>Задать или получить покрытие контрольной суммы UDP.</summary>
        ChecksumCoverage = 20, 
        /// <summary>Обновляет принятый сокет свойствами прослушивающего.</summary>
        UpdateAcceptContext = 28683, 
        /// <summary>Обновляет подключенный сокет свойствами после подключения.</summary>
        UpdateConnectContext = 28688, 
    }
}
