using System.Xml.Serialization;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Models.Xml.Elements
{
    /// <summary>
    /// Класс описывающий скидку/наценку на позицию.
    /// </summary>
    [XmlRoot("printRecItemAdjustment")]
    public sealed class PrintRecItemAdjustment
    {
        #region Свойства класса

        /// <summary>
        /// Текст содержащий описание скидки/наценки для распечатки.
        /// </summary>
        [XmlAttribute("description")]
        public string Description { get; set; }

        /// <summary>
        /// Тип скидки/наценки, 1 - Процент, 2 - Фиксированная сумма
        /// </summary>
        [XmlAttribute("adjustmentType")]
        public string AdjustmentType { get; set; }

        /// <summary>
        /// Размер скидки/наценки. Формат (до 10 цифр).
        /// </summary>
        [XmlAttribute("amount")]
        public string Amount { get; set; }

        /// <summary>
        /// Номер отдела (ECRG).
        /// </summary>
        [XmlAttribute("department")]
        public string Department { get; set; }

        /// <summary>
        /// Обоснование отмены, вводится при сторнировании 0 - Ошибка ввода.
        /// </summary>
        [XmlAttribute("justification")]
        public string Justification { get; set; }

        /// <summary>
        /// Опциональный комментарий, сохраняемый вместе с записью скидки/наценки.
        /// </summary>
        [XmlAttribute("comment")]
        public string Comment { get; set; }

        /// <summary>
        /// Идентификатор кассира, по умолчанию 1.
        /// </summary>
        [XmlAttribute("operator")]
        public string Operator { get; set; } = "1";

        #endregion
    }
}
