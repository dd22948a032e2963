/*
 * Maps an authorizeSales element whose amount attribute is passed through as given; operator
 * defaults to "1".
 */
using System.Xml.Serialization;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Models.Xml.Elements
{
  [XmlRoot("authorizeSales")]
  public sealed class AuthorizeSales
  {
    [XmlAttribute("operator")]
    public string Operator { get; set; } = "1";

    [XmlAttribute("amount")]
    public string Amount { get; set; }
  }
}
