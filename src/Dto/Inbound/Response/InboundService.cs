/*
 * Holds one service line with an id, a nullable integer cost and a comment.
 */
namespace Portal.Lannorel.User.Application.Dto.Inbound.Response
{
    public class InboundService
    {
        public int? ServicesId { get; set; }
        public int? Cost { get; set; }
        public string ServicesComment { get; set; }
    }

}
