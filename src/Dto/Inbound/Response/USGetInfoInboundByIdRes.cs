/*
 * Full inbound view built from Core entity types: the inbound, its items, its sender, untyped
 * service entries that need runtime type checks, and a nullable Result integer.
 */
using System.Collections.Generic;

namespace Portal.Lannorel.User.Application.Dto.Inbound.Response
{
    using Portal.Lannorel.User.Core.Entities;

    public class USGetInfoInboundByIdRes
    {
        public Inbound Inbound { get; set; }
        public List<object> InboundServices { get; set; }
        public List<InboundItem> InboundItems { get; set; }
        public InboundSender InboundSender { get; set; }
        public int? Result { get; set; }
    }
}
