using System.Runtime.Serialization;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Enums
{
    /// <summary>
    /// Тип оплаты; значение атрибута - код принтера.
    /// </summary>
    public enum PaymentTypeEnum
    {
        /// <summary>
        /// Наличные.
        /// </summary>
        [EnumMember(Value = "0")]
        Cash,

        /// <summary>
        /// Чек.
        /// </summary>
        [EnumMember(Value = "1")]
        Cheque,

        /// <summary>
        /// Электронная карта, Bancomat, перевод.
        /// </summary>
        [EnumMember(Value = "2")]
        ElectronicCardBancomatTransfer,

        /// <summary>
        /// Ваучер.
        /// </summary>
        [EnumMember(Value = "3")]
        VoucherTicket,

        /// <summary>
        /// Несколько ваучеров.
        /// </summary>
        [EnumMember(Value = "4")]
        MultipleVouchers,

        /// <summary>
        /// Не оплачено.
        /// </summary>
        [EnumMember(Value = "5")]
        NotPaid,

        /// <summary>
        /// Скидка на оплату.
        /// </summary>
        [EnumMember(Value = "6")]
        PaymentDiscount
    }
}
