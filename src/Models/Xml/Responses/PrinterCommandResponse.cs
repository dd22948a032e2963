/*
 * Maps a printer command reply, an XML "response" element in no namespace, to the shared Response
 * fields plus elementList and serialNumber attributes.
 */
using System.Xml.Serialization;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Models.Xml.Responses
{
    /// <summary>
    /// Ответ о выполнении соответствующих задач
    /// </summary>
    [XmlRoot("response", Namespace = "")]
    public sealed class PrinterCommandResponse: Response
    {
        [XmlAttribute("elementList")]
        public string ElementList { get; set; }

        [XmlAttribute("serialNumber")]
        public string SerialNumber { get; set; }
    }
}
