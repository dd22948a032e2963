using System.Xml.Serialization;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Models.Xml.Elements
{
    /// <summary>
    /// Класс для запроса серийного номера фискального регистратора.
    /// </summary>
    [XmlRoot("getSerialNumber", Namespace = "")]
    public class SerialNumber
    {
        /// <summary>
        /// Идентификатор кассира, по умолчанию 1.
        /// </summary>
        [XmlAttribute("operator")]
        public string Operator { get; set; } = "1";
    }
}
