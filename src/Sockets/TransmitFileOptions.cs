using System.Reflection.Emit;
using IxdaRen.System.Net;
using IxdaRen.GoodOldSockets;
using IxdaRen.System.Net.Sockets;
using IxdaRen.System.Net.NetworkInformation;

namespace IxdaRen.System.Net.Sockets
{
    /// <summary>Содержит флаги, используемые для передачи асинхронного файла.</summary>
    public enum TransmitFileOptions
    {
        /// <summary>Использовать рабочий поток по умолчанию.</summary>
        UseDefaultWorkerThread = 0, 
        /// <summary>Начать отключение на транспортном уровне после передачи данных.</summary>
        Disconnect = 1, 
        /// <summary>Разрешить повторное использование сокета после завершения запроса.</summary>
        ReuseSocket = 2, 
        /// <summary>Завершить запрос, не дожидаясь подтверждения получения данных удаленной стороной.</summary>
        WriteBehind = 4, 
        /// <summary>Использовать системный поток.</summary>
        UseSystemThread = 16, 
        /// <summary>Использовать асинхронные вызовы процедур ядра (APC) вместо рабочих потоков.</summary>
        UseKernelApc = 32, 
    }
}
