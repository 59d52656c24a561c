/*
 * Creating a freight recipient takes exactly the outbound recipient creation fields.
 */
using Portal.Lannorel.User.Application.Dto.Outbound.Request;

namespace Portal.Lannorel.User.Application.Dto.OutboundFreight.Request
{
    public class USCreateOutboundFreightReipientInfoReq : USCreateOutboundReipientInfoReq { }
}
