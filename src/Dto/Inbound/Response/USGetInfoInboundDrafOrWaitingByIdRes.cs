/*
 * Has the same shape as the by-id inbound response without Result, built from Core entities; its
 * service entries are untyped objects.
 */
using System.Collections.Generic;

namespace Portal.Lannorel.User.Application.Dto.Inbound.Response
{
    using Portal.Lannorel.User.Core.Entities;

    public class USGetInfoInboundDrafOrWaitingByIdRes
    {
        public Inbound Inbound { get; set; }
        public List<object> InboundServices { get; set; }
        public List<InboundItem> InboundItems { get; set; }
        public InboundSender InboundSender { get; set; }
    }
}
