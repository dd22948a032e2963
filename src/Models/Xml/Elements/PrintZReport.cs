using System.Xml.Serialization;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Models.Xml.Elements
{
    /// <summary>
    /// Класс, описывающий печать Z-отчета.
    /// </summary>
    [XmlRoot("printZReport")]
    public sealed class PrintZReport
    {
        #region Свойства класса

        /// <summary>
        /// Таймаут для выполнения «печати отчета» в режиме ОВЕРФЛОУ.
        /// </summary>
        [XmlAttribute("timeout")]
        public string Timeout { get; set; }

        /// <summary>
        /// Идентификатор кассира, по умолчанию 1.
        /// </summary>
        [XmlAttribute("operator")]
        public string Operator { get; set; } = "1";

        #endregion
    }
}
