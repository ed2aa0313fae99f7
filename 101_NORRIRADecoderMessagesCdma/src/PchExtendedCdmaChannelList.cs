using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.Cdma
{
    #region M_PchExtendedCdmaChannelList
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage((byte)27, typeof(Layer3PchMessage)), Message(MessageIdentity.PchExtendedCdmaChannelList), DisplayName("Extended CDMA Channel List")]
    public class PchExtendedCdmaChannelList : Layer3PchMessage
    {
		ushort m_pILOT_PN;
		byte m_cONFIG_MSG_SEQ;
		byte m_nUM_FREQ;
		ReadOnlyCollection<ushort> m_cDMA_FREQ_ARRAY;
		byte m_rC_QPCH_SEL_INCL;
		TagINCL_RC_QPCH_SEL_INCL m_optionalINCL_RC_QPCH_SEL_INCL;
		TagRevA m_optionalRevA;
		IeConditionalCrc30Bits m_cRC;
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{

			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PchExtendedCdmaChannelList));
		}
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PchExtendedCdmaChannelList(identity, data);
		}
		protected PchExtendedCdmaChannelList(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		public ushort PILOT_PN { get { return m_pILOT_PN; } internal set { m_pILOT_PN = value; } }
		public byte CONFIG_MSG_SEQ { get { return m_cONFIG_MSG_SEQ; } internal set { m_cONFIG_MSG_SEQ = value; } }
		public byte NUM_FREQ { get { return m_nUM_FREQ; } internal set { m_nUM_FREQ = value; } }
		public ReadOnlyCollection<ushort> CDMA_FREQ_ARRAY { get { return m_cDMA_FREQ_ARRAY ?? (m_cDMA_FREQ_ARRAY = new ReadOnlyCollection<ushort>(new List<ushort>())); } internal set { m_cDMA_FREQ_ARRAY = value; } }
		public byte RC_QPCH_SEL_INCL { get { return m_rC_QPCH_SEL_INCL; } internal set { m_rC_QPCH_SEL_INCL = value; } }
		public TagINCL_RC_QPCH_SEL_INCL OptionalINCL_RC_QPCH_SEL_INCL { get { return m_optionalINCL_RC_QPCH_SEL_INCL; } internal set { m_optionalINCL_RC_QPCH_SEL_INCL = value; } }
		public TagRevA OptionalRevA { get { return m_optionalRevA; } internal set { m_optionalRevA = value; } }
		public IeConditionalCrc30Bits CRC { get { return m_cRC; } internal set { m_cRC = value; } }
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
			try
			{
				PILOT_PN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
				CONFIG_MSG_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
				NUM_FREQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				List<ushort> cDMA_FREQ_ARRAY = new List<ushort>(NUM_FREQ > 16 ? 16 : NUM_FREQ);
				for (int i = 0; i < 16 && i < NUM_FREQ; i++)
				{
					cDMA_FREQ_ARRAY.Add((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11));
				}
				CDMA_FREQ_ARRAY = new ReadOnlyCollection<ushort>(cDMA_FREQ_ARRAY);
				RC_QPCH_SEL_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if (RC_QPCH_SEL_INCL == 1)
				{
					TagINCL_RC_QPCH_SEL_INCL optionalINCL_RC_QPCH_SEL_INCL = new TagINCL_RC_QPCH_SEL_INCL();
					optionalINCL_RC_QPCH_SEL_INCL.Decode(frame, cursor, context, NUM_FREQ);
					OptionalINCL_RC_QPCH_SEL_INCL = optionalINCL_RC_QPCH_SEL_INCL;
				}
				if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)
				{
					TagRevA optionalRevA = new TagRevA();
					optionalRevA.Decode(frame, cursor, context, NUM_FREQ);
					OptionalRevA = optionalRevA;
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
			IeConditionalCrc30Bits eD_ConditionalCrc30Bits = new IeConditionalCrc30Bits();
			eD_ConditionalCrc30Bits.Decode(frame, cursor, context);
			CRC = eD_ConditionalCrc30Bits;
		}

        #region M_RC_QPCH_SEL_INCL_TagINCL_RC_QPCH_SEL_INCL
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_RC_QPCH_SEL_INCL 
        {
			ReadOnlyCollection<byte> m_rC_QPCH_HASH_IND_ARRAY;
			public ReadOnlyCollection<byte> RC_QPCH_HASH_IND_ARRAY { get { return m_rC_QPCH_HASH_IND_ARRAY ?? (m_rC_QPCH_HASH_IND_ARRAY = new ReadOnlyCollection<byte>(new List<byte>())); } internal set { m_rC_QPCH_HASH_IND_ARRAY = value; } }
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NUM_FREQ)
			{
				List<byte> hash_ind_array = new List<byte>((NUM_FREQ > 16) ? 16 : NUM_FREQ);
				int i = 0;
				while (i < 16 && i < NUM_FREQ)
				{
					hash_ind_array.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
					i++;
				}
				RC_QPCH_HASH_IND_ARRAY = new ReadOnlyCollection<byte>(hash_ind_array);
			}
        }
        #endregion

        #region RevA_TagRevA
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRevA 
        {
			byte m_tD_SEL_INCL;
			TagINCL_TD_SEL_INCL m_optionalINCL_TD_SEL_INCL;
			public byte TD_SEL_INCL { get { return m_tD_SEL_INCL; } internal set { m_tD_SEL_INCL = value; } }
			public TagINCL_TD_SEL_INCL OptionalINCL_TD_SEL_INCL { get { return m_optionalINCL_TD_SEL_INCL; } internal set { m_optionalINCL_TD_SEL_INCL = value; } }
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NUM_FREQ)
			{
				TD_SEL_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if (TD_SEL_INCL == 1)
				{
					TagINCL_TD_SEL_INCL optionalINCL_TD_SEL_INCL = new TagINCL_TD_SEL_INCL();
					optionalINCL_TD_SEL_INCL.Decode(frame, cursor, context, NUM_FREQ);
					OptionalINCL_TD_SEL_INCL = optionalINCL_TD_SEL_INCL;
				}
			}

            #region INCL_TD_SEL_INCL_TagINCL_TD_SEL_INCL
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_TD_SEL_INCL 
            {
				byte m_tD_MODE;
				ReadOnlyCollection<TD_SEL_INCL_ARRAYElement> m_tD_SEL_INCL_ARRAY;
				public byte TD_MODE { get { return m_tD_MODE; } internal set { m_tD_MODE = value; } }
				public ReadOnlyCollection<TD_SEL_INCL_ARRAYElement> TD_SEL_INCL_ARRAY { get { return m_tD_SEL_INCL_ARRAY ?? (m_tD_SEL_INCL_ARRAY = new ReadOnlyCollection<TD_SEL_INCL_ARRAYElement>(new List<TD_SEL_INCL_ARRAYElement>())); } internal set { m_tD_SEL_INCL_ARRAY = value; } }
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NUM_FREQ)
				{
					TD_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
					int i = 0;
					List<TD_SEL_INCL_ARRAYElement> list = new List<TD_SEL_INCL_ARRAYElement>((NUM_FREQ > 16) ? 16 : NUM_FREQ);
					while (i < 16 && i < NUM_FREQ)
					{
						TD_SEL_INCL_ARRAYElement item = new TD_SEL_INCL_ARRAYElement();
						item.Decode(frame, cursor, context);
						list.Add(item);
						i++;
					}
					TD_SEL_INCL_ARRAY = new ReadOnlyCollection<TD_SEL_INCL_ARRAYElement>(list);
				}

                #region TD_SEL_INCL_ARRAYElement_TD_SEL_INCL_ARRAYElement
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TD_SEL_INCL_ARRAYElement 
                {
					byte m_tD_HASH_IND;
					TagINCL_TD_HASH_IND m_optionalINCL_TD_HASH_IND;
					public byte TD_HASH_IND { get { return m_tD_HASH_IND; } internal set { m_tD_HASH_IND = value; } }
					public TagINCL_TD_HASH_IND OptionalINCL_TD_HASH_IND { get { return m_optionalINCL_TD_HASH_IND; } internal set { m_optionalINCL_TD_HASH_IND = value; } }
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						TD_HASH_IND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						if (TD_HASH_IND == 1)
						{
							TagINCL_TD_HASH_IND optionalINCL_TD_HASH_IND = new TagINCL_TD_HASH_IND();
							optionalINCL_TD_HASH_IND.Decode(frame, cursor, context);
							OptionalINCL_TD_HASH_IND = optionalINCL_TD_HASH_IND;
						}
					}

                    #region TD_HASH_IND_TagINCL_TD_HASH_IND
                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagINCL_TD_HASH_IND 
                    {
						byte m_tD_POWER_LEVEL;
						public byte TD_POWER_LEVEL { get { return m_tD_POWER_LEVEL; } internal set { m_tD_POWER_LEVEL = value; } }
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							TD_POWER_LEVEL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
						}
                    }
                    #endregion
                    public TD_SEL_INCL_ARRAYElement()
                    {
                    }
                }
                #endregion
                public TagINCL_TD_SEL_INCL()
                {
                }
            }
            #endregion
            public TagRevA()
            {
            }
        }
        #endregion
    }
    #endregion
}
