namespace NORRIRA.Decoder.Messages.Quavilor
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;

	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.MN_QUAVILOR_COMMON_MESSAGE_CELL_INFORMATION_IND)]
	[ParentMessage(new Byte[] { 0x01, 0x01 }, typeof(QuavilorMessage))]
	[DisplayName("Common Cell Information Message")]
	public class QuavilorCommonCellInformationMessage : QuavilorMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorCommonCellInformationMessage));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QuavilorCommonCellInformationMessage(identity, data);
		}
		protected QuavilorCommonCellInformationMessage(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		private IeTimestamp _timestamp;
		/// <summary>
		/// Timestamp
		/// </summary>
		public IeTimestamp timestamp
		{
			get
			{
				return _timestamp;
			}
			internal set
			{
				_timestamp = value;
			}
		}
		private IeQuavilorPlmnIdentity _Plmn;
		/// <summary>
		/// PLMN
		/// </summary>
		public IeQuavilorPlmnIdentity Plmn
		{
			get
			{
				return _Plmn;
			}
			internal set
			{
				_Plmn = value;
			}
		}
		private Int16 _RxPower_x100 = 0;
		/// <summary>
		/// [x100] Reveiced Rx power, -85
		/// </summary>
		public Int16 RxPower_x100
		{
			get
			{
				return _RxPower_x100;
			}
			internal set
			{
				_RxPower_x100 = value;
			}
		}
		private Int16 _TxPower_x100 = 0;
		/// <summary>
		/// [x100] UE Transmit power in dBm.
		/// </summary>
		public Int16 TxPower_x100
		{
			get
			{
				return _TxPower_x100;
			}
			internal set
			{
				_TxPower_x100 = value;
			}
		}
		private IeServingCellInfo _ServingCellInfo;
		/// <summary>
		/// IeServingCellInfo
		/// </summary>
		public IeServingCellInfo ServingCellInfo
		{
			get
			{
				return _ServingCellInfo;
			}
			internal set
			{
				_ServingCellInfo = value;
			}
		}
		private Byte _NeighborCellNum = 0;
		/// <summary>
		/// Number of neighbor cells.
		/// </summary>
		public Byte NeighborCellNum
		{
			get
			{
				return _NeighborCellNum;
			}
			internal set
			{
				_NeighborCellNum = value;
			}
		}
		private ReadOnlyCollection<IeNeighborCellInfo> m_neighborCells = null;
		public ReadOnlyCollection<IeNeighborCellInfo> NeighborCells
		{
			get
			{
				if (m_neighborCells == null)
				{
					m_neighborCells = new ReadOnlyCollection<IeNeighborCellInfo>(new List<IeNeighborCellInfo>());
				}

				return m_neighborCells;
			}
			internal set
			{
				m_neighborCells = value;
			}
		}

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeTimestamp timestamp = new IeTimestamp();
            timestamp.Decode(frame, cursor, context);
            this.timestamp = timestamp;

            IeQuavilorPlmnIdentity plmn = new IeQuavilorPlmnIdentity();
            plmn.Decode(frame, cursor, context);
            this.Plmn = plmn;

            this.RxPower_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);

            this.TxPower_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);

            IeServingCellInfo servingCellInfo = new IeServingCellInfo();
            servingCellInfo.Decode(frame, cursor, context);
            this.ServingCellInfo = servingCellInfo;

            NeighborCellNum = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            int neighborCount = NeighborCellNum;
            if( neighborCount > 256 ) neighborCount = 256;
            List<IeNeighborCellInfo> value = new List<IeNeighborCellInfo>(neighborCount);
            for( int i = 0; i < neighborCount; i++ )
            {
                IeNeighborCellInfo inCell= new IeNeighborCellInfo();
                inCell.Decode(frame, cursor, context);
                value.Add(inCell);
            }
            NeighborCells = new ReadOnlyCollection<IeNeighborCellInfo>(value);

            return;
        }
    }
}
