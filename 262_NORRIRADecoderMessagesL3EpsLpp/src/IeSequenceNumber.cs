using System;
using System.Resources;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public   class IeSequenceNumber
	{
		// attributes.
		
		private byte _sequenceNumber;
		
		// properties.
		
		public byte SequenceNumber
		{
			get
			{
				return _sequenceNumber;
			}
			internal set
			{
				_sequenceNumber = value;
			}
		}
		
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
		SequenceNumber = DataBitConverter.ToByteBigEndian( frame.Data, cursor);
        }

	    public IeSequenceNumber()
	    {
	    }

	}

}
