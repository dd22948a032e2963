using System;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Service.Project.Infrastructure
{
    /// <summary>
    /// Общие константы плагина.
    /// </summary>
    internal static class GlobalConst
    {
        /// <summary>
        /// Название плагина.
        /// </summary>
        public const string NamePlugin = "EpsonItaly";

        /// <summary>
        /// Сколько хост показывает сообщение плагина.
        /// </summary>
        public static readonly TimeSpan TimeOutMessage = TimeSpan.FromSeconds(10);

        /// <summary>
        /// Последний день пробной версии.
        /// </summary>
        public static readonly DateTime TrialEndDate = new DateTime(2026, 8, 1);
    }
}
