namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Interfaces
{
    /// <summary>
    /// Фоновый процесс плагина, запускаемый и останавливаемый вместе с ним.
    /// </summary>
    internal interface IHostedService
    {
        /// <summary>
        /// Запуск фонового процесса.
        /// </summary>
        void Start();

        /// <summary>
        /// Остановка фонового процесса.
        /// </summary>
        void Stop();
    }
}
