/*
 * Declares resource operations for five kinds of resource: product, inbound, outbound, return
 * order and avatar. Each kind gets an upload URL getter, a server path listing and a delete call.
 */
using Portal.Lannorel.User.Application.Dto.Resource.Request;
using Portal.Lannorel.User.Core.Models;

namespace Portal.Lannorel.User.Application.Services.Resource
{
    public interface IResourceService
    {
        /// <summary>
        /// Each URL getter takes no arguments and returns a bare string, not wrapped in
        /// ResultObject.
        /// </summary>
        ValueTask<string> GetUploadResourceProductURL();
        ValueTask<string> GetUploadResourceInboundURL();
        ValueTask<string> GetUploadResourceOutboundURL();
        ValueTask<string> GetUploadResourceReturnOrderURL();
        ValueTask<string> GetUploadResourceAvatarURL();

        /// <summary>
        /// All five path listings share GetListServerPatchesRequest and return a bare sequence of
        /// strings.
        /// </summary>
        ValueTask<IEnumerable<string>> GetListServerPatchesProduct(GetListServerPatchesRequest request);
        ValueTask<IEnumerable<string>> GetListServerPatchesInbound(GetListServerPatchesRequest request);
        ValueTask<IEnumerable<string>> GetListServerPatchesOutbound(GetListServerPatchesRequest request);
        ValueTask<IEnumerable<string>> GetListServerPatchesReturnOrder(GetListServerPatchesRequest request);
        ValueTask<IEnumerable<string>> GetListServerPatchesAvatar(GetListServerPatchesRequest request);

        /// <summary>
        /// All five delete calls share DeleteResourceRequest and, unlike the getters and listings,
        /// wrap an int in ResultObject.
        /// </summary>
        ValueTask<ResultObject<int>> DeleteResourceProduct(DeleteResourceRequest request);
        ValueTask<ResultObject<int>> DeleteResourceInbound(DeleteResourceRequest request);
        ValueTask<ResultObject<int>> DeleteResourceOutbound(DeleteResourceRequest request);
        ValueTask<ResultObject<int>> DeleteResourceReturnOrder(DeleteResourceRequest request);
        ValueTask<ResultObject<int>> DeleteResourceAvatar(DeleteResourceRequest request);
    }
}
