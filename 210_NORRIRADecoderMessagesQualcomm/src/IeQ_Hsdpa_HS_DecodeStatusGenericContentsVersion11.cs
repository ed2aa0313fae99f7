using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeQ_Hsdpa_HS_DecodeStatusGenericContentsVersion11
    {

        private System.Collections.ObjectModel.ReadOnlyCollection<IeHsDecodeStatusSampleElementVersion11> m_samples;

        private byte numSamples;
        private UInt16 startingGlobalSubFrameNumber;
        private byte rrcState;
        private EnabledBit macRenbebexEnabled;
        private byte numberOfCarriers;
        private byte maxHarqProcesses;
        private byte tbsTableCarrier0;
        private TrueBit sixtyFourQamConfiguredCarrier0;
        private Nullable<byte> optionalTbsTableCarrier1=null;
        private Nullable<TrueBit> optionalSixtyFourQamConfiguredCarrier1=null;
        private Nullable<byte> optionalTbsTableCarrier2 =null;
        private Nullable<TrueBit> optionalSixtyFourQamConfiguredCarrier2=null;
        private Nullable<byte> optionalTbsTableCarrier3=null;
        private Nullable<TrueBit> optionalSixtyFourQamConfiguredCarrier3=null;
        private byte ueCategory;

        public byte NumSamples
        {
            get { return numSamples; }
            internal set { numSamples = value; }
        }

        public UInt16 StartingGlobalSubFrameNumber
        {
            get { return startingGlobalSubFrameNumber; }
            internal set { startingGlobalSubFrameNumber = value; }
        }

        public byte RrcState
        {
            get { return rrcState; }
            internal set { rrcState = value; }
        }

        public EnabledBit MacRenbebexEnabled
        {
            get { return macRenbebexEnabled; }
            internal set { macRenbebexEnabled = value; }
        }

        public byte NumberOfCarriers
        {
            get { return numberOfCarriers; }
            internal set { numberOfCarriers = value; }
        }

        public byte MaxHARQProcesses
        {
            get { return maxHarqProcesses; }
            internal set { maxHarqProcesses = value; }
        }

        public byte TBSTableCarrier0
        {
            get { return tbsTableCarrier0; }
            internal set { tbsTableCarrier0 = value; }
        }

        public TrueBit SixtyFourQamConfiguredCarrier0
        {
            get { return sixtyFourQamConfiguredCarrier0; }
            internal set { sixtyFourQamConfiguredCarrier0 = value; }
        }

        public Nullable<byte> OptionalTBSTableCarrier1
        {
            get { return optionalTbsTableCarrier1; }
            internal set { optionalTbsTableCarrier1 = value; }
        }

        public Nullable<TrueBit> OptionalSixtyFourQamConfiguredCarrier1
        {
            get { return optionalSixtyFourQamConfiguredCarrier1; }
            internal set { optionalSixtyFourQamConfiguredCarrier1 = value; }
        }

        public Nullable<byte> OptionalTBSTableCarrier2
        {
            get { return optionalTbsTableCarrier2; }
            internal set { optionalTbsTableCarrier2 = value; }
        }

        public Nullable<TrueBit> OptionalSixtyFourQamConfiguredCarrier2
        {
            get { return optionalSixtyFourQamConfiguredCarrier2; }
            internal set { optionalSixtyFourQamConfiguredCarrier2 = value; }
        }

        public Nullable<byte> OptionalTBSTableCarrier3
        {
            get { return optionalTbsTableCarrier3; }
            internal set { optionalTbsTableCarrier3 = value; }
        }

        public Nullable<TrueBit> OptionalSixtyFourQamConfiguredCarrier3
        {
            get { return optionalSixtyFourQamConfiguredCarrier3; }
            internal set { optionalSixtyFourQamConfiguredCarrier3 = value; }
        }

        public byte UeCategory
        {
            get { return ueCategory; }
            internal set { ueCategory = value; }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<IeHsDecodeStatusSampleElementVersion11> Samples
        {
            get
            {
                if (m_samples == null)
                    m_samples = new System.Collections.ObjectModel.ReadOnlyCollection<IeHsDecodeStatusSampleElementVersion11>(new System.Collections.Generic.List<IeHsDecodeStatusSampleElementVersion11>());
                return m_samples;
            }
            internal set { m_samples = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
        {

            NumSamples = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            var tmp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            var m = new byte[2];
            var pos = new ReverseCursor(16, true);
            m[0] = (byte)((tmp >> 8) & 0xFF);
            m[1] = (byte)(tmp & 0xFF);
            StartingGlobalSubFrameNumber = (UInt16)DataBitConverter.ToUInt32BigEndian(m, pos, 12);
            RrcState = (byte)DataBitConverter.ToUInt32BigEndian(m, pos, 1);
            var tmpMacRenbebexEnabled = (int)DataBitConverter.ToUInt32BigEndian(m, pos, 1);
            MacRenbebexEnabled = (EnabledBit)tmpMacRenbebexEnabled;
            NumberOfCarriers = (byte)((byte)DataBitConverter.ToUInt32BigEndian(m, pos, (2)) + 1);
            var x = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            var by = new byte[2];
            var reverseCursor = new ReverseCursor(16, true);
            by[0] = (byte)((x >> 8) & 0xFF);
            by[1] = (byte)(x & 0xFF);

            MaxHARQProcesses = (byte)(((byte)DataBitConverter.ToUInt32BigEndian(by, reverseCursor, (3))) + 1);
            TBSTableCarrier0 = (byte)DataBitConverter.ToUInt32BigEndian(by, reverseCursor, (1));
            var tmpSixtyFourQamConfiguredCarrier0 = (int)DataBitConverter.ToUInt32BigEndian(by, reverseCursor, (1));
            SixtyFourQamConfiguredCarrier0 = (TrueBit)tmpSixtyFourQamConfiguredCarrier0;

            if (NumberOfCarriers >= 2)
            {
                OptionalTBSTableCarrier1 = (byte)(DataBitConverter.ToUInt32BigEndian(by, reverseCursor, (1)));
                var tmpOptionalSixtyFourQamConfiguredCarrier1 = (int)DataBitConverter.ToUInt32BigEndian(by, reverseCursor, (1));
                OptionalSixtyFourQamConfiguredCarrier1 = (TrueBit)tmpOptionalSixtyFourQamConfiguredCarrier1;
            }
            else
                reverseCursor.Move(2);

            if (NumberOfCarriers >= 3)
            {
                OptionalTBSTableCarrier2 = (byte)(DataBitConverter.ToUInt32BigEndian(by, reverseCursor, (1)));
                var tmpOptionalSixtyFourQamConfiguredCarrier2 = (int)DataBitConverter.ToUInt32BigEndian(by, reverseCursor, (1));
                OptionalSixtyFourQamConfiguredCarrier2 = (TrueBit)tmpOptionalSixtyFourQamConfiguredCarrier2;
            }
            else
                reverseCursor.Move(2);

            if (NumberOfCarriers >= 4)
            {
                OptionalTBSTableCarrier3 = (byte)(DataBitConverter.ToUInt32BigEndian(by, reverseCursor, (1)));
                var tmpOptionalSixtyFourQamConfiguredCarrier3 = (int)DataBitConverter.ToUInt32BigEndian(by, reverseCursor, (1));
                OptionalSixtyFourQamConfiguredCarrier3 = (TrueBit)tmpOptionalSixtyFourQamConfiguredCarrier3;
            }
            else
                reverseCursor.Move(2);

            UeCategory = (byte)(DataBitConverter.ToUInt32BigEndian(by, reverseCursor, 5));

            var samples = new System.Collections.Generic.List<IeHsDecodeStatusSampleElementVersion11>(NumSamples <= 256 ? NumSamples : 256);
            for (int i = 0; i < 256 && i < NumSamples; i++)
            {
                IeHsDecodeStatusSampleElementVersion11 nc = new IeHsDecodeStatusSampleElementVersion11();

                (nc).Decode(frame, cursor, context);
                samples.Add(nc);
            }
            Samples = new System.Collections.ObjectModel.ReadOnlyCollection<IeHsDecodeStatusSampleElementVersion11>(samples);

        }

    }

}
