using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDevice;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDeviceAbm
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Set ABM Information Request")]
	[Message((MessageIdentity) 35084)]
	[ParentMessage(new byte[] { 21, 1 }, typeof (OnDeviceAbmMessage))]
	public partial class OnDeviceSetAbmInformationRequest : OnDeviceAbmMessage
	{
		private ushort m_mtuSize;
		private AbmRadioAccessTechnology m_rat;
		private byte m_qciOrTrafficClassOrDelayClass;
		private uint m_gbrDlOrMtc;
		private uint m_gbrUl;
		private uint m_mbrDlOrPtc;
		private uint m_mbrUl;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
			MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof (OnDeviceSetAbmInformationRequest));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OnDeviceSetAbmInformationRequest(identity, data);
		}

		public ushort MtuSize
		{
			get { return m_mtuSize; }
			internal set { m_mtuSize = value; }
		}

		public AbmRadioAccessTechnology Rat
		{
			get { return m_rat; }
			internal set { m_rat = value; }
		}

		public byte QciOrTrafficClassOrDelayClass
		{
			get { return m_qciOrTrafficClassOrDelayClass; }
			internal set { m_qciOrTrafficClassOrDelayClass = value; }
		}

		public uint GbrDlOrMtc
		{
			get { return m_gbrDlOrMtc; }
			internal set { m_gbrDlOrMtc = value; }
		}

		public uint GbrUl
		{
			get { return m_gbrUl; }
			internal set { m_gbrUl = value; }
		}

		public uint MbrDlOrPtc
		{
			get { return m_mbrDlOrPtc; }
			internal set { m_mbrDlOrPtc = value; }
		}

		public uint MbrUl
		{
			get { return m_mbrUl; }
			internal set { m_mbrUl = value; }
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor,
			DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			MtuSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Rat =
				(AbmRadioAccessTechnology) DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
			QciOrTrafficClassOrDelayClass = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			GbrDlOrMtc = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			GbrUl = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			MbrDlOrPtc = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			MbrUl = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}
	}
}
