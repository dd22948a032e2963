/*
 * Maps an openDrawer element with a single operator attribute, which defaults to "1".
 */
using System.Xml.Serialization;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Models.Xml.Elements
{
  [XmlRoot("openDrawer")]
  public class Drawer
  {
    [XmlAttribute("operator")]
    public string Operator { get; set; } = "1";
  }
}
