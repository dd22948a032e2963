/*
 * Maps a displayText element whose data attribute holds the text; operator defaults to "1".
 */
using System.Xml.Serialization;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Models.Xml.Elements
{
  [XmlRoot("displayText")]
  public sealed class DisplayText
  {
    [XmlAttribute("operator")]
    public string Operator { get; set; } = "1";

    [XmlAttribute("data")]
    public string Data { get; set; }
  }
}
