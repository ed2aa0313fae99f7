using System;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
 	#region Message definition
	/// <summary>
	/// <p>
	/// Protocol : Evdo Stream1<br>
	/// Message URI : TEMSCDMAMessages.EvdoStream1ApplicationLocationNotification<br>
	/// Description : Location Notification Message<br>
	/// </p>
	/// <p>
	/// Flags used:<br>
	/// </p>
	/// <p>
	/// Message History:<br>
	/// </p>
	/// </summary>
	[Serializable]
	[MessageAttribute((MessageIdentity)27762)]
	[ParentMessage(new byte[]
	{
		(byte)0x15,
		(byte)0x4
	}
	, typeof(EvdoSignalingMessage))]
	[MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream1")]
	[DisplayName("Location Notification Message")]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public partial class EvdoStream1ApplicationLocationNotification : EvdoSignalingMessage
    {
        protected EvdoStream1ApplicationLocationNotification(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame frame)
            : base(identity, frame)
        {
        }

		#region Member variables

		IeStreamApplication_LocationNotification m_streamApplication_LocationNotification;

		#endregion

		#region Message decoding methods

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			// Check restrictions for creating this message

			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream1ApplicationLocationNotification));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			// Check restrictions for creating this message

			return  new EvdoStream1ApplicationLocationNotification(identity, data);
		}

		#endregion

		#region Message fields

		/// <summary>
		///  1 bytes
		/// </summary>
		public IeStreamApplication_LocationNotification StreamApplication_LocationNotification
		{
			get
			{
				return this.m_streamApplication_LocationNotification;
			}
			internal set
			{
				this.m_streamApplication_LocationNotification = value;
			}
		}

		#endregion

		#region Message protocol

		public override Layer3Protocol Protocol
		{
			get
			{
				return Layer3Protocol.EvdoStream1;
			}
		}

		#endregion

		#region Message decoding

		protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			IeStreamApplication_LocationNotification streamApplication_LocationNotification = new IeStreamApplication_LocationNotification();
			streamApplication_LocationNotification.Decode(frame, cursor, context);
			this.StreamApplication_LocationNotification = streamApplication_LocationNotification;
		}

		#endregion
	}
	#endregion
}
