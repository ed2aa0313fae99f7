namespace NORRIRA.Decoder.Messages.Qualcomm {
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Business;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.L3Eps;
	using NORRIRA.Decoder.Messages.Sip;
	using NORRIRA.Decoder.Messages.Internal;
	using NORRIRA.Decoder.Messages.Cdma;
	using NORRIRA.Decoder.Messages.Data;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

	/// <summary>
	/// This message carries ML1 TDS Measurement results.
	/// </summary>
	[MessageAttribute(MessageIdentity.Qualcomm_Lte_Ml1_Tds_Measurement_Results)]
	[ParentMessageAttribute(45505, typeof(QualcommLteLogrecordMessage))]
	[DisplayName("ML1 TDS Measurement Results")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public partial class QualcommLteMl1TdsMeasurementResults : QualcommLteLogrecordMessage {
	    // Written: the constructor that CreateMessage calls; it stood nowhere.
	    protected QualcommLteMl1TdsMeasurementResults(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
	    {
	    }

    private ReadOnlyCollection<IeIdleModeLogSubpacketStructure> m_subpackets;
    private byte m_version;
    private byte m_numberSubpackets;

        /// <summary>
        /// Identifies the message.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteMl1TdsMeasurementResults));
        }

        /// <summary>
        /// Creates the message.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLteMl1TdsMeasurementResults(identity, data);
        }

        /// <summary>
        /// Gets <see cref="NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1TdsMeasurementResults.Version" text="NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1TdsMeasurementResults.Version" />.
        /// </summary>
        public byte Version
        {
            get
            {
                return this.m_version;
            }
			
            internal set
            {
                this.m_version = value;
            }
        }

        /// <summary>
        /// Gets <see cref="NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1TdsMeasurementResults.NumberSubpackets" text="NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1TdsMeasurementResults.NumberSubpackets" />.
        /// </summary>
        public byte NumberSubpackets
        {
            get
            {
                return this.m_numberSubpackets;
            }
			
            internal set
            {
                this.m_numberSubpackets = value;
            }
        }

        /// <summary>
        /// Gets <see cref="NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1TdsMeasurementResults.Subpackets" text="NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1TdsMeasurementResults.Subpackets" />.
        /// </summary>
        public ReadOnlyCollection<IeIdleModeLogSubpacketStructure> Subpackets
        {
            get
            {
                if (m_subpackets == null)
                {
                    m_subpackets = new ReadOnlyCollection<IeIdleModeLogSubpacketStructure>(new List<IeIdleModeLogSubpacketStructure>());
                }
                return m_subpackets;
            }
			
            internal set
            {
                m_subpackets = value;
            }
        }

        /// <summary>
        /// Decodes the message from the specified frame, cursor.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) 
        {
			base.DecodeMessage(frame, cursor, context);
			// Field Version (8bits)
			Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (Version != 1)
			{
				context.AddRangeFaultWarning(StringService.GetString("STRINGS_ANOMALY_WARNING_UNSUPPORTED_VERSION"), Version, StringService.GetString("STRINGS_ANOMALY_WARNING_DIAGNOSTIC_QUALCOMM_CHIPSET_FOR_ANY_MISMATCH_HAS_OCCURRED"), cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			// Field NumberSubpackets (8bits)
			NumberSubpackets = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			int n = 0;
			List<IeIdleModeLogSubpacketStructure> ts = null;
			// Field Reserved1 (16bits)
			cursor.Move(16);
			ts = new List<IeIdleModeLogSubpacketStructure>((NumberSubpackets > 256 ? 256 : NumberSubpackets));
			for (n=0; n<256 && n<NumberSubpackets ; n++)
			{
			    IeIdleModeLogSubpacketStructure temp = new IeIdleModeLogSubpacketStructure();
				temp.Decode(frame, cursor, context);
				ts.Add(temp);
			}
			Subpackets = new ReadOnlyCollection<IeIdleModeLogSubpacketStructure>(ts);
		}
	}
}
