using System.Xml.Serialization;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Models.Xml.Elements
{
    /// <summary>
    /// Класс, описывающий печать X-отчета
    /// </summary>
    [XmlRoot("printXReport")]
    public class PrintXReport
    {
        #region Свойства класса

        /// <summary>
        /// Таймаут для выполнения «печати отчета» в режиме ОВЕРФЛОУ.
        /// </summary>
        [XmlAttribute("timeout")]
        public string Timeout { get; set; }

        /// <summary>
        /// Идентификатор кассира (1-40).
        /// </summary>
        [XmlAttribute("operator")]
        public string Operator { get; set; } = "1";

        #endregion
    }
}
