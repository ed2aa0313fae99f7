using System;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.SharedUtility;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
	
	#region QualcommUnspecifiedEvent
	
	[Serializable]
    [Message((MessageIdentity)Qualcomm_msgs.UNSPECIFIED_EVENT)]
	[ParentMessage((int)Qualcomm_events.NO_EVENT, typeof(QualcommEventReportResponseMessage))]
    [MessagePath("Debug;Qualcomm;Generic")]
    [DisplayName("Unspecified Event")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QualcommUnspecifiedEvent  : QualcommEventReportResponseMessage
	{
		
		#region Override
		public override bool Internal { get { return true; } }
		#endregion
		
		
		#region Attributes
		
		private IeHexString_8bit contents;
		
		#endregion
		
		#region Message identification
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, 
			MessageIdentificationContext context)
		{
			return Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, 
				data, typeof (QualcommUnspecifiedEvent));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommUnspecifiedEvent(identity, data);
		}
		
		protected QualcommUnspecifiedEvent(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		#endregion
		
		#region Properties
		
		public IeHexString_8bit Contents
		{
			get
			{
				return this.contents;
			}
			internal set
			{
				this.contents = value;
			}
		}
		
		#endregion
		
		#region Decoding
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, 
			Decoder.Framework.DecoderContext context)
		{
			
			base.DecodeMessage(frame, cursor, context);
			
			IeHexString_8bit contents = new IeHexString_8bit();
			
			contents.Decode(frame, cursor, context, (int)(cursor.BitsLeft/8));
			
			this.Contents = contents;
		}
		#endregion
		
	}
	#endregion
	
}
#pragma warning restore 1591
