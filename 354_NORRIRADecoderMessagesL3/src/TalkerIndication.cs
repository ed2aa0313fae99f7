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
	/// Talker Indication. Sent by a mobile station indicating the network it wants to talker
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Obfuscation(Feature = "renaming", Exclude = true)]
	[DisplayName("Talker Indication")]
	[ParentMessage(new byte[]{0x06, 0x00, 0x11}, typeof(RrMessage))]
	[Message(Messages.Layer3.L3_TalkerIndication)]
	[Serializable]
	public class TalkerIndication : RrMessage
	{
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
            return InternalCreateMessage(manager, data, typeof(TalkerIndication));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TalkerIndication(identity, data);
		}

		protected TalkerIndication(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		/// <summary>
		/// IE 3.3.1.2.5: Mobile Station Classmark 2. 
		/// </summary>
		public IeMobileStationClassmark2 MsClassmark
		{
			get;
			internal set;
		}
		
		/// <summary>
		/// IE 3.3.3.3 Mobile Identity. of the mobile station that is to become Talker
		/// </summary>
		public IeMobileIdentity MobileIdentity
		{
			get;
			internal set;
		}
		
		/// <summary>
		/// IE 3.3.2.2 OPTIONAL IE
		/// </summary>
		public IeCipheringKeySequenceNumber OptionalCipheringKeySequenceNumber
		{
			get;
			internal set;
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeMobileStationClassmark2 ie_MsClassmark = new IeMobileStationClassmark2();
			ie_MsClassmark.Decode(frame, cursor, context);
			this.MsClassmark = ie_MsClassmark;
			IeMobileIdentity ie_MobileIdentity = new IeMobileIdentity();
			ie_MobileIdentity.Decode(frame, cursor, context);
			this.MobileIdentity = ie_MobileIdentity;
			bool optionalIE = false;
			while (!optionalIE)
			{
				if (this.OptionalCipheringKeySequenceNumber == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 11))
				{
					IeCipheringKeySequenceNumber ie_OptionalCipheringKeySequenceNumber = new IeCipheringKeySequenceNumber();
					ie_OptionalCipheringKeySequenceNumber.Decode(frame, cursor, context);
					this.OptionalCipheringKeySequenceNumber = ie_OptionalCipheringKeySequenceNumber;
				}
				else
				{
					optionalIE = true;
				}
			}
		}
	}
}
