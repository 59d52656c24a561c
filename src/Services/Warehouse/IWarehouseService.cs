/*
 * Declares three warehouse read operations, each taking a request object and returning its data
 * inside ResultObject: measurement items, selling channels and warehouse info.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Portal.Lannorel.User.Application.Dto.Warehouse;
using Portal.Lannorel.User.Core.Models;

namespace Portal.Lannorel.User.Application.Services.Warehouse
{
    public interface IWarehouseService
    {
        ValueTask<ResultObject<IEnumerable<MeasureWeightItem>>> GetMeasureDimension(GetMeasureWeightnRequest req);
        ValueTask<ResultObject<IEnumerable<SellingChannelItem>>> GetSellingChannels(GetSellingChannelsRequest req);
        ValueTask<ResultObject<WarehouseInfoRespone>> GetInfoWH(WarehouseInfoRequest req);
    }
}
