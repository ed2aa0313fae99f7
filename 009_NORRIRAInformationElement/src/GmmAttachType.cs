/*
 * A byte-valued GMM attach type element. When it is valid, ToInt32 returns the byte and ToString
 * looks up AttachType in a static table. Values missing from the table get the Unknown text, and
 * an invalid element gives null as a number and empty text.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.InformationElement
{
	using DataModel;
	using Refinement;
	using Refinement.InformationElement;

	public sealed partial class GmmAttachType : 
		InformationElement<GmmAttachType, byte>
	{
		/// <summary>
		/// Keyed by the Business GmmAttachTypeValue enum, and filled only by the static
		/// constructor.
		/// </summary>
		private static Dictionary<NORRIRA.Business.GmmAttachTypeValue, string> m_GmmAttachTypeToString;

		public override int? ToInt32(int key, Unit unit)
		{
			return IsValid() ? (int?)Value : null;
		}

		public override String ToString(int key, Unit unit)
		{
			String result = string.Empty;
			if (IsValid())
			{
	            if (m_GmmAttachTypeToString.TryGetValue(this.AttachType, out result))
	            {
	                return result;
	            }
	            result = Messages.Default.Unknown_toString;
			}
			return result;
		}

        static GmmAttachType()
        {
            // Only bytes 1, 2 and 3 receive their own text. A byte of 0 or 4, for example, misses
            // the table and is shown with the Unknown text.
            m_GmmAttachTypeToString = new Dictionary<NORRIRA.Business.GmmAttachTypeValue, string>
            {
                {(NORRIRA.Business.GmmAttachTypeValue)1, Messages.Default.GmmAttachType_GpsAttach_ToString},
                {(NORRIRA.Business.GmmAttachTypeValue)2, Messages.Default.GmmAttachType_CombindedAttach_ToString},
                {(NORRIRA.Business.GmmAttachTypeValue)3, Messages.Default.GmmAttachType_CombindedAttachImsi_ToString}
            };
        }

		public NORRIRA.Business.GmmAttachTypeValue AttachType
		{
			get
			{
				// Enum.ToObject accepts any byte without checking that it is defined, so unlisted
				// values reach the lookup as unnamed enum values.
				return (NORRIRA.Business.GmmAttachTypeValue)Enum.ToObject(typeof(NORRIRA.Business.GmmAttachTypeValue), Value);
			}
		}
	}
}
