/*
 * Contract for reading configuration: the system dictionary, a warehouse's unit-of-measure config
 * and the common config list, each returned as a sequence from its own request type.
 */
using Portal.Lannorel.User.Application.Dto.Config.ConfigCommon;
using Portal.Lannorel.User.Application.Dto.Config.Request;
using Portal.Lannorel.User.Application.Dto.Config.SystemDictionary;
using Portal.Lannorel.User.Application.Dto.Config.UOM;

namespace Portal.Lannorel.User.Application.Services.Config;

/// <summary>
/// Each method returns a ValueTask, so callers await it once and do not keep it for reuse.
/// </summary>
public interface IConfigService
{
    #region SystemDictionary

    /// <summary>
    /// Lấy System Dictionary
    /// </summary>
    ValueTask<IEnumerable<SystemDictionary>> GetSystemDictionary(GetSystemDictionaryReq req);

    #endregion SystemDictionary

    #region UOM

    /// <summary>
    /// Lấy config UOM của kho
    /// </summary>
    ValueTask<IEnumerable<UOMConfig>> GetConfigUOMOfWH(GetConfigUOMOfWHReq req);

    #endregion UOM

    #region Config Common

    /// <summary>
    /// Lấy ConfigCommon
    /// </summary>
    ValueTask<IEnumerable<ConfigCommon>> GetListConfigCommon(GetListConfigCommonReq req);

    #endregion Config Common
}
