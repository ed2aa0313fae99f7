/*
 * Decodes an MS radio access capability by handing the cursor straight to one
 * IeMsRaCapabilityValuePartStruct. The result is stored as contents, with no bits read here
 * itself.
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
	public  class IeMsRadioAccess2Capability
	{
		public IeMsRaCapabilityValuePartStruct contents
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeMsRaCapabilityValuePartStruct contents;

			contents = new IeMsRaCapabilityValuePartStruct();
			contents.Decode(frame, cursor, context);
			this.contents = contents;
		}

	}
	#pragma warning restore
}
