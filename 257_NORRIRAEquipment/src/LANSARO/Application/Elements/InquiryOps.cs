/*
 * Decodes the option-list element (identifier 2). It reads a count, then a second short that is
 * not kept, then that many option entries, each created as a FieldOption against the parent
 * message.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Application.Option;

namespace NORRIRA.Equipment.PCTEL.Application.Elements
{
	[Serializable]
	[CLSCompliant(false)]
	public class InquiryOps : Element
	{
		public const ushort InquiryOpsIdentifier = 2;

		public short NumberOfValidOptions
		{
			get
			{
                return m_numberOfValidOptions.Value;
            }
		}

		public IEnumerable<OptionCode> Options
		{
			get
			{
				return m_options;
			}
		}

		internal InquiryOps(UShortField identifier, EnhancedMessage parent)
			: base(identifier, parent)
		{
			m_numberOfValidOptions = new ShortField(parent);

			new ShortField(parent);

			// The count is read from the field created just before it, so it must come ahead of
			// the entries. A zero count gives an empty list. A negative count makes the List
			// capacity constructor throw.
			m_options = new List<OptionCode>(NumberOfValidOptions);

			for (int option = 0; option < NumberOfValidOptions; ++option)
			{
				OptionCode item = new FieldOption(parent);

				m_options.Add(item);
			}
		}

		ShortField m_numberOfValidOptions;
		List<OptionCode> m_options;
	}
}
