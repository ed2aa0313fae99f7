/*
 * Decodes a PSI3 extension that holds one optional CCN support description, guarded by a single
 * presence bit.
 */
using System;
using System.CodeDom.Compiler;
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
	public  class IePSI3_R4_Ext
	{
		public IeCCO_CcnSupportDescriptionStruct OptionalccnSupportDescription
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// A 1 decodes the description. A 0 consumes only this bit and leaves
			// OptionalccnSupportDescription null.
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				IeCCO_CcnSupportDescriptionStruct optionalccnSupportDescription = null;
				optionalccnSupportDescription = new IeCCO_CcnSupportDescriptionStruct();
				optionalccnSupportDescription.Decode(frame, cursor, context);
				OptionalccnSupportDescription = optionalccnSupportDescription;
			}
		}

	}
	#pragma warning restore
}
