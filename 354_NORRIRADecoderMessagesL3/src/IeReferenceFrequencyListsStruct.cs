/*
 * Decodes a list of up to 16 reference frequency entries, each announced by a 1 flag bit and
 * decoded in turn from the shared cursor. The entries are then exposed as a read-only collection.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable(), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeReferenceFrequencyListsStruct
	{
		//----------------------------------
		// Components

		private System.Collections.ObjectModel.ReadOnlyCollection<IeReferenceFrequencyStruct> m_referenceFrequencyList;
		/// <summary>
		/// The getter never returns null. When nothing has been decoded, it caches and returns an
		/// empty collection.
		/// </summary>
		public System.Collections.ObjectModel.ReadOnlyCollection<IeReferenceFrequencyStruct> referenceFrequencyList
		{
			get
			{
				if(m_referenceFrequencyList == null)
					m_referenceFrequencyList = new System.Collections.ObjectModel.ReadOnlyCollection<IeReferenceFrequencyStruct>(new List<IeReferenceFrequencyStruct>());
				return m_referenceFrequencyList;
			}
			internal set
			{
				m_referenceFrequencyList = value;
			}
		}

		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{
				List<IeReferenceFrequencyStruct> arrayList = new List<IeReferenceFrequencyStruct>(16);
				// Stops at the first 0 flag bit or after 16 entries. At 16 the bound is checked
				// first, so no 17th flag bit is read. Example: bits 1, entry, 0 give one entry and
				// consume two flag bits.
				for (int i = 0; i < 16 && (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1); ++i)
				{
					IeReferenceFrequencyStruct ieReferenceFrequencyStruct = new IeReferenceFrequencyStruct();
					ieReferenceFrequencyStruct.Decode(frame, cursor, context);
					arrayList.Add(ieReferenceFrequencyStruct);
				}
				referenceFrequencyList = new System.Collections.ObjectModel.ReadOnlyCollection<IeReferenceFrequencyStruct>(arrayList);
			}
		}
	}
}
