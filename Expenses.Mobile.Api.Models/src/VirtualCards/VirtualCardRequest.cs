/*
 * Requests a virtual card by request id, optional key, credentials and a signed nonce held as
 * bytes. The NotNull marks only guide static analysis and are not checked at runtime.
 */
namespace Expenses.Mobile.Api.Models.VirtualCards
{
    using JetBrains.Annotations;

    public class VirtualCardRequest
    {
        [NotNull]
        public string RequestId { get; set; }

        public string Key { get; set; }

        [NotNull]
        public string Credentials { get; set; }

        [NotNull]
        public byte[] SignedNonce { get; set; }
    }
}
