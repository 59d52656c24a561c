/*
 * Carries a card payment tied to a BillingId, with the same card, amount and customer fields as
 * the balance payment request. Card number, holder name, security code and amount are validated by
 * DataAnnotations attributes. The JSON-ignored nullable ExpirationMonth and ExpirationYear must be
 * set in code from the string expiration fields, because left null they fail Required.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace Portal.Lannorel.User.Application.Dto.Payment.Request
{
    public class USMakePaymentBillingDirectReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }

        public int WarehouseId { get; set; }
        public int BillingId { get; set; }
        public int CustomerId { get; set; }
        [Required(ErrorMessage = "The Card Hold Name field is required.")]
        [MaxLength(500, ErrorMessage = "The field Card Hold Name must be a string with a maximum length of 500.")]
        public string CardHoldName { get; set; }

        /// <summary>
        /// Dashes and spaces are stripped and the remaining digits must pass the Luhn checksum; a
        /// null value passes this attribute but is rejected by Required.
        /// </summary>
        [Required(ErrorMessage = "The Card Number field is required.")]
        [CreditCard(ErrorMessage = "Invalid Credit Card.")]
        public string CardNumber { get; set; }

        public string CardType { get; set; }

        [Required(ErrorMessage = "The Card Expiration Month field is required.")]
        public string CardExpirationMonth { get; set; }

        [Required(ErrorMessage = "The Card Expiration Year field is required.")]
        public string CardExpirationYear { get; set; }

        /// <summary>
        /// StringLength with equal bounds means only three-character values pass.
        /// </summary>
        [Required(ErrorMessage = "The Card Security field is required.")]
        [StringLength(3, MinimumLength = 3, ErrorMessage = "Invalid Card Security.")]
        public string CardSecurity { get; set; }

        /// <summary>
        /// Inclusive bounds: an Amount of 10 is valid, while 0 or 9.5 fails validation.
        /// </summary>
        [Required]
        [Range(10, 999999999)]
        public double Amount{ get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Frequency { get; set; }
        public string Email { get; set; }
        public string Currency { get; set; }
        public string Country { get; set; }
        public string State { get; set; }
        public string City { get; set; }
        public string PostalCode { get; set; }
        public string Address { get; set; }
        public string PhoneNumber { get; set; }
        public string TotalPayments { get; set; }
        public string RequestId { get; set; }
        public bool AllowLevel3 { get; set; }
        public double Fee { get; set; }

        [JsonIgnore]
        [Required(ErrorMessage = "The Card Expiration Month field is required.")]
        [Range(1, 12)]
        public int? ExpirationMonth { get; set; }

        /// <summary>
        /// Inclusive range 1970 to 99999, so a two-digit year such as 26 fails.
        /// </summary>
        [JsonIgnore]
        [Required(ErrorMessage = "The Card Expiration Year field is required.")]
        [Range(1970, 99999)]
        public int? ExpirationYear { get; set; }
    }
}
