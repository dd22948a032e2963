/*
 * Maps an endFiscalReceipt element carrying only an operator attribute, which defaults to "1".
 */
using System.Xml.Serialization;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Models.Xml.Elements
{
  [XmlRoot("endFiscalReceipt")]
  public sealed class EndFiscalReceipt
  {
    [XmlAttribute("operator")]
    public string Operator { get; set; } = "1";
  }
}
