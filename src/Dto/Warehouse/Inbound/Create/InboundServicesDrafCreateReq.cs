/*
 * Describes one service line of a draft inbound: a required service id, a cost defaulting to 0 and
 * a comment defaulting to empty.
 */
using Microsoft.AspNetCore.Http;
using System.ComponentModel.DataAnnotations;

namespace Portal.Lannorel.User.Application.Dto.Warehouse.Inbound.Create
{
    public class InboundServicesDrafCreateReq
    {
        [Required]
        public int ServiceId { get; set; }

        public double Cost { get; set; } = 0;

        public string ServicesComment { get; set; } = string.Empty;
    }
}
