using System;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Interfaces;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Extension
{
    /// <summary>
    /// Класс расширение для запуска и остановки всех фоновых процессов приложения.
    /// </summary>
    internal static class AppHostExtension
    {
        /// <summary>
        /// Метод для добавления фонового процесса в коллекцию сервисов.
        /// </summary>
        /// <typeparam name="THostedService">Тип фонового процесса.</typeparam>
        /// <param name="services">Коллекция сервисов.</param>
        /// <returns>Коллекция с фоновыми процессами.</returns>
        public static IServiceCollection AddHostedService<THostedService>(this IServiceCollection services)
            where THostedService : class, IHostedService
        {
            if (services == null)
            {
                throw new ArgumentNullException();
            }
            // TryAddEnumerable skips a second registration of the same implementation type, so
            // repeated calls still start one instance once.
            services.TryAddEnumerable(ServiceDescriptor.Singleton<IHostedService, THostedService>());
            return services;
        }

        /// <summary>
        /// Метод для запуска всех фоновых процессов.
        /// </summary>
        /// <param name="services">Коллекция сервисов.</param>
        public static void StartHost(this IServiceProvider services)
        {
            // Services are registered as singletons, so StartHost and StopHost reach the same
            // instances.
            var hostedServices = services.GetServices<IHostedService>();
            foreach (var hostedService in hostedServices)
            {
                hostedService.Start();
            }
        }

        /// <summary>
        /// Метод для остановки фоновых процессов.
        /// </summary>
        /// <param name="services">Коллекция сервисов.</param>
        public static void StopHost(this IServiceProvider services)
        {
            var hostedServices = services.GetServices<IHostedService>();
            // Stops in reverse registration order, so a service started later stops before the
            // ones it was started after.
            foreach (var hostedService in hostedServices.Reverse())
            {
                hostedService.Stop();
            }
        }
    }
}
