using System;
using Microsoft.Extensions.DependencyInjection;
using Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Extension;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Service.Project
{
    /// <summary>
    /// Контейнер сервисов плагина: запускает фоновые процессы при создании и останавливает при освобождении.
    /// </summary>
    internal sealed class DIContainer : IDisposable
    {
        private readonly ServiceProvider _serviceProvider;

        /// <summary>
        /// Создание контейнера и запуск фоновых процессов.
        /// </summary>
        public DIContainer()
        {
            _serviceProvider = new ServiceCollection().BuildServiceProvider();
            _serviceProvider.StartHost();
        }

        /// <summary>
        /// Остановка фоновых процессов и освобождение контейнера.
        /// </summary>
        public void Dispose()
        {
            _serviceProvider.StopHost();
            _serviceProvider.Dispose();
        }
    }
}
