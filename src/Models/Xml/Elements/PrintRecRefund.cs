using System;
using System.Xml.Serialization;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Models.Xml.Elements
{
    /// <summary>
    /// Класс, описывающий запись о возврате.
    /// </summary>
    [XmlRoot("printRecRefund")]
    public sealed class PrintRecRefund
    {
        #region Свойства класса

        /// <summary>
        /// Описание возвращаемой позиции.
        /// </summary>
        [XmlAttribute("description")]
        public string Description { get; set; }

        /// <summary>
        /// Количество.
        /// </summary>
        [XmlAttribute("quantity")]
        public String Quantity { get; set; }

        /// <summary>
        /// Цена за одну единицу.
        /// </summary>
        [XmlAttribute("unitPrice")]
        public string UnitPrice { get; set; }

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
        /// Идентификатор кассира, по умолчанию 1.
        /// </summary>
        [XmlAttribute("operator")]
        public string Operator { get; set; } = "1";

        #endregion
    }
}
