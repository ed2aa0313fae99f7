using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_FDPCH_InfoCommon_r6
    {
        // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
        public enum Choices { maintain, initialise }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public byte _choice_2 { get; internal set; }
        public Tagmaintain Optionalmaintain { get; internal set; }
        public Taginitialise Optionalinitialise { get; internal set; }
        public IeDL_DPCH_PowerControlInfo Optionaldl_FDPCH_PowerControlInfo { get; internal set; }
        public byte? Optionaldl_FDPCH_TPCcommandErrorRate { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode BitMap For Optional Flags
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case (0):
                    {
                        // MAINTAIN
                        Tagmaintain varmaintain = new Tagmaintain();
                        varmaintain.Decode(frame, cursor, context);
                        Optionalmaintain = varmaintain;

                        break;
                    }
                case (1):
                    {
                        // INITIALISE
                        Taginitialise varinitialise = new Taginitialise();
                        varinitialise.Decode(frame, cursor, context);
                        Optionalinitialise = varinitialise;

                        break;
                    }
            };
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDL_DPCH_PowerControlInfo newIeDl_DPCH_PowerControlInfo = new IeDL_DPCH_PowerControlInfo();
                newIeDl_DPCH_PowerControlInfo.Decode(frame, cursor, context);
                Optionaldl_FDPCH_PowerControlInfo = newIeDl_DPCH_PowerControlInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                Optionaldl_FDPCH_TPCcommandErrorRate = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            }
        }

        #region maintain IE

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagmaintain
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsmaintain { get; internal set; }
            public TimingMaintainedSynchInd? Optionaltimingmaintainedsynchind { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Decode BitMap For Optional Flags
                IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsmaintain = bitmapOfOptionalFlags;

                if (BitmapOfOptionalFlagsmaintain.BitFlagIsValidAndEnabled(0))
                {
                    TimingMaintainedSynchInd newTimingMaintainedSynchInd2 = (TimingMaintainedSynchInd)0;
                    Optionaltimingmaintainedsynchind = newTimingMaintainedSynchInd2;
                }
            }
        }

        #endregion

        #region initialise IE

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Taginitialise
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        #endregion
    }
}
