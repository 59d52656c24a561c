/*
 * Sealed record holding a warehouse's ids, address parts, manager contacts, flags, time zone, area
 * unit and UOMBase items. Every property has a public setter.
 */
using System.ComponentModel.DataAnnotations;

namespace Portal.Lannorel.User.Application.Dto.Warehouse;

public sealed record WarehouseInfoRespone
{
    public int Id { get; set; }
    public int WHUserId { get; set; }
    public string WHUserCode { get; set; }
    public string WHName { get; set; }
    public int WHType { get; set; }
    public string Address1 { get; set; }
    public string Address2 { get; set; }
    public int CountryId { get; set; }
    public int StateId { get; set; }
    public int CityId { get; set; }
    public string Area { get; set; }
    public string ZipCode { get; set; }
    public string ManagerName { get; set; }
    public string ManagerPhone { get; set; }
    public string ManagerFax { get; set; }
    public string WarehouseCompany { get; set; }
    public string WarehouseEmail { get; set; }
    public bool IsResedential { get; set; }
    /// <summary>
    /// Nullable, so an unset value stays distinct from false.
    /// </summary>
    public bool? IsDefault { get; set; }
    public string TimeZone { get; set; }
    public string AreaUnit { get; set; }
    /// <summary>
    /// Null unless assigned; record equality compares this reference, not the items.
    /// </summary>
    public IEnumerable<UOMBase> UOMBase { get; set; }
}
