/*
 * Checks the XML from the request builders. Each builder call appends one element under the SOAP
 * body in call order, and optional attributes appear only when given. ToString yields text with a
 * UTF-8 declaration, which Body parses to hand each test the request root.
 */
using System.Linq;
using System.Xml.Linq;
using Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Enums;
using Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Models.Xml.Request;
using Xunit;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Tests
{
    public class PrinterRequestTests
    {
        /// <summary>
        /// Envelope and Body are looked up in this SOAP 1.1 namespace, while the request elements
        /// themselves are looked up with no namespace.
        /// </summary>
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>
        /// The request's root element under s:Envelope / s:Body.
        /// </summary>
        private static XElement Body(string xml, string root)
        {
            // The declaration is checked as text because XDocument.Parse accepts a document with
            // or without it.
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?>", xml);
            var envelope = XDocument.Parse(xml).Root;
            Assert.Equal(Soap + "Envelope", envelope.Name);
            // A missing Body throws here; a missing root comes back as null and fails at the
            // caller's first use.
            return envelope.Element(Soap + "Body").Element(root);
        }

        private static string[] Names(XElement request) => request.Elements().Select(e => e.Name.LocalName).ToArray();

        [Fact]
        public void CommandWritesItemsInCallOrder()
        {
            var xml = PrinterCommandRequest.Create()
                .AddDirectIo("1138", "01")
                .AddAuthorizeSales()
                .GetSerialNumber()
                .PrintDuplicateReceipt()
                .PrintRecCash(RecCashType.Withdrawal, PaymentTypeEnum.VoucherTicket, "12.50")
                .OpenDrawer()
                .ToString();

            var command = Body(xml, "printerCommand");
            Assert.Equal(new[] { "directIO", "authorizeSales", "getSerialNumber", "printDuplicateReceipt", "printRecCash", "openDrawer" }, Names(command));
            Assert.Equal("1138", (string)command.Element("directIO").Attribute("command"));
            // The comment and amount were not passed, so their attributes must be absent rather
            // than empty.
            Assert.Null(command.Element("directIO").Attribute("comment"));
            Assert.Null(command.Element("authorizeSales").Attribute("amount"));
            var recCash = command.Element("printRecCash");
            // Enum arguments are written as their EnumMember codes, Withdrawal "2" and
            // VoucherTicket "3". The amount string passes through unchanged.
            Assert.Equal("2", (string)recCash.Attribute("direction"));
            Assert.Equal("3", (string)recCash.Attribute("form"));
            Assert.Equal("12.50", (string)recCash.Attribute("amount"));
        }

        [Fact]
        public void FiscalReportWritesTimeoutOnlyWhenGiven()
        {
            var z = Body(PrinterFiscalReportRequest.Create().AddDisplayText("Z").AddPrintZReport().ToString(), "printerFiscalReport");
            Assert.Equal(new[] { "displayText", "printZReport" }, Names(z));
            // No timeout was given for the Z report, so there is no attribute. The X report was
            // given "5000" and writes it.
            Assert.Null(z.Element("printZReport").Attribute("timeout"));

            var x = Body(PrinterFiscalReportRequest.Create().AddDisplayText("X").AddPrintXReport("5000").ToString(), "printerFiscalReport");
            Assert.Equal(new[] { "displayText", "printXReport" }, Names(x));
            Assert.Equal("5000", (string)x.Element("printXReport").Attribute("timeout"));
        }

        [Fact]
        public void NonFiscalWritesOneLineEachBetweenBeginAndEnd()
        {
            var xml = PrinterNonFiscalRequest.Create()
                .AddBeginNonFiscal()
                .AddPrintRecMessage(message: "Hello")
                .BuildAdditionalInfo(new[] { "first", "second" }, font: "2")
                .AddPrintBarCode(code: "123", codeType: "CODE39", hriPosition: "1", hriFont: "A")
                .AddEndNonFiscal()
                .ToString();

            var request = Body(xml, "printerNonFiscal");
            Assert.Equal(new[] { "beginNonFiscal", "printRecMessage", "printNormal", "printNormal", "printBarCode", "endNonFiscal" }, Names(request));
            var lines = request.Elements("printNormal").ToArray();
            // BuildAdditionalInfo writes one printNormal per string, in list order, each with the
            // shared font.
            Assert.Equal(new[] { "first", "second" }, lines.Select(l => (string)l.Attribute("data")));
            Assert.All(lines, l => Assert.Equal("2", (string)l.Attribute("font")));
            var barCode = request.Element("printBarCode");
            // The attribute names keep the casing hRIPosition and hRIFont; a lookup with any other
            // casing would find nothing.
            Assert.Equal("1", (string)barCode.Attribute("hRIPosition"));
            Assert.Equal("A", (string)barCode.Attribute("hRIFont"));

            // A null list adds no items rather than throwing.
            Assert.Empty(PrinterNonFiscalRequest.Create().BuildAdditionalInfo(null).Items);
        }
    }
}
