using System.Xml.Serialization;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Models.Xml.Elements
{
    /// <summary>
    /// Класс, описывающий печать ID лотереи на фискальном чеке.
    /// </summary>
    [XmlRoot("printRecLotteryID")]
    public sealed class PrintRecLotteryId
    {
        #region Свойства класса

        /// <summary>
        /// Код лотереи с 0 до 9999.
        /// </summary>
        [XmlAttribute("code")]
        public string Code { get; set; }

        /// <summary>
        /// Идентификатор кассира (1 - 40).
        /// </summary>
        [XmlAttribute("operator")]
        public string Operator { get; set; } = "1";

        #endregion
    }
}
