/*
 * Checks GetEnumMemberValue on an enum value, an int and a string, each giving the member's
 * EnumMember code.
 */
using Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Enums;
using Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Extension;
using Xunit;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Tests
{
    public class EnumExtensionTests
    {
        [Fact]
        public void GivesEnumMemberCodes()
        {
            Assert.Equal("3", PaymentTypeEnum.VoucherTicket.GetEnumMemberValue());
            // An int that names a member gives its code: 1 is Withdrawal, so "2". An undefined int
            // such as 99 comes back as its own digits. An unknown or null string gives Deposit's
            // code "1".
            Assert.Equal("2", 1.GetEnumMemberValue<RecCashType>());
            Assert.Equal("99", 99.GetEnumMemberValue<RecCashType>());
            Assert.Equal("1", "Unknown".GetEnumMemberValue<RecCashType>());
            Assert.Equal("1", ((string)null).GetEnumMemberValue<RecCashType>());
        }
    }
}
