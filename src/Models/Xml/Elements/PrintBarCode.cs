/*
 * Maps a printBarCode element whose attributes give the code, codeType, position, width, height,
 * hRIPosition and hRIFont. Every value is a string copied through unchanged, and any left null is
 * omitted from the serialized element.
 */
using System.Xml.Serialization;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Models.Xml.Elements
{
  [XmlRoot("printBarCode")]
  public sealed class PrintBarCode
  {
    [XmlAttribute("operator")]
    public string Operator { get; set; } = "1";

    [XmlAttribute("position")]
    public string Position { get; set; }

    [XmlAttribute("width")]
    public string Width { get; set; }

    [XmlAttribute("height")]
    public string Height { get; set; }

    [XmlAttribute("hRIPosition")]
    public string HriPosition { get; set; }

    [XmlAttribute("hRIFont")]
    public string HriFont { get; set; }

    [XmlAttribute("codeType")]
    public string CodeType { get; set; }

    [XmlAttribute("code")]
    public string Code { get; set; }
  }
}
