/*
 * Carries a new cash expense with source and billing currency ids, optional exchange details, and
 * annotation rules on its strings.
 */
using JetBrains.Annotations;
using System;

using System.ComponentModel.DataAnnotations;
using Expenses.Mobile.Api.Models.CashExpense;

namespace Expenses.Mobile.Api.Models.CashExpense
{
    public class CashExpenseCreateRequest
    {
        /// <summary>
        /// Required also rejects an empty string, so Description must be 1 to 50 characters.
        /// </summary>
        [Required]
        [MinLength(1)]
        [MaxLength(50)]
        public string Description {get;set;}

        [Required]
        [MaxLength(100)]
        public string AccountNumber {get;set;}
        
        public DateTime CreationDate {get;set;}
        
        public decimal? SourceAmount {get;set;}
        
        public int SourceCurrency {get;set;}

        [CanBeNull]
        public string SourceCountryIso { get; set; }

        public int BillingCurrency {get;set;}
        
        public decimal? ExchangeRate {get;set;}

        public DateTime? ExchangeDate { get; set; }

        /// <summary>
        /// Null passes validation; when present, the id must be exactly 36 characters.
        /// </summary>
        [CanBeNull]
        [MinLength(36)]
        [MaxLength(36)]
        public string ShellExpenseId {get;set;}
    }
}
