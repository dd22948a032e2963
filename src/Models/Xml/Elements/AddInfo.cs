/*
 * Holds the string values of a group of XML child elements and also stores them as a database row
 * linked to a Receipt. Id and Receipt are ignored by XML and exist only for storage.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Service.Storages;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Models.Xml.Elements
{
  public sealed class AddInfo
  {
    /// <summary>
    /// Id is both the primary key and the foreign key to Receipt, so each row takes its receipt's
    /// key and a receipt can have at most one such row.
    /// </summary>
    [Key]
    [ForeignKey("Receipt")]
    [XmlIgnore]
    public int Id { get; set; }

    [XmlIgnore]
    public Receipt Receipt { get; set; }

    [XmlElement("elementList")]
    public string ElementList { get; set; }

    [XmlElement("lastCommand")]
    public string LastCommand { get; set; }

    [XmlElement("printerStatus")]
    public string PrinterStatus { get; set; }

    [XmlElement("fiscalReceiptNumber")]
    public string FiscalReceiptNumber { get; set; }

    [XmlElement("fiscalReceiptAmount")]
    public string FiscalReceiptAmount { get; set; }

    [XmlElement("fiscalReceiptDate")]
    public string FiscalReceiptDate { get; set; }

    [XmlElement("fiscalReceiptTime")]
    public string FiscalReceiptTime { get; set; }

    [XmlElement("zRepNumber")]
    public string ZRepNumber { get; set; }

    /// <summary>
    /// NotMapped keeps DailyAmount out of the database, so it exists only while the object is in
    /// memory or in XML.
    /// </summary>
    [XmlElement("dailyAmount")]
    [NotMapped]
    public string DailyAmount { get; set; }
  }
}
