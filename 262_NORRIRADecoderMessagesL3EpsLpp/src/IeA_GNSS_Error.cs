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
	public   class IeA_GNSS_Error
	{
		// attributes.
		
		private byte _choiceEllipsis;
		
		private TagNormalScope _optionalNormalScope;
		
		private TagExtendedScope _optionalExtendedScope;
		
		// properties.
		
		public byte choiceEllipsis
		{
			get
			{
				return _choiceEllipsis;
			}
			internal set
			{
				_choiceEllipsis = value;
			}
		}
		
		public TagNormalScope OptionalNormalScope
		{
			get
			{
				return _optionalNormalScope;
			}
			internal set
			{
				_optionalNormalScope = value;
			}
		}
		
		public TagExtendedScope OptionalExtendedScope
		{
			get
			{
				return _optionalExtendedScope;
			}
			internal set
			{
				_optionalExtendedScope = value;
			}
		}
		
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
		if (  (choiceEllipsis = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1)) == 0  ) {
			TagNormalScope n = new TagNormalScope();
			n.Decode( frame, cursor, context);
			OptionalNormalScope = n;
		}
		else {
			TagExtendedScope t = new TagExtendedScope();
			t.Decode( frame, cursor, context);
			OptionalExtendedScope = t;
		}
        }

	    public IeA_GNSS_Error()
	    {
	    }

		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public   class TagNormalScope
		{
			// attributes.
			
			private byte __choice_2;
			
			private IeGNSS_LocationServerErrorCauses _locationServerErrorCauses;
			
			private IeGNSS_TargetDeviceErrorCauses _targetDeviceErrorCauses;
			
			// properties.
			
			public byte _choice_2
			{
				get
				{
					return __choice_2;
				}
				internal set
				{
					__choice_2 = value;
				}
			}
			
			public IeGNSS_LocationServerErrorCauses OptionallocationServerErrorCauses
			{
				get
				{
					return _locationServerErrorCauses;
				}
				internal set
				{
					_locationServerErrorCauses = value;
				}
			}
			
			public IeGNSS_TargetDeviceErrorCauses OptionaltargetDeviceErrorCauses
			{
				get
				{
					return _targetDeviceErrorCauses;
				}
				internal set
				{
					_targetDeviceErrorCauses = value;
				}
			}
			
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
		switch (  _choice_2 = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1) ) {
		case 0:
			IeGNSS_LocationServerErrorCauses t = new IeGNSS_LocationServerErrorCauses();
			t.Decode( frame, cursor, context);
			OptionallocationServerErrorCauses = t;
			break;
		case 1:
			IeGNSS_TargetDeviceErrorCauses t2 = new IeGNSS_TargetDeviceErrorCauses();
			t2.Decode( frame, cursor, context);
			OptionaltargetDeviceErrorCauses = t2;
			break;
		}
        }

		    public TagNormalScope()
		    {
		    }

		}

		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public   class TagExtendedScope
		{
			// attributes.
			
			private byte __choice_3;
			
			private IeAsn1PerSemiConstrainedWholeNumber _numberOfExtendedBytes;
			
			// properties.
			
			public byte _choice_3
			{
				get
				{
					return __choice_3;
				}
				internal set
				{
					__choice_3 = value;
				}
			}
			
			public IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes
			{
				get
				{
					return _numberOfExtendedBytes;
				}
				internal set
				{
					_numberOfExtendedBytes = value;
				}
			}
			
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
		_choice_3 = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 7);
		IeAsn1PerSemiConstrainedWholeNumber t = new IeAsn1PerSemiConstrainedWholeNumber();
		t.Decode( frame, cursor, context);
		NumberOfExtendedBytes = t;
		cursor.PushBitLimit(8 * NumberOfExtendedBytes.value);
		try {
		} finally {
		cursor.PopBitLimit();
		}
	}

		    public TagExtendedScope()
		    {
		    }

		}

	}

}
