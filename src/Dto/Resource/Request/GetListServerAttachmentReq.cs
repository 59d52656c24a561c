/*
 * Holds DeleteResourceRequest, naming a GroupId and MediaName, and GetListServerPatchesRequest,
 * whose groupId property is lowercase.
 */
namespace Portal.Lannorel.User.Application.Dto.Resource.Request
{
    public class DeleteResourceRequest
    {
        public string GroupId { get; set; }
        public string MediaName { get; set; }

    }
    public class GetListServerPatchesRequest
    {
        public string groupId { get; set; }
    }
}
