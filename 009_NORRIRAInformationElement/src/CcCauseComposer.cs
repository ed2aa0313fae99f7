/*
 * Turns a raw cause byte into a CcCause element and sends it with the given time and this
 * provider's identity. A byte that names no defined CcCauseValue is folded onto a table entry. The
 * table is built once by the static constructor and is only read afterwards.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.InformationElement
{
	using Refinement;
	using DataModel;
	using IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Utility;

	[ComposesInformationElement(InformationElementIdentity.CcCause)]
	public abstract class CcCauseComposer : Refinement.Composer.Composer
	{
		static readonly IDictionary<Range<byte>, CcCauseValue> RangeToCcCauseValue;

		protected void Create(UtcTime utcTime, byte value)
		{
			CcCauseValue ccCauseValue = (CcCauseValue)value;
			// An undefined byte is replaced by the upper bound of the band that holds it. For
			// example, an undefined 0x25 falls in 0x20–0x2F and is sent as (CcCauseValue)0x2F. The
			// bands do not overlap, so the order in which the loop visits them cannot change the
			// result.
			if (Enum.IsDefined(typeof(CcCauseValue), (int)value) == false)
			{
				foreach (var r in RangeToCcCauseValue)
				{
					if (r.Key.IsIncluded(value))
					{
						ccCauseValue = r.Value;
						break;
					}
				}
			}

            Send(new CcCause(utcTime, ProviderInstanceIdentity, ccCauseValue));
		}

		static CcCauseComposer()
		{
			RangeToCcCauseValue = new Dictionary<Range<byte>, CcCauseValue> { 
                {new Range<byte>(0x00, 0x1F), (CcCauseValue)0x1F},
                {new Range<byte>(0x20, 0x2F), (CcCauseValue)0x2F},
                {new Range<byte>(0x30, 0x3F), (CcCauseValue)0x3F},
                {new Range<byte>(0x40, 0x4F), (CcCauseValue)0x4F},
                {new Range<byte>(0x50, 0x5F), (CcCauseValue)0x5F},
                {new Range<byte>(0x60, 0x6F), (CcCauseValue)0x6F},
                {new Range<byte>(0x70, 0x7F), (CcCauseValue)0x7F}};
		}
	}
}
