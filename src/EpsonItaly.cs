/*
 * Serves as the plugin's entry point. The constructor installs a shared synchronization context on
 * the constructing thread, creates the DI container and adds it to a composite disposable, checks
 * the trial licence, and shows a start notification. Any exception in these steps is reported to
 * the user, logged, and followed by a plugin shutdown. Dispose later tears down everything held in
 * the composite.
 */
using System;
using System.Reactive.Disposables;
using JetBrains.Annotations;
using System.Threading;
using Brarovo.Front.Api.Attributes;
using Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Resources;
using Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Service.Project;
using Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Service.Project.Infrastructure;
using Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Service.Project.Validators;
using Brarovo.Front.Api.Exceptions;
using Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Extension;
using Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Service.Project.Logger;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin
{
    /// <inheritdoc cref="IFrontPlugin"/>
    [PublicAPI, PluginLicenseModuleId(21112901)]
    public class EpsonItaly : IFrontPlugin
    {
        /// <summary>
        /// Static, so every instance shares one context object, created once; the constructor makes
        /// it the current context of the thread it runs on.
        /// </summary>
        internal static readonly SynchronizationContext _mainSynchronizationContext = new SynchronizationContext();

        /// <summary>
        /// Owns the DI container, so that disposing this composite also disposes the container.
        /// </summary>
        private readonly CompositeDisposable _subscriptions = new CompositeDisposable();

        /// <summary>
        /// Плагин запущен.
        /// </summary>
        public EpsonItaly()
        {
            PluginContext.Log.StartMethod();
            try
            {
                SynchronizationContext.SetSynchronizationContext(_mainSynchronizationContext);

                var diContainer = new DIContainer();
                // Added before the trial check, so the container is already in the composite when
                // that check throws.
                _subscriptions.Add(diContainer);
                
                if (LicenseValidator.IsTrialVersionExpired())
                {
                    // Throwing here sends an expired trial to the catch below, which shows an
                    // error and shuts the plugin down.
                    throw new PluginSettingsException(Language.TrialVersionActiveUntil);
                }

                PluginContext.Operations.AddNotificationMessage(
                    $"{Language.PluginStartedSuccessfully} {GlobalConst.NamePlugin}",
                    GlobalConst.NamePlugin,
                    GlobalConst.TimeOutMessage);
                
                PluginContext.Log.FinishMethod($"Plugin {GlobalConst.NamePlugin} started successfully");    
            }
            catch (Exception exception)
            {
                PluginContext.Operations.AddErrorMessage(
                    $"{Language.PluginFailedToStart} {GlobalConst.NamePlugin}",
                    GlobalConst.NamePlugin,
                    GlobalConst.TimeOutMessage);
                PluginContext.Log.DebugError("Plugin not started", exception);
                PluginContext.Shutdown();
            }
        }
        
        /// <summary>
        /// Плагин выключен
        /// </summary>
        public void Dispose()
        {
            try
            {
                // Exceptions from disposal are logged, not rethrown.
                _subscriptions.Dispose();
            }
            catch (Exception e)
            {
                PluginContext.Log.DebugError(e);
            }
        }
    }
}
