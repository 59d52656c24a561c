namespace Portal.Lannorel.User.Application.Dto.Warehouse
{
    /// <summary>
    /// Pairs a unit-of-measure code with its value for display.
    /// </summary>
    public class UOMBase
    {
        public string UOM { get; set; }
        // Value UOMBasic and UOM
        public string STValue { get; set; }
    }
}
