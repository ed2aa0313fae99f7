/*
 * Search-power element that renders its value as text or as an int, and gives empty or null when
 * the value is not valid.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class QSearchPower : InformationElement<QSearchPower, QSearchPowerValue>
    {
        public override string ToString(int key, Unit unit)
        {
            if(this.IsValid())
            {
                return ExtendsQSearchPowerValue.StringValue(this.Value);
            }
            
            return string.Empty;
        }

        /// <summary>
        /// Both key and unit are ignored. An invalid value gives null rather than a number.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            if(this.IsValid())
            {
                return (int)this.Value;
            }
            
            return null;
        }        
    }
}
