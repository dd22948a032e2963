/*
 * Checks that ThrowIfTaxIsMissing rejects a sale whose tax id is null or empty by throwing
 * PaymentActionFailedException and logging exactly one error. A sale with a tax id passes and logs
 * nothing.
 */
using Brarovo.Front.Api.Data.Device.Tasks;
using Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Extension;
using Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Resources;
using Brarovo.Front.Api.Exceptions;
using Xunit;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Tests
{
    public class ChequeSaleExtensionTests
    {
        [Theory]
        [InlineData(null)]
        [InlineData("")]
        public void MissingTaxThrowsAndIsLogged(string taxId)
        {
            var log = new RecordingLog();
            var sale = new ChequeSale { Name = "Espresso", TaxId = taxId };

            var exception = Assert.Throws<PaymentActionFailedException>(() => sale.ThrowIfTaxIsMissing(log));

            // The message is the resource template filled with the product name, and the single
            // logged error must also mention the product.
            Assert.Equal(string.Format(Language.MissingTaxErrorTemplate, "Espresso"), exception.Message);
            Assert.Contains("Espresso", Assert.Single(log.Errors));
        }

        [Fact]
        public void SaleWithTaxPasses()
        {
            var log = new RecordingLog();

            new ChequeSale { Name = "Espresso", TaxId = "22" }.ThrowIfTaxIsMissing(log);

            Assert.Empty(log.Errors);
        }
    }
}
