/*
 * Maps a directIO element with command, data and comment attributes; any left null are omitted
 * from the XML.
 */
using System.Xml.Serialization;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Models.Xml.Elements
{
  [XmlRoot("directIO")]
  public sealed class DirectIo
  {
    [XmlAttribute("command")]
    public string Command { get; set; }

    [XmlAttribute("data")]
    public string Data { get; set; }

    [XmlAttribute("comment")]
    public string Comment { get; set; }
  }
}
