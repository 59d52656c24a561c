/*
 * Carries a sender address for an inbound, checked by data annotations, plus customer, warehouse
 * and type fields. Optional strings default to empty, so they are not null when left out.
 */
using Portal.Lannorel.User.Core.Models;
using System.ComponentModel.DataAnnotations;

namespace Portal.Lannorel.User.Application.Dto.Warehouse.Inbound
{
    public class SenderAddressDto : BaseAuth
    {
        public int Id { get; set; }

        /// <summary>
        /// Required rejects empty strings by default, so these string.Empty initialisers still fail
        /// validation when the client sends nothing.
        /// </summary>
        [Required(ErrorMessage = "First Name is required")]
        public string ReceiverFName { get; set; } = string.Empty;

        [Required(ErrorMessage = "Last Name is required")]
        public string ReceiverLName { get; set; } = string.Empty;

        [Required(ErrorMessage = "Zip Code is required")]
        public string ZipCode { get; set; } = string.Empty;

        [Required(ErrorMessage = "Address Line 1 is required")]
        public string AddressLine1 { get; set; } = string.Empty;

        public string AddressLine2 { get; set; } = string.Empty;

        /// <summary>
        /// CityId and CountryId are nullable so a missing value is null and fails Required, rather
        /// than binding as 0.
        /// </summary>
        [Required(ErrorMessage = "City is required")]
        public int? CityId { get; set; }

        [Required(ErrorMessage = "Country is required")]
        public int? CountryId { get; set; }

        /// <summary>
        /// A missing District reports the message State is required.
        /// </summary>
        [Required(ErrorMessage = "State is required")]
        public string District { get; set; } = string.Empty;

        [Required(ErrorMessage = "Phone is required")]
        public string PrimaryPhone { get; set; } = string.Empty;

        public string WorkPhone { get; set; } = string.Empty;

        [Required(ErrorMessage = "Email is required")]
        [EmailValidation]
        public string Email { get; set; } = string.Empty;
        public bool IsResidental { get; set; }
        public string Company { get; set; } = string.Empty;
        public string RecordStatus { get; set; } = string.Empty;
        public int CustomerId { get; set; }
        public int WarehouseId { get; set; }
        public string TypeGroup { get; set; } = string.Empty;
        public int TypeId { get; set; }
    }
}
