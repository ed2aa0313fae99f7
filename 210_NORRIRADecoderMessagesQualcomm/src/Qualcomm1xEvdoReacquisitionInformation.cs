using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable, ParentMessage(4238, typeof(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommCdmaLogrecordMessage)), Message((MessageIdentity)27022), DisplayName("EV-DO Reacquisition Information")]
    public class Qualcomm1xEvdoReacquisitionInformation : global::NORRIRA.Decoder.Messages.Qualcomm.QualcommCdmaLogrecordMessage
    {
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoReacquisitionInformation));
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoReacquisitionInformation(identity, data);
        }

        protected Qualcomm1xEvdoReacquisitionInformation(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public uint SleepCycleCount
        {
            get
            {
                return m_sleepCycleCount;
            }
            internal set
            {
                m_sleepCycleCount = value;
            }
        }

        public ushort SleepDuration_ms
        {
            get
            {
                return m_sleepDuration_ms;
            }
            internal set
            {
                m_sleepDuration_ms = value;
            }
        }

        public byte RxWarmupTuneTime_ms
        {
            get
            {
                return m_rxWarmupTuneTime_ms;
            }
            internal set
            {
                m_rxWarmupTuneTime_ms = value;
            }
        }

        public byte TuneToSccTime_halfslots
        {
            get
            {
                return m_tuneToSccTime_halfslots;
            }
            internal set
            {
                m_tuneToSccTime_halfslots = value;
            }
        }

        public byte SearchCount
        {
            get
            {
                return m_searchCount;
            }
            internal set
            {
                m_searchCount = value;
            }
        }

        public sbyte Slew_chipx2
        {
            get
            {
                return m_slew_chipx2;
            }
            internal set
            {
                m_slew_chipx2 = value;
            }
        }

        public byte Result
        {
            get
            {
                return m_result;
            }
            internal set
            {
                m_result = value;
            }
        }

        public byte LastSearchState
        {
            get
            {
                return m_lastSearchState;
            }
            internal set
            {
                m_lastSearchState = value;
            }
        }

        public Qualcomm1xEvdoReacquisitionInformation.TagPILOT OptionalPILOT
        {
            get
            {
                return m_optionalPILOT;
            }
            internal set
            {
                m_optionalPILOT = value;
            }
        }

        public Qualcomm1xEvdoReacquisitionInformation.TagNO_PILOT OptionalNO_PILOT
        {
            get
            {
                return m_optionalNO_PILOT;
            }
            internal set
            {
                m_optionalNO_PILOT = value;
            }
        }

        public Qualcomm1xEvdoReacquisitionInformation.TagOLD_PILOT OptionalOLD_PILOT
        {
            get
            {
                return m_optionalOLD_PILOT;
            }
            internal set
            {
                m_optionalOLD_PILOT = value;
            }
        }

        public Qualcomm1xEvdoReacquisitionInformation.TagNO_OLD_PILOT OptionalNO_OLD_PILOT
        {
            get
            {
                return m_optionalNO_OLD_PILOT;
            }
            internal set
            {
                m_optionalNO_OLD_PILOT = value;
            }
        }

        public ushort FailureCount
        {
            get
            {
                return m_failureCount;
            }
            internal set
            {
                m_failureCount = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            SleepCycleCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            SleepDuration_ms = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            RxWarmupTuneTime_ms = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            TuneToSccTime_halfslots = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            SearchCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Slew_chipx2 = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            this.Result = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            LastSearchState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.Result == 0 || this.Result == 1)
            {
                Qualcomm1xEvdoReacquisitionInformation.TagPILOT pilot = new Qualcomm1xEvdoReacquisitionInformation.TagPILOT();
                pilot.Decode(frame, cursor, context);
                OptionalPILOT = pilot;
            }
            else
            {
                Qualcomm1xEvdoReacquisitionInformation.TagNO_PILOT noPilot = new Qualcomm1xEvdoReacquisitionInformation.TagNO_PILOT();
                noPilot.Decode(frame, cursor, context);
                OptionalNO_PILOT = noPilot;
            }
            if (this.Result == 1)
            {
                Qualcomm1xEvdoReacquisitionInformation.TagOLD_PILOT oldPilot = new Qualcomm1xEvdoReacquisitionInformation.TagOLD_PILOT();
                oldPilot.Decode(frame, cursor, context);
                OptionalOLD_PILOT = oldPilot;
            }
            else
            {
                Qualcomm1xEvdoReacquisitionInformation.TagNO_OLD_PILOT noOldPilot = new Qualcomm1xEvdoReacquisitionInformation.TagNO_OLD_PILOT();
                noOldPilot.Decode(frame, cursor, context);
                OptionalNO_OLD_PILOT = noOldPilot;
            }
            FailureCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

        private uint m_sleepCycleCount;

        private ushort m_sleepDuration_ms;

        private byte m_rxWarmupTuneTime_ms;

        private byte m_tuneToSccTime_halfslots;

        private byte m_searchCount;

        private sbyte m_slew_chipx2;

        private byte m_result;

        private byte m_lastSearchState;

        private global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoReacquisitionInformation.TagPILOT m_optionalPILOT;

        private global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoReacquisitionInformation.TagNO_PILOT m_optionalNO_PILOT;

        private global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoReacquisitionInformation.TagOLD_PILOT m_optionalOLD_PILOT;

        private global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoReacquisitionInformation.TagNO_OLD_PILOT m_optionalNO_OLD_PILOT;

        private ushort m_failureCount;

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagPILOT
        {
            public IeQualcommPowerValue_lin_x512 PilotEnergy
            {
                get
                {
                    return m_pilotEnergy;
                }
                internal set
                {
                    m_pilotEnergy = value;
                }
            }

            public ushort PilotPN
            {
                get
                {
                    return m_pilotPN;
                }
                internal set
                {
                    m_pilotPN = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeQualcommPowerValue_lin_x512 energy = new IeQualcommPowerValue_lin_x512();
                energy.Decode(frame, cursor, context);
                PilotEnergy = energy;
                PilotPN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }

            public TagPILOT()
            {
            }

            private IeQualcommPowerValue_lin_x512 m_pilotEnergy;

            private ushort m_pilotPN;
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagNO_PILOT
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(32);
            }

            public TagNO_PILOT()
            {
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagOLD_PILOT
        {
            public IeQualcommPowerValue_lin_x512 OldPilotEnergy
            {
                get
                {
                    return m_oldPilotEnergy;
                }
                internal set
                {
                    m_oldPilotEnergy = value;
                }
            }

            public ushort OldPilotPN
            {
                get
                {
                    return m_oldPilotPN;
                }
                internal set
                {
                    m_oldPilotPN = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeQualcommPowerValue_lin_x512 energy = new IeQualcommPowerValue_lin_x512();
                energy.Decode(frame, cursor, context);
                OldPilotEnergy = energy;
                OldPilotPN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }

            public TagOLD_PILOT()
            {
            }

            private IeQualcommPowerValue_lin_x512 m_oldPilotEnergy;

            private ushort m_oldPilotPN;
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagNO_OLD_PILOT
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(32);
            }

            public TagNO_OLD_PILOT()
            {
            }
        }
    }
}
