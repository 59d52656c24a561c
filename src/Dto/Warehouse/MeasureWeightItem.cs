/*
 * Pairs a source id and value with a converted id and value, both values stored as floats.
 */
namespace Portal.Lannorel.User.Application.Dto.Warehouse
{
    public class MeasureWeightItem
    {
        public int IdSource { get; set; }
        public int IdConvert { get; set; }
        public float ValueSource { get; set; }
        public float ValueConvert { get; set; }
    }
}
