using System.Runtime.Serialization;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Enums
{
    /// <summary>
    /// Тип операции вноса/изъятия денег; значение атрибута - код принтера.
    /// </summary>
    public enum RecCashType
    {
        /// <summary>
        /// Вносится сумма в денежный ящик.
        /// </summary>
        [EnumMember(Value = "1")]
        Deposit,

        /// <summary>
        /// Изымается сумма из денежного ящика.
        /// </summary>
        [EnumMember(Value = "2")]
        Withdrawal
    }
}
