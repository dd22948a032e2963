using System.Xml.Serialization;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Models.Xml.Elements
{
    /// <summary>
    /// Класс, описывающий строку вноса денег.
    /// </summary>
    [XmlRoot("printRecCash")]
    public class RecCash
    {
        #region Свойства класса

        /// <summary>
        /// Тип операции.
        /// 1 — вносится сумма, с денежного ящика.
        /// 2 — изымается сумма, из денежного ящика.
        /// </summary>
        [XmlAttribute("direction")]
        public string Direction { get; set; }

        /// <summary>
        /// Тип формы/денежного ящика.
        /// 1 — в/в.
        /// 2 — сдача.
        /// 3 — кознак.
        /// 4 — ВРД.
        /// 5 — СОМ.
        /// 6 — ТГВВ.
        /// 7 — ТКЧ.
        /// 8 — монеты.
        /// </summary>
        [XmlAttribute("form")]
        public string Form { get; set; }

        /// <summary>
        /// Размер вносимой/изымаемой суммы.
        /// </summary>
        [XmlAttribute("amount")]
        public string Amount { get; set; }

        /// <summary>
        /// Идентификатор кассира, по умолчанию 1.
        /// </summary>
        [XmlAttribute("operator")]
        public string Operator { get; set; } = "1";

        #endregion
    }
}
