/*
 * Holds the GSM T3212 timer as an int and exposes it through key/unit accessors. Integer reads
 * return the stored value and string reads return its invariant-culture digits. When IsValid
 * rejects the key and unit, ToInt32 returns null and ToString returns an empty string.
 */
namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement.Contract;
    using Refinement.Contract;
    using Refinement.InformationElement;
    using System.Globalization;
    using Description = Domain.Refinement.DescriptionAttribute;

    //**************************************************************************************************************
 /// <summary>
 /// Represents the GSM T3212 periodic location update timer.
 /// </summary>
 //**************************************************************************************************************
    public sealed partial class GsmT3212 : InformationElement<GsmT3212, int>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                // Returns the stored value as it is for whatever unit is asked for; this method
                // does no unit conversion itself.
                return Value;
            }
            else
            {
                return null;
            }
        }

        public override string ToString(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                // Going through ToInt32 keeps string and integer reads in step, so a stored 30
                // reads as 30 and as "30".
                int? nConvert = ToInt32(key, unit);
                if (nConvert != null)
                {
                    return ((int)nConvert).ToString(CultureInfo.InvariantCulture);
                }
            }

            return string.Empty;
        }
    }
}
