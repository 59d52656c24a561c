namespace Portal.Lannorel.User.Core.Configuration
{
    /// <summary>
    /// The "CoreAppSettings" section; a section missing from the configuration stays null.
    /// </summary>
    public class CoreAppSettings
    {
        public DomainSettings DomainSettings { get; set; }
        public ProductSettings ProductSettings { get; set; }
        public InboundSettings InboundSettings { get; set; }
        public OutboundSettings OutboundSettings { get; set; }
        public ReturnOrderSettings ReturnOrderSettings { get; set; }
    }

    /// <summary>
    /// The base URLs of the three back-end services, each also the key of its named HTTP client.
    /// </summary>
    public class DomainSettings
    {
        public string UserService { get; set; }
        public string WarehouseService { get; set; }
        public string ResourceService { get; set; }
    }

    public class ProductSettings { }

    public class InboundSettings { }

    public class OutboundSettings { }

    public class ReturnOrderSettings { }
}
