/*
 * Checks that VerifierState survives a JSON round trip with a decimal total or a null one. The
 * literal null reads back as a null state, and truncated JSON throws a JsonException.
 */
using Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Models;
using Newtonsoft.Json;
using Xunit;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Tests
{
    public class VerifierStateTests
    {
        [Theory]
        [InlineData(12.34)]
        [InlineData(null)]
        public void TotalSurvivesRoundTrip(double? total)
        {
            // InlineData cannot hold a decimal, so the total arrives as double? and is cast; 12.34
            // becomes 12.34m.
            var state = new VerifierState { TotalIncomeSum = (decimal?)total };

            var read = VerifierState.DeserializeState(VerifierState.SerializeState(state));

            Assert.Equal(state.TotalIncomeSum, read.TotalIncomeSum);
        }

        [Fact]
        public void NullAndMalformedText()
        {
            Assert.Null(VerifierState.DeserializeState("null"));
            Assert.ThrowsAny<JsonException>(() => VerifierState.DeserializeState("{\"TotalIncomeSum\":"));
        }
    }
}
