using System;
using System.Xml.Serialization;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Models.Xml.Elements
{
    /// <summary>
    /// Класс, описывающий строку платежа.
    /// </summary>
    [XmlRoot("printRecTotal")]
    public sealed class PrintRecTotal
    {
        #region Свойства класса

        /// <summary>
        /// Описание платежа.
        /// </summary>
        [XmlAttribute("description")]
        public string Description { get; set; }

        /// <summary>
        /// Сумма платежа. Формат «***.**» (9,2), или «*.**». Для расчёта сдачи при типе оплаты «1» (при оплате наличными), поле «Опционально» привозможности сдачи.
        /// Опциональность сдачи выполняется конфигураций регистратора.
        /// Внимание: поле, содержащее нулевое значение, всегда заменяется на полную сумму всего документа, считаемого суммированием всех выбитых позиций и опций.
        /// </summary>
        [XmlAttribute("payment")]
        public string Payment { get; set; }

        /// <summary>
        /// Тип платежа.
        /// 1 — оплата наличными.
        /// 2 — оплата кредитной картой.
        /// 3 — кредитной картой в ААА/EFT-режиме.
        /// 4 — кредит. 
        /// </summary>
        [XmlAttribute("paymentType")]
        public string PaymentType { get; set; }

        /// <summary>
        /// Порядковый номер платежа в таблице платежей (1-20)...
        /// </summary>
        [XmlAttribute("index")]
        public string Index { get; set; }

        /// <summary>
        /// Обоснование отмены, вводится при сторнировании 0 - Ошибка ввода.
        /// </summary>
        [XmlAttribute("justification")]
        public string Justification { get; set; }

        /// <summary>
        /// Идентификатор кассира, по умолчанию 1.
        /// </summary>
        [XmlAttribute("operator")]
        public string Operator { get; set; } = "1";

        #endregion
    }
}
