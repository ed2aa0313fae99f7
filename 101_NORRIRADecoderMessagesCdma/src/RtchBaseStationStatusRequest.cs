namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
	/// <para>
	/// This Message provides the requirements functional block for Base Station Status Request Reverse channel.<br />
	/// Associated Identifier Bits:000110101110101 <br />
	/// Associated Acronym:RTC-BSSRq <br />
	/// </para>
	/// <para>
	/// Message Direction: Reverse <br />
	/// Role: BTS <br />
	/// Category: Signaling <br />
	/// Content Source: Forward Traffic Messages <br />
	/// Reception/Reporting: Not Applicable <br />
	/// </para>
	/// Message FBR References:
	/// <list>
	/// <item><a href="86B">86B<a href="C1.001 v6.0"> C1.001 v6.0</a></a></item>
	/// </list>
	/// </summary>


	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Base Station Status Request")]
	[MessageAttribute((MessageIdentity)24872)]
	[ParentMessage(40, typeof(Layer3RtchMessage))]
	
	public class RtchBaseStationStatusRequest : Layer3RtchMessage
	{
		
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(RtchBaseStationStatusRequest));
		}
		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new RtchBaseStationStatusRequest(identity, data);
		}



		protected RtchBaseStationStatusRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}

		#region Attribute

		IeConditionalCdmaLayer2RtchHeader fta;
		/// <summary>
		/// Layer 2 header of reverse channel message (0 or 16 bits)
		/// </summary>
		public IeConditionalCdmaLayer2RtchHeader layer2Block
		{
			internal set
			{
				fta = value;
			}
			get
			{
				return fta;
			}
		}

		byte ftb;
		/// <summary>
		/// Field Length:8 bits
		/// </summary>
		public byte QUAL_INFO_TYPE
		{
			internal set
			{
				ftb = value;
			}
			get
			{
				return ftb;
			}
		}

		byte ftc;
		/// <summary>
		/// Field Length:3 bits
		/// </summary>
		public byte QUAL_INFO_LEN
		{
			internal set
			{
				ftc = value;
			}
			get
			{
				return ftc;
			}
		}

		TagQUAL_INFO_TYPE_00000001 ftd;
		public TagQUAL_INFO_TYPE_00000001 OptionalQUAL_INFO_TYPE_00000001
		{
			internal set
			{
				ftd = value;
			}
			get
			{
				return ftd;
			}
		}

		TagQUAL_INFO_TYPE_00000010 fte;
		public TagQUAL_INFO_TYPE_00000010 OptionalQUAL_INFO_TYPE_00000010
		{
			internal set
			{
				fte = value;
			}
			get
			{
				return fte;
			}
		}

		byte ftf;
		/// <summary>
		/// Field Length:4 bits
		/// </summary>
		public byte NUM_RECORD
		{
			internal set
			{
				ftf = value;
			}
			get
			{
				return ftf;
			}
		}
		ReadOnlyCollection<NUM_RECORD_ARRAYElement> m_nUM_RECORD_ARRAY;
		public ReadOnlyCollection<NUM_RECORD_ARRAYElement> NUM_RECORD_ARRAY
		{
			internal set
			{
				m_nUM_RECORD_ARRAY = value;
			}
			get
			{
				if (m_nUM_RECORD_ARRAY == null)
				{
					m_nUM_RECORD_ARRAY = new ReadOnlyCollection<NUM_RECORD_ARRAYElement>(new List<NUM_RECORD_ARRAYElement>());
				}
				return m_nUM_RECORD_ARRAY;
			}
		}

		IeConditionalCrc16Bits ftg;
		public IeConditionalCrc16Bits CRC
		{
			internal set
			{
				ftg = value;
			}
			get
			{
				return ftg;
			}
		}

		#region Helper structures

		/// <summary>
		/// Provides helper structures for decoding and
		/// containing a conditional IE logic group.
		/// </summary>
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagQUAL_INFO_TYPE_00000001
		{
			byte fth;
			public byte BAND_CLASS
			{
				internal set
				{
					fth = value;
				}
				get
				{
					return fth;
				}
			}

			byte fti;
			/// <summary>
			/// Field Length:3 bits
			/// </summary>
			public byte RESERVED
			{
				internal set
				{
					fti = value;
				}
				get
				{
					return fti;
				}
			}
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				BAND_CLASS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			}
		}


		/// <summary>
		/// Provides helper structures for decoding and
		/// containing a conditional IE logic group.
		/// </summary>
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagQUAL_INFO_TYPE_00000010
		{
			byte ftj;
			public byte BAND_CLASS
			{
				internal set
				{
					ftj = value;
				}
				get
				{
					return ftj;
				}
			}
			byte ftk;
			public byte OP_MODE
			{
				internal set
				{
					ftk = value;
				}
				get
				{
					return ftk;
				}
			}

			byte ftl;
			/// <summary>
			/// Field Length:3 bits
			/// </summary>
			public byte RESERVED
			{
				internal set
				{
					ftl = value;
				}
				get
				{
					return ftl;
				}
			}
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				BAND_CLASS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				OP_MODE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			}
		}


		/// <summary>
		/// Provides helper structures for decoding and
		/// containing a composite logic group.
		/// </summary>
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class NUM_RECORD_ARRAYElement
		{
			/// <summary>
			/// Field Length:8 bits
			/// </summary>
			byte ftm;
			public byte RECORD_TYPE
			{
				internal set
				{
					ftm = value;
				}
				get
				{
					return ftm;
				}
			}

			/// <summary>
			/// Field Length:8 bits
			/// </summary>
			byte ftn;
			public byte RECORD_LENGTH
			{
				internal set
				{
					ftn = value;
				}
				get
				{
					return ftn;
				}
			}
			TagRECORD_TYPE_00000000 fto;
			public TagRECORD_TYPE_00000000 OptionalRECORD_TYPE_00000000
			{
				internal set
				{
					fto = value;
				}
				get
				{
					return fto;
				}
			}
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				RECORD_TYPE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				RECORD_LENGTH = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				cursor.PushBitLimit((RECORD_LENGTH * 8));
				try
				{
					if (RECORD_TYPE == (byte)0)
					{
						TagRECORD_TYPE_00000000 element = new TagRECORD_TYPE_00000000();
						element.Decode(frame, cursor, context);
						OptionalRECORD_TYPE_00000000 = element;
					}
				}
				finally
				{
					cursor.PopBitLimit();
				}
			}


			#region Helper structures of NUM_RECORD_ARRAYElement

			/// <summary>
			/// Provides helper structures for decoding and
			/// containing a conditional IE logic group.
			/// </summary>
			[Serializable()]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagRECORD_TYPE_00000000
			{
				ReadOnlyCollection<ushort> m_nUM_PILOTS_ARRAY;
				byte ftp;
				public byte NUM_PILOTS
				{
					internal set
					{
						ftp = value;
					}
					get
					{
						return ftp;
					}
				}
				public ReadOnlyCollection<ushort> NUM_PILOTS_ARRAY
				{
					internal set
					{
						m_nUM_PILOTS_ARRAY = value;
					}
					get
					{
						if (m_nUM_PILOTS_ARRAY == null)
						{
							m_nUM_PILOTS_ARRAY = new ReadOnlyCollection<ushort>(new List<ushort>());
						}
						return m_nUM_PILOTS_ARRAY;
					}
				}

				byte ftq;
				/// <summary>
				/// Field Length:1 bits
				/// </summary>
				public byte SID_NID_REQ
				{
					internal set
					{
						ftq = value;
					}
					get
					{
						return ftq;
					}
				}
				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
					NUM_PILOTS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
					SID_NID_REQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					List<ushort> collection = new List<ushort>(NUM_PILOTS > 16 ? 16 : NUM_PILOTS);
					for (int index = 0; index < 16 && index < NUM_PILOTS; index++)
					{
						collection.Add((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9));
					}
					NUM_PILOTS_ARRAY = new ReadOnlyCollection<ushort>(collection);
				}
			}

			#endregion
		}

		#endregion

		#region Decode logic

		/// <summary>
		/// Decodes the message.
		/// </summary>
		/// <param name="frame">The DataFrame containing the message payload to decode.</param>
		/// <param name="cursor">The Cursor contains the decode position.
		/// Must be moved along for all reads before returning.</param>
		/// <param name="context">The decoding context containing additional information about the message.</param>
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2((16 - 0), cursor.BitsLeft, context));
			// Decode Layer 2.
			try
			{
				IeConditionalCdmaLayer2RtchHeader element8 = new IeConditionalCdmaLayer2RtchHeader();
				element8.Decode(frame, cursor, context);
				layer2Block = element8;
				QUAL_INFO_TYPE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				QUAL_INFO_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				cursor.PushBitLimit((QUAL_INFO_LEN * 8));
				try
				{
					if (QUAL_INFO_TYPE == (byte)1)
					{
						TagQUAL_INFO_TYPE_00000001 element18 = new TagQUAL_INFO_TYPE_00000001();
						element18.Decode(frame, cursor, context);
						OptionalQUAL_INFO_TYPE_00000001 = element18;
					}
					else if (QUAL_INFO_TYPE == (byte)2)
					{
						TagQUAL_INFO_TYPE_00000010 element19 = new TagQUAL_INFO_TYPE_00000010();
						element19.Decode(frame, cursor, context);
						OptionalQUAL_INFO_TYPE_00000010 = element19;
					}
				}
				finally
				{
					cursor.PopBitLimit();
				}
				NUM_RECORD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				int actualMaximumNumberOfElements = NUM_RECORD > 16 ? 16 : NUM_RECORD;
				List<NUM_RECORD_ARRAYElement> collection = new List<NUM_RECORD_ARRAYElement>(actualMaximumNumberOfElements);
				for (int i = 0; i < 16 && i < NUM_RECORD; i++)
				{
					NUM_RECORD_ARRAYElement element = new NUM_RECORD_ARRAYElement();
					element.Decode(frame, cursor, context);
					collection.Add(element);
				}
				NUM_RECORD_ARRAY = new ReadOnlyCollection<NUM_RECORD_ARRAYElement>(collection);
			}
			finally
			{
				cursor.PopBitLimit();
			}

			IeConditionalCrc16Bits element20 = new IeConditionalCrc16Bits();
			element20.Decode(frame, cursor, context);
			CRC = element20;
		}
		#endregion


		#endregion

	}
}
