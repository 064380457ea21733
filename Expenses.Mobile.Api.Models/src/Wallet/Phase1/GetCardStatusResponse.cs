/*
 * The base wallet response extended with a list of card information and a response-level encrypted
 * data string.
 */
namespace Expenses.Mobile.Api.Models.Wallet.Phase1
{
    using System.Collections.Generic;

    public class GetCardStatusResponse : WalletBaseResponse
    {
        public List<CardInformation> Data { get; set; }

        public string EncryptedData { get; set; }
    }
}
