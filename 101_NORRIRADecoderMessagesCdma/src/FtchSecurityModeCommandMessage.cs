using System;
using NORRIRA.Decoder.Framework;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
	[Serializable]
	[Message((MessageIdentity)25643)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(43, typeof(Layer3FtchMessage))]
    [global::System.ComponentModel.DisplayName("Security Mode Command Message")]
	public class FtchSecurityModeCommandMessage : Layer3FtchMessage
	{
		ReadOnlyCollection<NUM_RECS_ARRAYElement> m_nUM_RECS_ARRAY;
		IeConditionalCdmaLayer2Header_FTCH bfh;
		byte bfi;
		TagINCL_USE_TIME bfj;
		byte bfk;
		byte bfl;
		TagINCL_D_SIG_ENCRYPT_MODE bfm;
		byte bfn;
		TagINCL_C_SIG_ENCRYPT_MODE_INCL bfo;
		IeConditionalCrc16Bits bfp;
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) { return DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchSecurityModeCommandMessage)); }
		protected new static Message CreateMessage(MessageIdentity identity, Frame data){
			return new FtchSecurityModeCommandMessage(identity, data);
		}
		protected FtchSecurityModeCommandMessage(MessageIdentity identity, Frame data) : base(identity, data) {}


		// Simple Type IeConditionalCdmaLayer2Header_FTCH
		public IeConditionalCdmaLayer2Header_FTCH layer2Block
		{
			get { return bfh; }
			internal set { bfh = value; }
		}


		// Uint 1
		public byte USE_TIME
		{
			get { return bfi; }
			internal set { bfi = value; }
		}

		// Compound Type TagINCL_USE_TIME
		public TagINCL_USE_TIME OptionalINCL_USE_TIME
		{
			get { return bfj; }
			internal set { bfj = value; }
		}


		// Uint 3
		public byte D_SIG_ENCRYPT_MODE
		{
			get { return bfk; }
			internal set { bfk = value; }
		}


		// Uint 3
		public byte NUM_RECS
		{
			get { return bfl; }
			internal set { bfl = value; }
		}

		// Array NUM_RECS_ARRAYElement
		public ReadOnlyCollection<NUM_RECS_ARRAYElement> NUM_RECS_ARRAY
		{
			get { if (m_nUM_RECS_ARRAY == null) m_nUM_RECS_ARRAY = new ReadOnlyCollection<NUM_RECS_ARRAYElement>(new List<NUM_RECS_ARRAYElement>()); return m_nUM_RECS_ARRAY; }
			internal set { m_nUM_RECS_ARRAY = value; }
		}

		// Compound Type TagINCL_D_SIG_ENCRYPT_MODE
		public TagINCL_D_SIG_ENCRYPT_MODE OptionalINCL_D_SIG_ENCRYPT_MODE
		{
			get { return bfm; }
			internal set { bfm = value; }
		}


		// Uint 1
		public byte C_SIG_ENCRYPT_MODE_INCL
		{
			get { return bfn; }
			internal set { bfn = value; }
		}

		// Compound Type TagINCL_C_SIG_ENCRYPT_MODE_INCL
		public TagINCL_C_SIG_ENCRYPT_MODE_INCL OptionalINCL_C_SIG_ENCRYPT_MODE_INCL
		{
			get { return bfo; }
			internal set { bfo = value; }
		}


		// Simple Type IeConditionalCrc16Bits
		public IeConditionalCrc16Bits CRC
		{
			get { return bfp; }
			internal set { bfp = value; }
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Decode embedded messages and compound ies
			base.DecodeMessage(frame, cursor, context);

			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
			try
			{
 				{
    				IeConditionalCdmaLayer2Header_FTCH value = new IeConditionalCdmaLayer2Header_FTCH();
					value.Decode(frame, cursor, context);
					layer2Block = value;
				}

				USE_TIME = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if (USE_TIME == 1)
				{
    				TagINCL_USE_TIME value = new TagINCL_USE_TIME();
					value.Decode(frame, cursor, context);
					OptionalINCL_USE_TIME = value;
				}

				D_SIG_ENCRYPT_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

				NUM_RECS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

 				{
					int _nUM_RECS_ARRAYMaxCount = NUM_RECS;
					if (_nUM_RECS_ARRAYMaxCount > 8) _nUM_RECS_ARRAYMaxCount = 8;
					var _array = new List<NUM_RECS_ARRAYElement>(_nUM_RECS_ARRAYMaxCount);
					int _nUM_RECS_ARRAYIndex = 0;
					while (_nUM_RECS_ARRAYIndex < 8 && _nUM_RECS_ARRAYIndex < NUM_RECS)
					{
						var _element = new NUM_RECS_ARRAYElement();
						_element.Decode(frame, cursor, context);
						_array.Add(_element);
						++_nUM_RECS_ARRAYIndex;
					}
					NUM_RECS_ARRAY = new ReadOnlyCollection<NUM_RECS_ARRAYElement>(_array);
				}

				if (D_SIG_ENCRYPT_MODE != 0)
				{
    				TagINCL_D_SIG_ENCRYPT_MODE value = new TagINCL_D_SIG_ENCRYPT_MODE();
					value.Decode(frame, cursor, context);
					OptionalINCL_D_SIG_ENCRYPT_MODE = value;
				}

				C_SIG_ENCRYPT_MODE_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if (C_SIG_ENCRYPT_MODE_INCL == 1)
				{
    				TagINCL_C_SIG_ENCRYPT_MODE_INCL value = new TagINCL_C_SIG_ENCRYPT_MODE_INCL();
					value.Decode(frame, cursor, context);
					OptionalINCL_C_SIG_ENCRYPT_MODE_INCL = value;
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}

			{
    			IeConditionalCrc16Bits value = new IeConditionalCrc16Bits();
				value.Decode(frame, cursor, context);
				CRC = value;
			}
		}



        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_USE_TIME
        {
            IeACTION_TIME bfq;
            // Simple Type IeACTION_TIME
            public IeACTION_TIME ACTION_TIME
            {
                get { return bfq; }
                internal set { bfq = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
		        IeACTION_TIME value = new IeACTION_TIME();
		        value.Decode(frame, cursor, context);
		        ACTION_TIME = value;
	        }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class NUM_RECS_ARRAYElement
        {
            byte bfr;
            // Uint 8
            public byte CON_REF
            {
                get { return bfr; }
                internal set { bfr = value; }
            }
            byte bfs;
            // Uint 3
            public byte UI_ENCRYPT_MODE
            {
                get { return bfs; }
                internal set { bfs = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
				CON_REF = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

				UI_ENCRYPT_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
	        }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_D_SIG_ENCRYPT_MODE
        {
            byte bft;
            // Uint 3
            public byte ENC_KEY_SIZE
            {
                get { return bft; }
                internal set { bft = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
				ENC_KEY_SIZE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
	        }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_C_SIG_ENCRYPT_MODE_INCL
        {
            byte bfu;
            // Uint 3
            public byte C_SIG_ENCRYPT_MODE
            {
                get { return bfu; }
                internal set { bfu = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
				C_SIG_ENCRYPT_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
	        }
        }
	}
}
