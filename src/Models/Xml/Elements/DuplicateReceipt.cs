/*
 * Carries only an operator attribute; inside PrinterCommandRequest the list mapping writes it as
 * printDuplicateReceipt.
 */
using System.Xml.Serialization;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Models.Xml.Elements
{
  [XmlRoot("printRecItem")]
  public class DuplicateReceipt
  {
    [XmlAttribute("operator")]
    public string Operator { get; set; } = "1";
  }
}
