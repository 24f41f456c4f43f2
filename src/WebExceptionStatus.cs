using System.Reflection.Emit;
using IxdaRen.System.Net;
using IxdaRen.GoodOldSockets;
using IxdaRen.System.Net.Sockets;
using IxdaRen.System.Net.NetworkInformation;

namespace IxdaRen.System.Net
{
    /// <summary>Определяет коды состояния для класса <see cref="T:System.Net.WebException" />.</summary>
    public enum WebExceptionStatus
    {
        /// <summary>Ошибок не обнаружено.</summary>
        Success = 0, 
        /// <summary>Служба разрешения имен не смогла разрешить имя узла.</summary>
        NameResolutionFailure = 1, 
        /// <summary>Не удалось связаться с удаленной точкой обслуживания на транспортном уровне.</summary>
        ConnectFailure = 2, 
        /// <summary>Полный ответ от удаленного сервера не получен.</summary>
        ReceiveFailure = 3, 
        /// <summary>Полный запрос не удалось отправить на удаленный сервер.</summary>
        SendFailure = 4, 
        /// <summary>Запрос был конвейерным, и подключение закрылось до получения ответа.</summary>
        PipelineFailure = 5, 
        /// <summary>Запрос был отменен.</summary>
        RequestCanceled = 6, 
        /// <summary>Ответ получен, но указывает на ошибку уровня протокола.</summary>
        ProtocolError = 7, 
        /// <summary>Подключение было преждевременно закрыто.</summary>
        ConnectionClosed = 8, 
        /// <summary>Не удалось проверить сертификат сервера.</summary>
        TrustFailure = 9, 
        /// <summary>Ошибка при установке подключения через SSL.</summary>
        SecureChannelFailure = 10, 
        /// <summary>Ответ сервера не является допустимым HTTP-ответом.</summary>
        ServerProtocolViolation = 11, 
        /// <summary>Подключение с заголовком Keep-alive было неожиданно закрыто.</summary>
        KeepAliveFailure = 12, 
        /// <summary>Внутренний асинхронный запрос находится в очереди.</summary>
        Pending = 13, 
        /// <summary>В течение времени ожидания запроса ответ не получен.</summary>
        Timeout = 14, 
        /// <summary>Служба разрешения имен не смогла разрешить имя прокси-узла.</summary>
        ProxyNameResolutionFailure = 15, 
        /// <summary>Произошло исключение неизвестного типа.</summary>
        UnknownError = 16, 
        /// <summary>Превышен предел длины сообщения.</summary>
        MessageLengthLimitExceeded = 17, 
        /// <summary>Указанная запись кэша не найдена.</summary>
        CacheEntryNotFound = 18, 
        /// <summary>Запрос не разрешен политикой кэширования.</summary>
        RequestProhibitedByCachePolicy = 19, 
        /// <summary>Этот запрос не разрешен прокси-сервером.</summary>
        RequestProhibitedByProxy = 20, 
    }
}
