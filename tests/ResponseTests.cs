/*
 * Checks Response.Parse. A well-formed SOAP reply is read into the typed response, with the
 * response element's attributes and addInfo's children mapped to properties. A reply that cannot
 * be read comes back as an error response instead of an exception.
 */
using Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Models.Xml.Responses;
using Xunit;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Tests
{
    public class ResponseTests
    {
        /// <summary>
        /// Wraps a body in a soapenv-prefixed envelope with an XML declaration, so each case
        /// supplies only the body.
        /// </summary>
        private static string Envelope(string body) =>
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
            "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\">" +
            $"<soapenv:Body>{body}</soapenv:Body></soapenv:Envelope>";

        [Fact]
        public void ReadsPrinterReply()
        {
            var reply = Envelope(
                "<response success=\"true\" code=\"\" status=\"2\" printer=\"fp1\"><addInfo>" +
                "<elementList>lastCommand,printerStatus</elementList><lastCommand>74</lastCommand>" +
                "<printerStatus>20080</printerStatus><fiscalReceiptNumber>12</fiscalReceiptNumber>" +
                "<fiscalReceiptAmount>3,50</fiscalReceiptAmount><fiscalReceiptDate>13/12/2026</fiscalReceiptDate>" +
                "<fiscalReceiptTime>10:45</fiscalReceiptTime><zRepNumber>7</zRepNumber><dailyAmount>99,00</dailyAmount>" +
                "</addInfo></response>");

            // A null log is passed because this reply is meant to parse without writing any error.
            var response = Response.Parse<PrinterResponse>(reply, null);

            Assert.True(response.Success);
            Assert.Equal("", response.Code);
            Assert.Equal("2", response.Status);
            Assert.Equal("fp1", response.Printer);
            var info = response.AddInfo;
            // Values stay as the raw reply text, so commas, slashes and the empty code come
            // through unconverted.
            Assert.Equal(
                new[] { "lastCommand,printerStatus", "74", "20080", "12", "3,50", "13/12/2026", "10:45", "7", "99,00" },
                new[] { info.ElementList, info.LastCommand, info.PrinterStatus, info.FiscalReceiptNumber, info.FiscalReceiptAmount, info.FiscalReceiptDate, info.FiscalReceiptTime, info.ZRepNumber, info.DailyAmount });

            // PrinterCommandResponse reads serialNumber and elementList as attributes of response
            // itself, not from addInfo.
            var command = Response.Parse<PrinterCommandResponse>(
                Envelope("<response success=\"true\" code=\"\" status=\"2\" serialNumber=\"99IEB012345\" elementList=\"serialNumber\"/>"), null);

            Assert.Equal("99IEB012345", command.SerialNumber);
            Assert.Equal("serialNumber", command.ElementList);
        }

        [Theory]
        [InlineData("<soapenv:Envelope")]
        [InlineData("<response success=\"true\"/>")]
        [InlineData("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body/></s:Envelope>")]
        public void FailureComesBackAsErrorResponse(string reply)
        {
            var log = new RecordingLog();

            var response = Response.Parse<PrinterResponse>(reply, log);

            Assert.False(response.Success);
            // Every failure looks the same: code "500", status "InternalServerError", a non-empty
            // message, and one logged error containing that message.
            Assert.Equal("500", response.Code);
            Assert.Equal("InternalServerError", response.Status);
            Assert.False(string.IsNullOrEmpty(response.Message));
            Assert.Contains(response.Message, Assert.Single(log.Errors));
        }
    }
}
