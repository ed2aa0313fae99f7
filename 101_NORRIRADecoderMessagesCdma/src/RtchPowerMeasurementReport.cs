using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
	/// <summary>
	/// Power Measurement Report
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage((byte) 6, typeof (Layer3RtchMessage))]
	[Message((MessageIdentity) 24838)]
	[DisplayName("Power Measurement Report")]
	public class RtchPowerMeasurementReport : Layer3RtchMessage
	{
		#region Fields

		private ReadOnlyCollection<byte> m_pILOT_STRENGTH_ARRAY;
		private IeConditionalCdmaLayer2RtchHeader m_layer2Block; // layer2Block : IeConditionalCdmaLayer2RtchHeader
		private byte m_eRRORS_DETECTED; // ERRORS_DETECTED : Byte
		private ushort m_pWR_MEAS_FRAMES; // PWR_MEAS_FRAMES : UInt16
		private byte m_lAST_HDM_SEQ; // LAST_HDM_SEQ : Byte
		private byte m_nUM_PILOTS; // NUM_PILOTS : Byte
		private TagINCL_DCCH_PWR_MEAS_INCL m_optionalINCL_DCCH_PWR_MEAS_INCL; // OptionalINCL_DCCH_PWR_MEAS_INCL : TagINCL_DCCH_PWR_MEAS_INCL
		private byte m_sCH_PWR_MEAS_INCL; // SCH_PWR_MEAS_INCL : Byte
		private TagINCL_SCH_PWR_MEAS_INCL m_optionalINCL_SCH_PWR_MEAS_INCL; // OptionalINCL_SCH_PWR_MEAS_INCL : TagINCL_SCH_PWR_MEAS_INCL
		private IeConditionalCrc16Bits m_cRC; // CRC : IeConditionalCrc16Bits
		private byte m_dCCH_PWR_MEAS_INCL; // DCCH_PWR_MEAS_INCL : Byte

		#endregion

		#region Message creation

		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof (RtchPowerMeasurementReport));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new RtchPowerMeasurementReport(identity, data);
		}

		#endregion

		#region Constructor

		protected RtchPowerMeasurementReport(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		#endregion

		#region Message field accessor properties

		public IeConditionalCdmaLayer2RtchHeader layer2Block
		{
			get { return this.m_layer2Block; }
			internal set { this.m_layer2Block = value; }
		}
		public byte ERRORS_DETECTED
		{
			get { return this.m_eRRORS_DETECTED; }
			internal set { this.m_eRRORS_DETECTED = value; }
		}
		public ushort PWR_MEAS_FRAMES
		{
			get { return this.m_pWR_MEAS_FRAMES; }
			internal set { this.m_pWR_MEAS_FRAMES = value; }
		}
		public byte LAST_HDM_SEQ
		{
			get { return this.m_lAST_HDM_SEQ; }
			internal set { this.m_lAST_HDM_SEQ = value; }
		}
		public byte NUM_PILOTS
		{
			get { return this.m_nUM_PILOTS; }
			internal set { this.m_nUM_PILOTS = value; }
		}
		public ReadOnlyCollection<byte> PILOT_STRENGTH_ARRAY
		{
			get
			{
				if (this.m_pILOT_STRENGTH_ARRAY == null)
					this.m_pILOT_STRENGTH_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
				return this.m_pILOT_STRENGTH_ARRAY;
			}
			internal set { this.m_pILOT_STRENGTH_ARRAY = value; }
		}
		public byte DCCH_PWR_MEAS_INCL
		{
			get { return this.m_dCCH_PWR_MEAS_INCL; }
			internal set { this.m_dCCH_PWR_MEAS_INCL = value; }
		}
		public TagINCL_DCCH_PWR_MEAS_INCL OptionalINCL_DCCH_PWR_MEAS_INCL
		{
			get { return this.m_optionalINCL_DCCH_PWR_MEAS_INCL; }
			internal set { this.m_optionalINCL_DCCH_PWR_MEAS_INCL = value; }
		}
		public byte SCH_PWR_MEAS_INCL
		{
			get { return this.m_sCH_PWR_MEAS_INCL; }
			internal set { this.m_sCH_PWR_MEAS_INCL = value; }
		}
		public TagINCL_SCH_PWR_MEAS_INCL OptionalINCL_SCH_PWR_MEAS_INCL
		{
			get { return this.m_optionalINCL_SCH_PWR_MEAS_INCL; }
			internal set { this.m_optionalINCL_SCH_PWR_MEAS_INCL = value; }
		}
		public IeConditionalCrc16Bits CRC
		{
			get { return this.m_cRC; }
			internal set { this.m_cRC = value; }
		}

		#endregion

		#region DecodeMessage

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));

			try
			{
				{
					var _temp = new IeConditionalCdmaLayer2RtchHeader();
					_temp.Decode(frame, cursor, context);
					layer2Block = _temp;
				}

				ERRORS_DETECTED = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				PWR_MEAS_FRAMES = (ushort) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
				LAST_HDM_SEQ = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				NUM_PILOTS = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

				var innerData = new List<byte>(NUM_PILOTS > 16 ? 16 : NUM_PILOTS);
				for (var i = 0; i < 16 && i < NUM_PILOTS; i++)
					innerData.Add((byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
				PILOT_STRENGTH_ARRAY = new ReadOnlyCollection<byte>(innerData);

				DCCH_PWR_MEAS_INCL = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if(DCCH_PWR_MEAS_INCL == 1)
				{
					var _temp = new TagINCL_DCCH_PWR_MEAS_INCL();
					_temp.Decode(frame, cursor, context);
					OptionalINCL_DCCH_PWR_MEAS_INCL = _temp;
				}
				SCH_PWR_MEAS_INCL = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if(SCH_PWR_MEAS_INCL == 1)
				{
					var _temp = new TagINCL_SCH_PWR_MEAS_INCL();
					_temp.Decode(frame, cursor, context);
					OptionalINCL_SCH_PWR_MEAS_INCL = _temp;
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}

			var _temp1 = new IeConditionalCrc16Bits();
			_temp1.Decode(frame, cursor, context);
			CRC = _temp1;
		}

		#endregion

		#region Nested message field types

		/// <summary>
		/// DCCH_PWR_MEAS Optional Include Tag Structure. Will be Present when DCCH_PWR_MEAS_INCL is set to '1'.
		/// </summary>
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagINCL_DCCH_PWR_MEAS_INCL
		{
			#region Fields

			private ushort m_dCCH_PWR_MEAS_FRAMES; // DCCH_PWR_MEAS_FRAMES : UInt16
			private byte m_dCCH_ERRORS_DETECTED; // DCCH_ERRORS_DETECTED : Byte

			#endregion

			#region Field accessor properties

			public ushort DCCH_PWR_MEAS_FRAMES
			{
				get { return this.m_dCCH_PWR_MEAS_FRAMES; }
				internal set { this.m_dCCH_PWR_MEAS_FRAMES = value; }
			}
			public byte DCCH_ERRORS_DETECTED
			{
				get { return this.m_dCCH_ERRORS_DETECTED; }
				internal set { this.m_dCCH_ERRORS_DETECTED = value; }
			}

			#endregion

			#region Decode

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				DCCH_PWR_MEAS_FRAMES = (ushort) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
				DCCH_ERRORS_DETECTED = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			}

			#endregion
		}

		/// <summary>
		/// SCH_PWR_MEAS Optional Include Tag Structure. Will be Present when SCH_PWR_MEAS_INCL is set to '1'.
		/// </summary>
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagINCL_SCH_PWR_MEAS_INCL
		{
			#region Fields

			private byte m_sCH_ID; // SCH_ID : Byte
			private ushort m_sCH_PWR_MEAS_FRAMES; // SCH_PWR_MEAS_FRAMES : UInt16
			private ushort m_sCH_ERRORS_DETECTED; // SCH_ERRORS_DETECTED : UInt16

			#endregion

			#region Field accessor properties

			public byte SCH_ID
			{
				get { return this.m_sCH_ID; }
				internal set { this.m_sCH_ID = value; }
			}
			public ushort SCH_PWR_MEAS_FRAMES
			{
				get { return this.m_sCH_PWR_MEAS_FRAMES; }
				internal set { this.m_sCH_PWR_MEAS_FRAMES = value; }
			}
			public ushort SCH_ERRORS_DETECTED
			{
				get { return this.m_sCH_ERRORS_DETECTED; }
				internal set { this.m_sCH_ERRORS_DETECTED = value; }
			}

			#endregion

			#region Decode

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				SCH_ID = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				SCH_PWR_MEAS_FRAMES = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				SCH_ERRORS_DETECTED = (ushort) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
			}

			#endregion
		}

		#endregion
	}
}
