/*
 * Maps a printNormal element that carries text in the data attribute, with an optional font;
 * operator defaults to "1".
 */
using System.Xml.Serialization;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Models.Xml.Elements
{
  [XmlRoot("printNormal")]
  public sealed class PrintNormal
  {
    [XmlAttribute("operator")]
    public string Operator { get; set; } = "1";

    [XmlAttribute("font")]
    public string Font { get; set; }

    [XmlAttribute("data")]
    public string Data { get; set; }
  }
}
