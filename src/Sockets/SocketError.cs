using System.Reflection.Emit;
using IxdaRen.System.Net;
using IxdaRen.GoodOldSockets;
using IxdaRen.System.Net.Sockets;
using IxdaRen.System.Net.NetworkInformation;

namespace IxdaRen.System.Net.Sockets
{
    /// <summary>Определяет коды ошибок для класса <see cref="T:System.Net.Sockets.Socket" />.</summary>
    public enum SocketError
    {
        /// <summary>Операция выполнена успешно.</summary>
        Success = 0, 
        /// <summary>Произошла неопределенная ошибка сокета.</summary>
        SocketError = -1, 
        /// <summary>Блокирующий вызов был отменен.</summary>
        Interrupted = 10004, 
        /// <summary>Попытка доступа к сокету запрещена его правами доступа.</summary>
        AccessDenied = 10013, 
        /// <summary>Базовый поставщик сокета обнаружил недопустимый адрес указателя.</summary>
        Fault = 10014, 
        /// <summary>Указан недопустимый аргумент.</summary>
        InvalidArgument = 10022, 
        /// <summary>Открыто слишком много сокетов.</summary>
        TooManyOpenSockets = 10024, 
        /// <summary>Операция на неблокирующем сокете не может быть выполнена немедленно.</summary>
        WouldBlock = 10035, 
        /// <summary>Выполняется блокирующая операция.</summary>
        InProgress = 10036, 
        /// <summary>Операция на неблокирующем сокете уже выполняется.</summary>
        AlreadyInProgress = 10037, 
        /// <summary>Операция предпринята не для сокета.</summary>
        NotSocket = 10038, 
        /// <summary>Обязательный адрес опущен.</summary>
        DestinationAddressRequired = 10039, 
        /// <summary>Датаграмма слишком длинная.</summary>
        MessageSize = 10040, 
        /// <summary>Тип протокола не подходит для этого сокета.</summary>
        ProtocolType = 10041, 
        /// <summary>Использован неизвестный или неподдерживаемый параметр.</summary>
        ProtocolOption = 10042, 
        /// <summary>Протокол не реализован или не настроен.</summary>
        ProtocolNotSupported = 10043, 
        /// <summary>Тип сокета не поддерживается в этом семействе адресов.</summary>
        SocketNotSupported = 10044, 
        /// <summary>Семейство адресов не поддерживается семейством протоколов.</summary>
        OperationNotSupported = 10045, 
        /// <summary>Семейство протоколов не реализовано или не настроено.</summary>
        ProtocolFamilyNotSupported = 10046, 
        /// <summary>Указанное семейство адресов не поддерживается.</summary>
        AddressFamilyNotSupported = 10047, 
        /// <summary>Обычно разрешается только одно использование адреса.</summary>
        AddressAlreadyInUse = 10048, 
        /// <summary>Выбранный IP-адрес недопустим в этом контексте.</summary>
        AddressNotAvailable = 10049, 
        /// <summary>Сеть недоступна.</summary>
        NetworkDown = 10050, 
        /// <summary>Не существует маршрута к удаленному узлу.</summary>
        NetworkUnreachable = 10051, 
        /// <summary>Приложение пыталось задать KeepAlive для подключения, время ожидания которого уже истекло.</summary>
        NetworkReset = 10052, 
        /// <summary>Подключение было разорвано .NET Framework или базовым поставщиком сокетов.</summary>
        ConnectionAborted = 10053, 
        /// <summary>Подключение было сброшено удаленным узлом.</summary>
        ConnectionReset = 10054, 
        /// <summary>Нет свободного буферного пространства для операции.</summary>
        NoBufferSpaceAvailable = 10055, 
        /// <summary>Сокет уже подключен.</summary>
        IsConnected = 10056, 
        /// <summary>Приложение пыталось отправить или получить данные на неподключенном сокете.</summary>
        NotConnected = 10057, 
        /// <summary>Отправка или получение невозможны, так как сокет уже закрыт.</summary>
        Shutdown = 10058, 
        /// <summary>Время ожидания подключения истекло.</summary>
        TimedOut = 10060, 
        /// <summary>Удаленный узел активно отказывает в подключении.</summary>
        ConnectionRefused = 10061, 
        /// <summary>Операция не выполнена, так как удаленный узел не работает.</summary>
        HostDown = 10064, 
        /// <summary>Нет сетевого маршрута к указанному узлу.</summary>
        HostUnreachable = 10065, 
        /// <summary>Слишком много процессов используют базовый поставщик сокетов.</summary>
        ProcessLimit = 10067, 
        /// <summary>Сетевая подсистема недоступна.</summary>
        SystemNotReady = 10091, 
        /// <summary>Версия базового поставщика сокетов выходит за пределы допустимого диапазона.</summary>
        VersionNotSupported = 10092, 
        /// <summary>Базовый поставщик сокетов не инициализирован.</summary>
        NotInitialized = 10093, 
        /// <summary>Выполняется корректное завершение работы.</summary>
        Disconnecting = 10101, 
        /// <summary>Указанный класс не найден.</summary>
        TypeNotFound = 10109, 
        /// <summary>Такой узел не известен.</summary>
        HostNotFound = 11001, 
        /// <summary>Не удалось разрешить имя узла; повторите попытку позже.</summary>
        TryAgain = 11002, 
        /// <summary>Произошла неустранимая ошибка или запрошенная база данных не найдена.</summary>
        NoRecovery = 11003, 
        /// <summary>Запрошенное имя или IP-адрес не найдены на сервере имен.</summary>
        NoData = 11004, 
        /// <summary>Приложение начало перекрывающуюся операцию, которая не может быть завершена немедленно.</summary>
        IOPending = 997, 
        /// <summary>Перекрывающаяся операция была прервана, так как сокет был закрыт.</summary>
        OperationAborted = 995, 
    }
}
