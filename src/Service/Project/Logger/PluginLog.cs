using System;
using System.Runtime.CompilerServices;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Service.Project.Logger
{
    /// <summary>
    /// Методы расширения для записи в лог хоста.
    /// </summary>
    internal static class PluginLog
    {
        /// <summary>
        /// Запись о начале метода.
        /// </summary>
        public static void StartMethod(this ILog log, [CallerMemberName] string method = null)
        {
            log.Debug($"{method} started");
        }

        /// <summary>
        /// Запись о завершении метода.
        /// </summary>
        public static void FinishMethod(this ILog log, string message)
        {
            log.Debug(message);
        }

        /// <summary>
        /// Запись ошибки с её исключением.
        /// </summary>
        public static void DebugError(this ILog log, string message, Exception exception)
        {
            log.Error($"{message}: {exception}");
        }

        /// <summary>
        /// Запись ошибки.
        /// </summary>
        public static void DebugError(this ILog log, string message)
        {
            log.Error(message);
        }

        /// <summary>
        /// Запись исключения.
        /// </summary>
        public static void DebugError(this ILog log, Exception exception)
        {
            log.Error(exception.ToString());
        }
    }
}
