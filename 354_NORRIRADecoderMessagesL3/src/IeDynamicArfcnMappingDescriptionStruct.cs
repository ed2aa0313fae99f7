/*
 * Decodes a dynamic ARFCN mapping description from a bit stream. One presence bit comes first;
 * when it is 1, the nested TagDM reads a 4-bit change mark. A run of list entries follows, each
 * preceded by a '1' bit. Every field is read in order from the same cursor, so each step starts
 * where the previous one stopped.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Workflow.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public  class IeDynamicArfcnMappingDescriptionStruct
	{
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public  class TagDM
		{
			public byte DM_CHANGE_MARK
			{
				get;
				internal set;
			}

			/// <summary>
			/// Reads the 4-bit change mark, so the value is 0..15 and fits the byte cast.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				DM_CHANGE_MARK =  (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
			}

		}

		/// <summary>
		/// Stays null when the leading presence bit is 0.
		/// </summary>
		public IeDynamicArfcnMappingDescriptionStruct.TagDM OptionalDM
		{
			get;
			internal set;
		}
		/// <summary>
		/// Backing field for the list. It is null until Decode assigns it.
		/// </summary>
		ReadOnlyCollection<IeDynamicArfcnMapping_11_2_24> m_dynamicArfcnMappingList;
		/// <summary>
		/// When Decode has not run, the getter returns an empty read-only list rather than null, so
		/// callers can enumerate without a null check.
		/// </summary>
		public ReadOnlyCollection<IeDynamicArfcnMapping_11_2_24> DynamicArfcnMappingList
		{
			get
			{
				if (m_dynamicArfcnMappingList == null)
					m_dynamicArfcnMappingList = new ReadOnlyCollection<IeDynamicArfcnMapping_11_2_24>(new List<IeDynamicArfcnMapping_11_2_24>());
				return m_dynamicArfcnMappingList;
			}
			internal set
			{
				m_dynamicArfcnMappingList = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Presence bit: only a 1 makes TagDM read its change mark. A 0 consumes just this bit.
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				IeDynamicArfcnMappingDescriptionStruct.TagDM optionalDM = null;
				optionalDM = new IeDynamicArfcnMappingDescriptionStruct.TagDM();
				optionalDM.Decode(frame, cursor, context);
				OptionalDM = optionalDM;
			}

			List<IeDynamicArfcnMapping_11_2_24> dynamicArfcnMappingList = new List<IeDynamicArfcnMapping_11_2_24>(64);

			// Each entry is announced by a '1' bit, and the first '0' bit ends the list and is
			// consumed. After 64 entries the && short-circuits, so no further continuation bit is
			// read.
			for (int i = 0; (i < 64) && (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1); i++){
				IeDynamicArfcnMapping_11_2_24 dynamicArfcnMappingListElement;

				dynamicArfcnMappingListElement = new IeDynamicArfcnMapping_11_2_24();
				dynamicArfcnMappingListElement.Decode(frame, cursor, context);
				dynamicArfcnMappingList.Add(dynamicArfcnMappingListElement);
			}
			// The list is wrapped read-only even when it is empty. That replaces the lazy empty
			// default.
			DynamicArfcnMappingList = new ReadOnlyCollection<IeDynamicArfcnMapping_11_2_24>(dynamicArfcnMappingList);
		}

	}
	#pragma warning restore
}
