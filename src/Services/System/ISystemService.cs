/*
 * Declares system lookups for measurement dimensions, weights and shipping common entries, each
 * returning a nullable sequence in ResultObject.
 */
using Portal.Lannorel.User.Application.Dto.System.Request;
using Portal.Lannorel.User.Application.Dto.System.Response;
using Portal.Lannorel.User.Application.Dto.Warehouse;
using Portal.Lannorel.User.Core.Models;

namespace Portal.Lannorel.User.Application.Services.System;

public interface ISystemService
{
    /// <summary>
    /// Takes no request and yields MeasureWeightItem elements, while GetMeasureWeight yields
    /// GetMeasureWeightItemRes.
    /// </summary>
    ValueTask<ResultObject<IEnumerable<MeasureWeightItem>?>> GetMeasureDimension();
    ValueTask<ResultObject<IEnumerable<GetMeasureWeightItemRes>?>> GetMeasureWeight();
    /// <summary>
    /// GetSystemShippingCommon
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<IEnumerable<GetSystemShippingCommonRes>?>> GetSystemShippingCommon(GetSystemShippingCommonReq req);
}
