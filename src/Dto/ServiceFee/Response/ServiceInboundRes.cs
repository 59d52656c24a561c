/*
 * Lists a service available at a warehouse, with its code, name, description, sort order and panel
 * visibility.
 */
namespace Portal.Lannorel.User.Application.Dto.ServiceFee.Response
{
    public class ServiceInboundRes
    {
        public int Id { get; set; }
        public int WareHouseId { get; set; }
        public string? WHName { get; set; }
        public string? ServiceCode { get; set; }
        public string? ServiceName { get; set; }
        public string? Description { get; set; }
        public int SortOrder { get; set; }
        public bool IsShowPannel { get; set; }
        public DateTime CreatedDate { get; set; }
        public string? RecordStatus { get; set; }
        /// <summary>
        /// Starts false on every new instance, so a service is unchecked until something sets it.
        /// </summary>
        public bool IsChecked { get; set; } = false;
    }
}
