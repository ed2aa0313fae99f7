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
	/// Data Indication2.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Obfuscation(Feature = "renaming", Exclude = true)]
	[DisplayName("Data Indication 2")]
	[ParentMessage(new byte[]{0x06, 0x00, 0x68}, typeof(RrMessage))]
	[Message(Messages.Layer3.L3_DataIndication2)]
	[Serializable]
	public class DataIndication2 : RrMessage
	{
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
            return InternalCreateMessage(manager, data, typeof(DataIndication2));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new DataIndication2(identity, data);
		}

		protected DataIndication2(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		/// <summary>
		/// IE 3.3.3.4: TMSI/P-TMSI. TMSI or P-TMSI of the MS being paged, depending on the CN Domain Identity
		/// </summary>
		public IeTmsiP_Tmsi MobileIdentity
		{
			get;
			internal set;
		}
		
		/// <summary>
		/// IE 3.3.4.5: Reduced Group or Broadcast Call Reference. Group or Broadcast Call Reference for the present voice broadcast or voice group call
		/// </summary>
		public IeReducedGroupOrBroadcastCallReference ReducedGroupCallReference
		{
			get;
			internal set;
		}
		
		/// <summary>
		/// IE 2.3.3.1: Application Data. Application data (used for LCS and DT purposes
		/// </summary>
		public IeApplicationData ApplicationData
		{
			get;
			internal set;
		}
		
		/// <summary>
		/// IE 2.3.3.2: DataIdentity. Identifies the DT application which sends or receives the DataType_information
		/// </summary>
		public IeDataIdentity DataIdentity
		{
			get;
			internal set;
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeTmsiP_Tmsi ie_MobileIdentity = new IeTmsiP_Tmsi();
			ie_MobileIdentity.Decode(frame, cursor, context);
			this.MobileIdentity = ie_MobileIdentity;
			IeReducedGroupOrBroadcastCallReference ie_ReducedGroupCallReference = new IeReducedGroupOrBroadcastCallReference();
			ie_ReducedGroupCallReference.Decode(frame, cursor, context);
			this.ReducedGroupCallReference = ie_ReducedGroupCallReference;
			IeApplicationData ie_ApplicationData = new IeApplicationData();
			ie_ApplicationData.Decode(frame, cursor, context);
			this.ApplicationData = ie_ApplicationData;
			IeDataIdentity ie_DataIdentity = new IeDataIdentity();
			ie_DataIdentity.Decode(frame, cursor, context);
			this.DataIdentity = ie_DataIdentity;
		}
	}
}
