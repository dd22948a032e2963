using System;
using Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Service.Project.Infrastructure;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Service.Project.Validators
{
    /// <summary>
    /// Проверка лицензии плагина.
    /// </summary>
    internal static class LicenseValidator
    {
        /// <summary>
        /// Истекла ли пробная версия: сегодня позже её последнего дня.
        /// </summary>
        public static bool IsTrialVersionExpired()
        {
            return DateTime.Today > GlobalConst.TrialEndDate;
        }
    }
}
