/*
 * Builds the XML requests sent to the printer as SOAP messages. Each of the three request classes
 * is a root element with an Items list of mixed command objects. The list is filled through
 * chained Add methods that append and return the same instance, starting from Create. The shared
 * base's ToString serializes the finished request and wraps it in a SOAP envelope. Elements appear
 * in the output in exactly the order they were added; nothing checks or reorders them.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Enums;
using Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Extension;
using Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Models.Xml.Elements;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Models.Xml.Request
{
  /// <summary>
  /// Root element printerCommand with an empty namespace, so its children carry no namespace
  /// prefix.
  /// </summary>
  [XmlRoot("printerCommand", Namespace = "")]
  public sealed class PrinterCommandRequest : PrinterRequestBase
  {
    /// <summary>
    /// The XmlElement attributes on a List&lt;object&gt; make the serializer write each item
    /// directly under the root, with no wrapping element. Each item's element name is chosen by its
    /// runtime type. Adding an object of a type not listed here makes serialization throw.
    /// </summary>
    [XmlElement("directIO", typeof(DirectIo))]
    [XmlElement("authorizeSales", typeof(AuthorizeSales))]
    [XmlElement("getSerialNumber", typeof(SerialNumber))]
    [XmlElement("printDuplicateReceipt", typeof(DuplicateReceipt))]
    [XmlElement("printRecCash", typeof(RecCash))]
    [XmlElement("openDrawer", typeof(Drawer))]
    public List<object> Items { get; set; } = new List<object>();

    /// <summary>
    /// Each call returns a fresh, empty request; items added to one chain never leak into another.
    /// </summary>
    internal static PrinterCommandRequest Create()
      => new PrinterCommandRequest();

    /// <summary>
    /// Arguments left null produce a directIO element without the corresponding attribute.
    /// </summary>
    internal PrinterCommandRequest AddDirectIo(string command = null, string data = null, string comment = null)
    {
      Items.Add(new DirectIo
      {
        Command = command,
        Data = data,
        Comment = comment
      });

      return this;
    }

    /// <summary>
    /// The amount is copied as a string and is not formatted or validated here.
    /// </summary>
    internal PrinterCommandRequest AddAuthorizeSales(string amount = null, string @operator = "1")
    {
      Items.Add(new AuthorizeSales
      {
        Operator = @operator,
        Amount = amount
      });

      return this;
    }

    /// <summary>
    /// This only queues a getSerialNumber element; nothing is read until the serialized request is
    /// sent and answered.
    /// </summary>
    internal PrinterCommandRequest GetSerialNumber(string @operator = "1")
    {
      Items.Add(new SerialNumber
      {
        Operator = @operator
      });

      return this;
    }

    internal PrinterCommandRequest PrintDuplicateReceipt(string @operator = "1")
    {
      Items.Add(new DuplicateReceipt
      {
        Operator = @operator
      });

      return this;
    }

    /// <summary>
    /// Converts both enum values to strings through GetEnumMemberValue, and these strings become
    /// the direction and form attributes of the printRecCash element.
    /// </summary>
    internal PrinterCommandRequest PrintRecCash(RecCashType direction, PaymentTypeEnum form, string amount, string @operator = "1")
    {
      Items.Add(new RecCash
      {
        Operator = @operator,
        Direction = direction.GetEnumMemberValue(),
        Form = form.GetEnumMemberValue(),
        Amount = amount

      });

      return this;
    }

    internal PrinterCommandRequest OpenDrawer(string @operator = "1")
    {
      Items.Add(new Drawer
      {
        Operator = @operator
      });

      return this;
    }
  }

  /// <summary>
  /// Root element printerFiscalReport. Items has a private setter, so the list instance is fixed,
  /// but its contents can still be changed through the getter.
  /// </summary>
  [XmlRoot("printerFiscalReport", Namespace = "")]
  public sealed class PrinterFiscalReportRequest : PrinterRequestBase
  {
    [XmlElement("displayText", typeof(DisplayText))]
    [XmlElement("printZReport", typeof(PrintZReport))]
    [XmlElement("printXReport", typeof(PrintXReport))]
    [XmlElement("directIO", typeof(DirectIo))]
    public List<object> Items { get; private set; } = new List<object>();

    internal static PrinterFiscalReportRequest Create()
      => new PrinterFiscalReportRequest();

    internal PrinterFiscalReportRequest AddDisplayText(string data, string @operator = "1")
    {
      Items.Add(new DisplayText
      {
        Operator = @operator,
        Data = data
      });

      return this;
    }

    /// <summary>
    /// A null timeout omits the timeout attribute from the printZReport element.
    /// </summary>
    internal PrinterFiscalReportRequest AddPrintZReport(string timeout = null, string @operator = "1")
    {
      Items.Add(new PrintZReport
      {
        Operator = @operator,
        Timeout = timeout
      });

      return this;
    }

    /// <summary>
    /// Same as AddPrintZReport but queues a printXReport element.
    /// </summary>
    internal PrinterFiscalReportRequest AddPrintXReport(string timeout = null, string @operator = "1")
    {
      Items.Add(new PrintXReport
      {
        Operator = @operator,
        Timeout = timeout

      });

      return this;
    }

    internal PrinterFiscalReportRequest AddDirectIo(string command = null, string data = null, string comment = null)
    {
      Items.Add(new DirectIo
      {
        Command = command,
        Data = data,
        Comment = comment
      });

      return this;
    }
  }

  /// <summary>
  /// Root element printerNonFiscal. Nothing enforces bracketing: a caller wanting content between
  /// beginNonFiscal and endNonFiscal must call AddBeginNonFiscal first and AddEndNonFiscal last.
  /// </summary>
  [XmlRoot("printerNonFiscal", Namespace = "")]
  public sealed class PrinterNonFiscalRequest : PrinterRequestBase
  {
    [XmlElement("displayText", typeof(DisplayText))]
    [XmlElement("printRecMessage", typeof(PrintRecMessage))]
    [XmlElement("beginNonFiscal", typeof(BeginNonFiscal))]
    [XmlElement("endNonFiscal", typeof(EndNonFiscal))]
    [XmlElement("printNormal", typeof(PrintNormal))]
    [XmlElement("printBarCode", typeof(PrintBarCode))]
    [XmlElement("directIO", typeof(DirectIo))]
    public List<object> Items { get; private set; } = new List<object>();

    internal static PrinterNonFiscalRequest Create()
      => new PrinterNonFiscalRequest();

    internal PrinterNonFiscalRequest AddDisplayText(string data, string @operator = "1")
    {
      Items.Add(new DisplayText
      {
        Operator = @operator,
        Data = data
      });

      return this;
    }

    /// <summary>
    /// Every argument is copied onto the PrintRecMessage item unchanged; any left null yields no
    /// attribute for it.
    /// </summary>
    internal PrinterNonFiscalRequest AddPrintRecMessage(string messageType = null, string message = null, string index = null,
      string font = null, string comment = null, string clearEftposBuffer = null, string @operator = "1")
    {
      Items.Add(new PrintRecMessage
      {
        Operator = @operator,
        MessageType = messageType,
        Message = message,
        Index = index,
        Font = font,
        Comment = comment,
        ClearEftposBuffer = clearEftposBuffer
      });

      return this;
    }

    internal PrinterNonFiscalRequest AddBeginNonFiscal(string @operator = "1")
    {
      Items.Add(new BeginNonFiscal
      {
        Operator = @operator
      });

      return this;
    }

    internal PrinterNonFiscalRequest AddEndNonFiscal(string @operator = "1")
    {
      Items.Add(new EndNonFiscal
      {
        Operator = @operator
      });

      return this;
    }

    internal PrinterNonFiscalRequest AddPrintNormal(string data = null, string font = null, string @operator = "1")
    {
      Items.Add(new PrintNormal
      {
        Operator = @operator,
        Data = data,
        Font = font
      });

      return this;
    }

    internal PrinterNonFiscalRequest AddPrintBarCode(string code = null, string codeType = null, string position = null,
      string width = null, string height = null, string hriPosition = null, string hriFont = null, string @operator = "1")
    {
      Items.Add(new PrintBarCode
      {
        Operator = @operator,
        Code = code,
        CodeType = codeType,
        Position = position,
        Width = width,
        Height = height,
        HriPosition = hriPosition,
        HriFont = hriFont
      });

      return this;
    }

    internal PrinterNonFiscalRequest AddDirectIo(string command = null, string data = null, string comment = null)
    {
      Items.Add(new DirectIo
      {
        Command = command,
        Data = data,
        Comment = comment
      });

      return this;
    }

    /// <summary>
    /// Adds one printNormal element per sentence, all sharing the same font and operator. For
    /// example, ["A","B"] yields two printNormal elements with data "A" then "B". An empty sequence
    /// adds nothing.
    /// </summary>
    internal PrinterNonFiscalRequest BuildAdditionalInfo(IEnumerable<string> sentences,
      string font = null, string @operator = "1")
    {

      // The guard is needed because a foreach over a null sequence would throw; a null sequence
      // leaves the request unchanged.
      if (sentences == null) {
        return this;
      }

      // The sequence is enumerated once, in order. A null entry still adds a printNormal element,
      // just without a data attribute.
      foreach (var sentence in sentences) {
        Items.Add(new PrintNormal {
          Operator = @operator,
          Data = sentence,
          Font = font
        });
      }

      return this;
    }
  }
  /// <summary>
  /// Shared base that turns any request into its SOAP message text.
  /// </summary>
  public abstract class PrinterRequestBase
  {
    public override string ToString()
    {
      // GetType() serializes the actual subclass, so its own XmlRoot name becomes the body's root
      // element.
      XmlSerializer serializer = new XmlSerializer(GetType());

      using (StringWriter str = new StringWriter())
      {
        // Serializing to a StringWriter emits a declaration labelled utf-16. The root also gets
        // the serializer's default xsi and xsd namespace declarations, since no namespace set is
        // passed.
        serializer.Serialize(str, this);

        string xml = str.ToString();
        // The declaration ends at the first "?>", so adding 2 gives the index just past it. For
        // example, if "?>" is at index 37, the body starts at 39.
        int ind = xml.IndexOf("?>") + 2;
        // TrimStart drops the line break the serializer places between the declaration and the
        // root element.
        string body = xml.Substring(ind).TrimStart();

        // Replaces the dropped declaration with one labelled utf-8 and nests the body inside
        // s:Envelope and s:Body, using CRLF line breaks. Only the label changes; the returned
        // string is not re-encoded here.
        return "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n" +
               "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\">\r\n" +
               $"  <s:Body>\r\n    {body}\r\n  </s:Body>\r\n" +
               "</s:Envelope>";
      }
    }
  }
}
