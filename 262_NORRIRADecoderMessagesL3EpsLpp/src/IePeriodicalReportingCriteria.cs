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
	public   class IePeriodicalReportingCriteria
	{
		// attributes.
		
		private IeAsn1OptionalBitmap _bitmapOfOptionalFlags;
		
		private Nullable<byte> _reportingAmount;
		
		private byte _reportingInterval;
		
		// properties.
		
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get
			{
				return _bitmapOfOptionalFlags;
			}
			internal set
			{
				_bitmapOfOptionalFlags = value;
			}
		}
		
		public Nullable<byte> OptionalreportingAmount
		{
			get
			{
				return _reportingAmount;
			}
			internal set
			{
				_reportingAmount = value;
			}
		}
		
		public byte reportingInterval
		{
			get
			{
				return _reportingInterval;
			}
			internal set
			{
				_reportingInterval = value;
			}
		}
		
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
		IeAsn1OptionalBitmap t = new IeAsn1OptionalBitmap();
		t.Decode( frame, cursor, context, 1);
		BitmapOfOptionalFlags = t;
		if (  BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)  )
			OptionalreportingAmount = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 3);
		reportingInterval = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 4);
        }

	    public IePeriodicalReportingCriteria()
	    {
	    }

	}

}
