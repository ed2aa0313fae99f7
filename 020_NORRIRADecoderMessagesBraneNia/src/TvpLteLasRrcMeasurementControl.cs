using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// E-RRC Measurement Control
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName(@"E-RRC Measurement Control")]
    [MessageAttribute((MessageIdentity)42534)]
    [ParentMessageAttribute(1028, typeof(TvpMessage))]
    public class TvpLteLasRrcMeasurementControl : TvpMessage
    {
        private IeMeasurementStatus m_optionalmeasurementStatus;

        private IeServingCellInfo m_optionalservingCellInfo;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpLteLasRrcMeasurementControl));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpLteLasRrcMeasurementControl(identity, data);
        }

        protected TvpLteLasRrcMeasurementControl(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public IeMeasurementStatus OptionalmeasurementStatus
        {
            get
            {
                return m_optionalmeasurementStatus;
            }
            internal set
            {
                m_optionalmeasurementStatus = value;
            }
        }

        public IeServingCellInfo OptionalservingCellInfo
        {
            get
            {
                return m_optionalservingCellInfo;
            }
            internal set
            {
                m_optionalservingCellInfo = value;
            }
        }

        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool done = false;
            while (!done)
            {
                if (OptionalmeasurementStatus == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0u))
                {
                    IeMeasurementStatus measurementStatus = new IeMeasurementStatus();
                    measurementStatus.Decode(frame, cursor, context);
                    OptionalmeasurementStatus = measurementStatus;
                }
                else if (OptionalservingCellInfo == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
                {
                    IeServingCellInfo servingCellInfo = new IeServingCellInfo();
                    servingCellInfo.Decode(frame, cursor, context);
                    OptionalservingCellInfo = servingCellInfo;
                }
                else
                {
                    done = true;
                }
            }
        }
    }
}
