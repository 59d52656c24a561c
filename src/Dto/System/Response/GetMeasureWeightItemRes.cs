/*
 * One weight unit conversion pair, with the same shape as GetMeasureDimensionRes: source id and
 * value, converted id and value.
 */
namespace Portal.Lannorel.User.Application.Dto.System.Response
{
    public class GetMeasureWeightItemRes
    {
        public int IdSource { get; set; }
        public int IdConvert { get; set; }
        public double ValueSource { get; set; }
        public double ValueConvert { get; set; }
    }
}
