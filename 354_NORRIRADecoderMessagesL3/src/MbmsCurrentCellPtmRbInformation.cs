using System;
using System.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Reflection;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[Message(MessageIdentity.MsgIdWcdmaRrcMbmsCurrentCellPtmRbInformation)]
	[DisplayName(@"MBMS Current Cell PTMRB Information")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[ParentMessage(2, typeof(WcdmaRrcMcchMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class MbmsCurrentCellPtmRbInformation : WcdmaRrcMcchMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(MbmsCurrentCellPtmRbInformation));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new MbmsCurrentCellPtmRbInformation(identity, data);
		}
		
		protected MbmsCurrentCellPtmRbInformation(MessageIdentity identity, Frame data):base(identity, data)
		{ }
	
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeMBMS_CurrentCell_SCCPCHList_r6 Optionalmbms_CurrentCell_SCCPCHList { get; internal set; }
		public IeMBMS_SIBType5_SCCPCHList_r6 Optionalmbms_SIBType5_SCCPCHList { get; internal set; }
		public Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensions { get; internal set; }
	
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
		{
			
			base.DecodeMessage(frame, cursor, context);
 
			IeAsn1OptionalBitmap _bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			_bitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
			this.BitmapOfOptionalFlags = _bitmapOfOptionalFlags;
 
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeMBMS_CurrentCell_SCCPCHList_r6 _mbms_CurrentCell_SCCPCHList = new IeMBMS_CurrentCell_SCCPCHList_r6();
				_mbms_CurrentCell_SCCPCHList.Decode(frame, cursor, context);
				this.Optionalmbms_CurrentCell_SCCPCHList = _mbms_CurrentCell_SCCPCHList;
			}
 
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeMBMS_SIBType5_SCCPCHList_r6 _mbms_SIBType5_SCCPCHList = new IeMBMS_SIBType5_SCCPCHList_r6();
				_mbms_SIBType5_SCCPCHList.Decode(frame, cursor, context);
				this.Optionalmbms_SIBType5_SCCPCHList = _mbms_SIBType5_SCCPCHList;
			}
 
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				Tagv770NonCriticalExtensions _v770NonCriticalExtensions = new Tagv770NonCriticalExtensions();
				_v770NonCriticalExtensions.Decode(frame, cursor, context);
				this.Optionalv770NonCriticalExtensions = _v770NonCriticalExtensions;
			}
		}
		
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagv770NonCriticalExtensions
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions { get; internal set; }
			public IeMBMSCurrentCellPTMRBInfo_v770ext_IEs mbmsCurrentCellPTMRBInfo_v770ext { get; internal set; }
			public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
			
			public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
			{
				IeAsn1OptionalBitmap _bitmapOfOptionalFlagsv770NonCriticalExtensions = new IeAsn1OptionalBitmap();
				_bitmapOfOptionalFlagsv770NonCriticalExtensions.Decode(frame, cursor, context, 1);
				this.BitmapOfOptionalFlagsv770NonCriticalExtensions = _bitmapOfOptionalFlagsv770NonCriticalExtensions;
	 
				IeMBMSCurrentCellPTMRBInfo_v770ext_IEs _mbmsCurrentCellPTMRBInfo_v770ext = new IeMBMSCurrentCellPTMRBInfo_v770ext_IEs();
				_mbmsCurrentCellPTMRBInfo_v770ext.Decode(frame, cursor, context);
				this.mbmsCurrentCellPTMRBInfo_v770ext = _mbmsCurrentCellPTMRBInfo_v770ext;
	 
				if (BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
				{
					TagnonCriticalExtensions _nonCriticalExtensions = new TagnonCriticalExtensions();
					_nonCriticalExtensions.Decode(frame, cursor, context);
					this.OptionalnonCriticalExtensions = _nonCriticalExtensions;
				}
			}
			
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagnonCriticalExtensions
			{
				
				public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
				{}
				
			}
			
		}
		
	}
	
}
