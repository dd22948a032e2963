// Stand-in for the Brarovo Front host's API: a payment the plug-in could not carry out.
using System;

namespace Brarovo.Front.Api.Exceptions
{
    /// <summary>
    /// A payment action failed.
    /// </summary>
    public class PaymentActionFailedException : Exception
    {
        public PaymentActionFailedException(string message, bool canRetry) : base(message)
        {
        }
    }
}
