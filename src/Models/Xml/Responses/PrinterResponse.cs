using System.Xml.Serialization;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Models.Xml.Responses
{
    /// <summary>
    /// Корневой элемент, содержащий печатаемый документ и результат обработки запроса
    /// </summary>
    [XmlRoot("response", Namespace = "")]
    public sealed class PrinterResponse: Response
    {
        /// <summary>
        /// Null when the reply has no printer attribute.
        /// </summary>
        [XmlAttribute("printer")]
        public string Printer { get; set; }
        /// <summary>
        /// Stays null if the reply has no addInfo element, so check it before reading.
        /// </summary>
        [XmlElement("addInfo")]
        public Xml.Elements.AddInfo AddInfo { get; set; }
    }
}
