/*
 * Describes one item line of a draft inbound: product, tracking numbers, quantity, dimensions,
 * unit values and a comment, checked by data annotations.
 */
using Microsoft.AspNetCore.Http;
using System.ComponentModel.DataAnnotations;

namespace Portal.Lannorel.User.Application.Dto.Warehouse.Inbound.Create
{
    public class InboundItemDrafCreateReq
    {        
        public string Uuid { get; set; }

        /// <summary>
        /// ProductId and Amount are nullable so that a value left out stays null and fails the
        /// Required check with its message, instead of binding silently as 0.
        /// </summary>
        [Required(ErrorMessage = "SKU is required")]
        public int? ProductId { get; set; }

        public int InboundTypeId { get; set; }

        [Required(ErrorMessage = "Tracking Number is required")]
        public string TrackingNumber { get; set; }

        public string TrackingNumberParent { get; set; }

        [Required(ErrorMessage = "Qty is required")]
        public int? Amount { get; set; }

        public float DWidth { get; set; }

        public float DHeight { get; set; }

        public float DLengh { get; set; }

        public int UOM { get; set; }

        public float UOMValue { get; set; }

        public bool IsUOMBasic { get; set; }
        public float UOMValueBasic { get; set; }


        public string ItemComment { get; set; } = string.Empty;
    }
}
