/*
 * Wraps an AudioCodecType value, renders it as text through StringValue and publishes itself under
 * its own type.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class StreamingAudioCodecType : InformationElement<StreamingAudioCodecType, AudioCodecType>
    {
        /// <summary>
        /// Key and unit only decide validity; every valid unit yields the same text.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }

            return Value.StringValue();
        }

        protected override void Publish()
        {
            Publish<StreamingAudioCodecType>(this);
        }
    }
}
