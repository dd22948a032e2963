using Brarovo.Front.Api.Data.Device.Tasks;
using Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Resources;
using Brarovo.Front.Api.Exceptions;
using Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Service.Project.Logger;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Extension
{
        /// <summary>
        /// Методы расширения для элемента <see cref="ChequeSale"/>
        /// </summary>
    internal static class ChequeSaleExtension
    {
        /// <summary>
        /// Метод расширения для проверки наличия налога.
        /// </summary>
        /// <param name="chequeSale">Элемент <see cref="ChequeSale"/></param>
        /// <param name="log">Лог файл.</param>
        internal static void ThrowIfTaxIsMissing(this ChequeSale chequeSale, ILog log)
        {
            // Both null and empty TaxId count as missing; the log entry is written before the
            // exception aborts the payment.
            if (string.IsNullOrEmpty(chequeSale.TaxId))
            {
                PluginLog.DebugError(log, $"Product \"{chequeSale.Name}\" has no tax assigned.");
                throw new PaymentActionFailedException(string.Format(Language.MissingTaxErrorTemplate, chequeSale.Name), false);
            }
        }
    }
}
