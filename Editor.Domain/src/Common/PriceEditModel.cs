/*
 * Mutable price-edit state: a value, min and max bounds, a unit and a step direction, as public
 * fields.
 */
namespace Editor.Domain.Common
{
    public class PriceEditModel
    {
        public PriceStepDirection Direction;
        public double MaxValue;
        public double MinValue;
        public PriceUnit Unit;
        public double Value;

        /// <summary>
        /// The three numeric fields start at -1 rather than zero.
        /// </summary>
        public PriceEditModel()
        {
            MaxValue = -1;
            MinValue = -1;
            Value = -1;
        }
    }
}
