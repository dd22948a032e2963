/*
 * Maps a printGraphicCoupon element whose format and comment are attributes, while Data is written
 * as the element's text content rather than as an attribute.
 */
using System.Xml.Serialization;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Models.Xml.Elements
{
  [XmlRoot("printGraphicCoupon")]
  public sealed class PrintGraphicCoupon
  {
    [XmlAttribute("operator")]
    public string Operator { get; set; } = "1";

    [XmlAttribute("graphicFormat")]
    public string GraphicFormat { get; set; }

    [XmlAttribute("comment")]
    public string Comment { get; set; }

    [XmlText]
    public string Data { get; set; }
  }
}
