using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Immediate Assignment Reject
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Obfuscation(Feature = "renaming", Exclude = true)]
	[DisplayName("Immediate Assignment Reject")]
	[ParentMessage(new byte[]{0x06, 0x00, 0x3A}, typeof(RrMessage))]
	[Message(Messages.Layer3.L3_ImmediateAssignmentReject)]
	[Serializable]
	public class ImmediateAssignmentReject : RrMessage
	{
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
            return InternalCreateMessage(manager, data, typeof(ImmediateAssignmentReject));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new ImmediateAssignmentReject(identity, data);
		}

		protected ImmediateAssignmentReject(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		/// <summary>
		/// IE 3.1- 3.4.50.3.2A Feature Indicator 
		/// </summary>
		public IeFeatureIndicator FeatureIndicator
		{
			get;
			internal set;
		}
		
		/// <summary>
		/// IE 3.1- 10.5.2.26 RACH , Page mode
		/// </summary>
		public IeRR_PageMode PageMode
		{
			get;
			internal set;
		}
		
		/// <summary>
		/// IE 3.3.4 Request Reference
		/// </summary>
		public IeRequestReference ReqRef1
		{
			get;
			internal set;
		}
		
		/// <summary>
		/// IE 3.3.4 Wait Indication. In second
		/// </summary>
		public byte Wait1
		{
			get;
			internal set;
		}
		
		public IeRequestReference ReqRef2
		{
			get;
			internal set;
		}
		
		public byte Wait2{
			get;
			internal set;
		}
		
		public IeRequestReference ReqRef3
		{
			get;
			internal set;
		}
		
		public byte Wait3{
			get;
			internal set;
		}
		
		public IeRequestReference ReqRef4
		{
			get;
			internal set;
		}
		
		public byte Wait4{
			get;
			internal set;
		}
		
		/// <summary>
		/// IE 3.3.4 Rest of Octets
		/// </summary>
		public IeIAR_RestOctets RestOctets
		{
			get;
			internal set;
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeFeatureIndicator ie_FeatureIndicator = new IeFeatureIndicator();
			ie_FeatureIndicator.Decode(frame, cursor, context);
			this.FeatureIndicator = ie_FeatureIndicator;
			IeRR_PageMode ie_PageMode = new IeRR_PageMode();
			ie_PageMode.Decode(frame, cursor, context);
			this.PageMode = ie_PageMode;
			IeRequestReference ie_ReqRef1 = new IeRequestReference();
			ie_ReqRef1.Decode(frame, cursor, context);
			this.ReqRef1 = ie_ReqRef1;
			this.Wait1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			IeRequestReference ie_ReqRef2 = new IeRequestReference();
			ie_ReqRef2.Decode(frame, cursor, context);
			this.ReqRef2 = ie_ReqRef2;
			this.Wait2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			IeRequestReference ie_ReqRef3 = new IeRequestReference();
			ie_ReqRef3.Decode(frame, cursor, context);
			this.ReqRef3 = ie_ReqRef3;
			this.Wait3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			IeRequestReference ie_ReqRef4 = new IeRequestReference();
			ie_ReqRef4.Decode(frame, cursor, context);
			this.ReqRef4 = ie_ReqRef4;
			this.Wait4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			IeIAR_RestOctets ie_RestOctets = new IeIAR_RestOctets();
			ie_RestOctets.Decode(frame, cursor, context);
			this.RestOctets = ie_RestOctets;
		}
	}
}
