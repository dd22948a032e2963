namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Resources {
    using System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Language {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Language() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.Equals(null, resourceMan)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Resources.Language", typeof(Language).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string Address {
            get {
                return ResourceManager.GetString("Address", resourceCulture);
            }
        }
        
        internal static string AutoOpenCashDrawer {
            get {
                return ResourceManager.GetString("AutoOpenCashDrawer", resourceCulture);
            }
        }
        
        internal static string AutoPrintZReportOnShiftCloseSetting {
            get {
                return ResourceManager.GetString("AutoPrintZReportOnShiftCloseSetting", resourceCulture);
            }
        }
        
        internal static string Cash {
            get {
                return ResourceManager.GetString("Cash", resourceCulture);
            }
        }
        
        internal static string Cheque {
            get {
                return ResourceManager.GetString("Cheque", resourceCulture);
            }
        }
        
        internal static string DiscountApplied {
            get {
                return ResourceManager.GetString("DiscountApplied", resourceCulture);
            }
        }
        
        internal static string ElectronicCardBancomatTransfer {
            get {
                return ResourceManager.GetString("ElectronicCardBancomatTransfer", resourceCulture);
            }
        }
        
        internal static string EnterLotteryCodeOrSwipeCard {
            get {
                return ResourceManager.GetString("EnterLotteryCodeOrSwipeCard", resourceCulture);
            }
        }
        
        internal static string ErrorNoReturnData {
            get {
                return ResourceManager.GetString("ErrorNoReturnData", resourceCulture);
            }
        }
        
        internal static string IncreaseApplied {
            get {
                return ResourceManager.GetString("IncreaseApplied", resourceCulture);
            }
        }
        
        internal static string InvoiceChange {
            get {
                return ResourceManager.GetString("InvoiceChange", resourceCulture);
            }
        }
        
        internal static string InvoiceDate {
            get {
                return ResourceManager.GetString("InvoiceDate", resourceCulture);
            }
        }
        
        internal static string InvoiceDiscount {
            get {
                return ResourceManager.GetString("InvoiceDiscount", resourceCulture);
            }
        }
        
        internal static string InvoiceDocument {
            get {
                return ResourceManager.GetString("InvoiceDocument", resourceCulture);
            }
        }
        
        internal static string InvoicePaid {
            get {
                return ResourceManager.GetString("InvoicePaid", resourceCulture);
            }
        }
        
        internal static string InvoicePayment {
            get {
                return ResourceManager.GetString("InvoicePayment", resourceCulture);
            }
        }
        
        internal static string InvoicePaymentCard {
            get {
                return ResourceManager.GetString("InvoicePaymentCard", resourceCulture);
            }
        }
        
        internal static string InvoicePaymentCash {
            get {
                return ResourceManager.GetString("InvoicePaymentCash", resourceCulture);
            }
        }
        
        internal static string InvoiceQty {
            get {
                return ResourceManager.GetString("InvoiceQty", resourceCulture);
            }
        }
        
        internal static string InvoiceSubtotal {
            get {
                return ResourceManager.GetString("InvoiceSubtotal", resourceCulture);
            }
        }
        
        internal static string InvoiceThankYou {
            get {
                return ResourceManager.GetString("InvoiceThankYou", resourceCulture);
            }
        }
        
        internal static string InvoiceTime {
            get {
                return ResourceManager.GetString("InvoiceTime", resourceCulture);
            }
        }
        
        internal static string InvoiceTitle {
            get {
                return ResourceManager.GetString("InvoiceTitle", resourceCulture);
            }
        }
        
        internal static string InvoiceTotal {
            get {
                return ResourceManager.GetString("InvoiceTotal", resourceCulture);
            }
        }
        
        internal static string InvoiceTotal2 {
            get {
                return ResourceManager.GetString("InvoiceTotal2", resourceCulture);
            }
        }
        
        internal static string InvoiceVatNote {
            get {
                return ResourceManager.GetString("InvoiceVatNote", resourceCulture);
            }
        }
        
        internal static string IsNullOrEmpty {
            get {
                return ResourceManager.GetString("IsNullOrEmpty", resourceCulture);
            }
        }
        
        internal static string LotteryCodeToggleOffCaption {
            get {
                return ResourceManager.GetString("LotteryCodeToggleOffCaption", resourceCulture);
            }
        }
        
        internal static string MessageOnBottomReceiptSetting {
            get {
                return ResourceManager.GetString("MessageOnBottomReceiptSetting", resourceCulture);
            }
        }
        
        internal static string MessageOnCustomerDisplay {
            get {
                return ResourceManager.GetString("MessageOnCustomerDisplay", resourceCulture);
            }
        }
        
        internal static string MessageOnHeaderReceiptSetting {
            get {
                return ResourceManager.GetString("MessageOnHeaderReceiptSetting", resourceCulture);
            }
        }
        
        internal static string MessageOnInvoiceHeaderReceiptSetting {
            get {
                return ResourceManager.GetString("MessageOnInvoiceHeaderReceiptSetting", resourceCulture);
            }
        }
        
        internal static string MissingTaxErrorTemplate {
            get {
                return ResourceManager.GetString("MissingTaxErrorTemplate", resourceCulture);
            }
        }
        
        internal static string MultipleVouchers {
            get {
                return ResourceManager.GetString("MultipleVouchers", resourceCulture);
            }
        }
        
        internal static string NotPaid {
            get {
                return ResourceManager.GetString("NotPaid", resourceCulture);
            }
        }
        
        internal static string PaymentDiscount {
            get {
                return ResourceManager.GetString("PaymentDiscount", resourceCulture);
            }
        }
        
        internal static string PaymentMultipleVouchersSetting {
            get {
                return ResourceManager.GetString("PaymentMultipleVouchersSetting", resourceCulture);
            }
        }
        
        internal static string PluginFailedToStart {
            get {
                return ResourceManager.GetString("PluginFailedToStart", resourceCulture);
            }
        }
        
        internal static string PluginStartedSuccessfully {
            get {
                return ResourceManager.GetString("PluginStartedSuccessfully", resourceCulture);
            }
        }
        
        internal static string PrintLastReceipt {
            get {
                return ResourceManager.GetString("PrintLastReceipt", resourceCulture);
            }
        }
        
        internal static string PrintXReport {
            get {
                return ResourceManager.GetString("PrintXReport", resourceCulture);
            }
        }
        
        internal static string PrintZReport {
            get {
                return ResourceManager.GetString("PrintZReport", resourceCulture);
            }
        }
        
        internal static string Product {
            get {
                return ResourceManager.GetString("Product", resourceCulture);
            }
        }
        
        internal static string Subtotal {
            get {
                return ResourceManager.GetString("Subtotal", resourceCulture);
            }
        }
        
        internal static string TrialVersionActiveUntil {
            get {
                return ResourceManager.GetString("TrialVersionActiveUntil", resourceCulture);
            }
        }
        
        internal static string TrialVersionHasExpired {
            get {
                return ResourceManager.GetString("TrialVersionHasExpired", resourceCulture);
            }
        }
        
        internal static string VoucherTicket {
            get {
                return ResourceManager.GetString("VoucherTicket", resourceCulture);
            }
        }
    }
}
