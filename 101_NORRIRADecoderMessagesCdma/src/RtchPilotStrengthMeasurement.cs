using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
	/// <summary>
	/// Pilot Strength Measurement
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	[Message(MessageIdentity.RtchPilotStrengthMeasurement)]
	[DisplayName("Pilot Strength Measurement")]
	[ParentMessage(5, typeof(Layer3RtchMessage))]
	public class RtchPilotStrengthMeasurement : Layer3RtchMessage
	{
		#region IdentifyMessage
		/// <summary>
		/// Identify if the incoming message is a <see cref="RtchPilotStrengthMeasurement"/>.
		/// </summary>
		/// <remarks>
		/// This is the Message Factory.
		/// </remarks>
		/// <param name="manager"></param>
		/// <param name="cursor"></param>
		/// <param name="data"></param>
		/// <param name="context"></param>
		/// <returns>
		/// An RTCH &#34;Pilot Strength Measurement&#34; message instance or <see langword="null"/> if it is of another type.
		/// </returns>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(RtchPilotStrengthMeasurement));
		}
		#endregion

		#region CreateMessage
		/// <summary>
		/// The message factory method to construct <see cref="RtchPilotStrengthMeasurement"/> messages.
		/// </summary>
		/// <param name="identity"></param>
		/// <param name="data"></param>
		/// <returns>An instance of the <see cref="RtchPilotStrengthMeasurement"/> class.</returns>
		protected static new Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
		{
			return new RtchPilotStrengthMeasurement(identity, data);
		}
		#endregion

		#region Constructor
		/// <remarks>
		/// The constructor is protected to ensure that only the message factory can create new messages.
		/// </remarks>
		protected RtchPilotStrengthMeasurement(MessageIdentity identity, Frame data) : base(identity, data)
		{
			// All parameters are passed to the super class
		}
		#endregion

		#region Data
        private IeConditionalCdmaLayer2RtchHeader fkg;
        private UInt16 fkh;
        private byte fki;
        private byte fkj;
        private ReadOnlyCollection<ContentElement> m_content;
        private IeConditionalCrc16Bits fkk;
		#endregion

		#region Parameters
		/// <summary>: Conditional CDMA Layer 2 RTCH Header(Optional)</summary>
		public IeConditionalCdmaLayer2RtchHeader layer2Block
		{
			get
			{
				return fkg;
			}

			internal set
			{
				fkg = value;
			}
		}

		/// <summary>REF_PN</summary>
		public UInt16 REF_PN
		{
			get
			{
				return fkh;
			}

			internal set
			{
				fkh = value;
			}
		}

		/// <summary>PILOT_STRENGTH</summary>
		public byte PILOT_STRENGTH
		{
			get
			{
				return fki;
			}

			internal set
			{
				fki = value;
			}
		}

		/// <summary>KEEP</summary>
		public byte KEEP
		{
			get
			{
				return fkj;
			}

			internal set
			{
				fkj = value;
			}
		}

		/// <summary>Content</summary>
		public ReadOnlyCollection<ContentElement> Content
		{
			get
			{
				if (m_content != null) return m_content;
				return m_content = new ReadOnlyCollection<ContentElement>(new List<ContentElement>());
			}

			internal set
			{
				m_content = value;
			}
		}

		/// <summary>Conditional CRC (16 bits)(Optional)</summary>
		public IeConditionalCrc16Bits CRC
		{
			get
			{
				return fkk;
			}

			internal set
			{
				fkk = value;
			}
		}
		#endregion

		#region DecodeMessage
		/// <summary>
		/// Decode the contents of the message.
		/// </summary>
		/// <param name="frame">The container of the <paramref name="cursor"/>.</param>
		/// <param name="cursor">The current position in the data where the message starts.</param>
		/// <param name="context">Information given to the message from the parent.</param>
		#pragma warning disable 628
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));

			try // Bit-limit try
			{
				IeConditionalCdmaLayer2RtchHeader tmpLayer2block = new IeConditionalCdmaLayer2RtchHeader();
				tmpLayer2block.Decode(frame, cursor, context);
				layer2Block = tmpLayer2block;
				REF_PN = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, CdmaBitLengths.SizeOfRefPn);
				PILOT_STRENGTH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, CdmaBitLengths.SizeOfPilotStrength);
				KEEP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, CdmaBitLengths.SizeOfKeep);
				List<ContentElement> tmpContent = new List<ContentElement>(1024);
				for(int Content_Count = 0; Content_Count < 1024 && cursor.BitsLeft >= 22; Content_Count++) 
				{
					ContentElement Content_tmp = new ContentElement();
					Content_tmp.Decode(frame, cursor, context);
					tmpContent.Add(Content_tmp);
				}

				Content = new ReadOnlyCollection<ContentElement>(tmpContent);
			} // Bit-limit try
			finally
			{
				cursor.PopBitLimit();
			}
            IeConditionalCrc16Bits tmpCRC = new IeConditionalCrc16Bits();
            tmpCRC.Decode(frame, cursor, context);
			CRC = tmpCRC;
		}
		#endregion
		#region Nested types

		/// <summary>Parameter container for the repeatable parameter sets "Content".</summary>
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class ContentElement
		{
            /// <summary>PILOT_PN_PHASE</summary>
            private UInt16 fkl;

            /// <summary>PILOT_STRENGTH</summary>
            private byte fkm;

            /// <summary>KEEP</summary>
            private byte fkn;

            /// <summary>PILOT_PN_PHASE</summary>
            public UInt16 PILOT_PN_PHASE
            {
                get
                {
                    return fkl;
                }

                internal set
                {
                    fkl = value;
                }
            }

			/// <summary>PILOT_STRENGTH</summary>
			public byte PILOT_STRENGTH
			{
				get
				{
					return fkm;
				}

				internal set
				{
					fkm = value;
				}
			}

			/// <summary>KEEP</summary>
			public byte KEEP
			{
				get
				{
					return fkn;
				}

				internal set
				{
					fkn = value;
				}
			}

			/// <summary>
			/// Decode the contents of a <see cref="ContentElement"/>.
			/// </summary>
			/// <param name="frame">The container of the <paramref name="cursor"/>.</param>
			/// <param name="cursor">The current position in the data where the <see cref="ContentElement"/> starts.</param>
			/// <param name="context">Information given to the message from the parent.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				PILOT_PN_PHASE = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, CdmaBitLengths.SizeOfPilotPnPhase);
				PILOT_STRENGTH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, CdmaBitLengths.SizeOfPilotStrength);
				KEEP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, CdmaBitLengths.SizeOfKeep);
			}
		}
		#endregion
	}
}
