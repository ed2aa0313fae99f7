using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Tup
{
	#region Auto Generated Message Class Declaration For : SmfScanNeighborRpt

	/// <summary>MSG_GROUP_SMF MSG_NAME_SMF_SCAN_NEIGHBOR_RPT</summary>
	[Serializable]
	[System.ComponentModel.DisplayName("Scan Neighbor Report")]
	[MessageAttribute(MessageIdentity.SmfScanNeighborRpt)]
	[ParentMessageAttribute(new byte []  { 0x50, 0x85 }, typeof(GenericIframe))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class SmfScanNeighborRpt: GenericIframe
	{
	#region Public Properties
		/// <summary> Data Member </summary>
		/// <parent>SmfScanNeighborRpt</parent>
		[System.ComponentModel.Browsable(false)]
		[ReadOnly(true)]
		public TagTIMESTAMP OptionalTIMESTAMP
		{
			get { return m_OptionalTIMESTAMP; }
			internal set { m_OptionalTIMESTAMP = value; }
		}
		/// <summary> Data Member </summary>
		/// <parent>SmfScanNeighborRpt</parent>
		[System.ComponentModel.Browsable(false)]
		[ReadOnly(true)]
		public ReadOnlyCollection<IeTupSignalStrengthValue8Bit> ScanData
		{
			get
			{
				if (m_scanData == null)
				{
					m_scanData = new ReadOnlyCollection<IeTupSignalStrengthValue8Bit>(new List<IeTupSignalStrengthValue8Bit>());
				}
				return m_scanData;
			}
			internal set { m_scanData = value; }
		}
	#endregion

	#region Public Methods
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			if((this.ProducerIdentity != NORRIRA.IdentityRepository.ProducerIdentity.SmfProgram) && (this.ProducerIdentity != NORRIRA.IdentityRepository.ProducerIdentity.ShoProgram))
			{
				TagTIMESTAMP TAGTIMESTAMP = new TagTIMESTAMP();
				TAGTIMESTAMP.Decode(frame, cursor, context);
				OptionalTIMESTAMP = TAGTIMESTAMP;
			}
			List<IeTupSignalStrengthValue8Bit> vList43 = new List<IeTupSignalStrengthValue8Bit>(32);
			int i = 0;
			while ((i < 32) && (cursor.BitsLeft >= 8))
			{
				IeTupSignalStrengthValue8Bit IeTupSignalStrengthValue8BitEntry = new IeTupSignalStrengthValue8Bit();
				IeTupSignalStrengthValue8BitEntry.Decode(frame, cursor, context);
				{
					vList43.Add(IeTupSignalStrengthValue8BitEntry);
				}
				i++;
			}
			ScanData = new ReadOnlyCollection<IeTupSignalStrengthValue8Bit>(vList43);
		}
	#endregion

	#region Public Methods
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) 
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(SmfScanNeighborRpt));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new SmfScanNeighborRpt(identity, data);
		}
		protected SmfScanNeighborRpt(MessageIdentity identity, Frame data) : base(identity, data){}
	#endregion

	#region Member Variables
		/// <summary> Data Member </summary>
		private ReadOnlyCollection<IeTupSignalStrengthValue8Bit> m_scanData;
		/// <summary> Data Member </summary>
		private TagTIMESTAMP m_OptionalTIMESTAMP;
	#endregion

	#region Section for All Children Classes
		/// <parent cref="SmfScanNeighborRpt">SmfScanNeighborRpt</parent>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagTIMESTAMP
		{
			/// <summary> Data Member </summary>
			public uint timeStamp
			{
				get { return m_timeStamp; }
				internal set { m_timeStamp = value; }
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				timeStamp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			}
			private uint m_timeStamp;
		}
	#endregion
	}

	#endregion
}
