/*
 * Outcome of an authentication attempt, with a result code, a reference token and that token's
 * lifetime in seconds.
 */
using System.ComponentModel.DataAnnotations;

namespace Expenses.Mobile.Api.Models.Idam
{
    public class IdamAuthenticationResponse
    {
        public int ResultCode { get; set; }
        public string Result { get; set; }
        public bool IsAuthenticated { get; set; }
        public string ReferenceToken { get; set; }
        public int ReferenceTokenLifetimeSeconds { get; set; }

        /// <summary>
        /// Validation accepts exactly 16 bytes only; a null nonce passes both attributes.
        /// </summary>
        [MaxLength(16)]
        [MinLength(16)]
        public byte[] Nonce { get; set; }

    }
}
