using System.Reflection.Emit;
using System.Net;
using IxdaRen.System.Net;
using IxdaRen.GoodOldSockets;
using IxdaRen.System.Net.Sockets;
using IxdaRen.System.Net.NetworkInformation;

namespace IxdaRen.System.Net
{
    /// <summary>Используется для включения поддержки сжатия. Если поддержка включена, при запросе ресурса на веб-сервере будет автоматически выполняться распаковка данных, полученных сервером.</summary>
    public enum DecompressionMethods
    {
        /// <summary>Результат отсутствует.</summary>
        None = 0, 
        /// <summary>Запрашивает ответ, сжатый с использованием алгоритма запросов Gzip (сжатие Gzip-файлов).</summary>
        GZip = 1, 
        /// <summary>Запрашивает ответ, сжатый с использованием алгоритма Дефлейт.</summary>
        Deflate = 2, 
    }
}
