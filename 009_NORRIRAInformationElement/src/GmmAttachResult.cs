/*
 * A byte-valued GMM attach result element. When it is valid, ToInt32 returns the byte. ToString
 * maps AttachResult through a two-entry static table and falls back to the Unknown text for other
 * values. An invalid element gives null as a number and empty text.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.InformationElement
{
	using DataModel;
	using Refinement;
	using Refinement.InformationElement;

	public sealed partial class GmmAttachResult : 
		InformationElement<GmmAttachResult, byte>
	{
        private static Dictionary<GmmAttachResultValue, string> m_gmmAttachResultToString;

        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid() ? (int?)Value : null;
        }

		public override String ToString(int key, Unit unit)
		{
            String result = String.Empty;

            if (IsValid())
            {
                // For example, a byte matching neither CombinedGprsImsiAttached nor
                // GprsOnlyAttached misses here and gets the Unknown text.
                if (m_gmmAttachResultToString.TryGetValue(this.AttachResult, out result))
                {
                    return result;
                }
                result = Messages.Default.Unknown_toString;
			}
			return result;
		}

        static GmmAttachResult()
        {
            m_gmmAttachResultToString = new Dictionary<GmmAttachResultValue, string>
            {
                {GmmAttachResultValue.CombinedGprsImsiAttached, Messages.Default.GmmAttachResult_CombinedGprsImsiAttached_ToString},
                {GmmAttachResultValue.GprsOnlyAttached, Messages.Default.GmmAttachResult_GprsOnlyAttached_ToString}
            };
        }

		public GmmAttachResultValue AttachResult
		{
			get
			{
                // Enum.ToObject does not check that the value is defined, so any byte becomes an
                // enum value, named or not.
                return (GmmAttachResultValue)Enum.ToObject(typeof(GmmAttachResultValue), Value);
			}
		}
	}
}
