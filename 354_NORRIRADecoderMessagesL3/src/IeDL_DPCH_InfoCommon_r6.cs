using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_DPCH_InfoCommon_r6
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public byte _choice_2 { get; internal set; }
        public Tagmaintain Optionalmaintain { get; internal set; }
        public Taginitialise Optionalinitialise { get; internal set; }
        public byte _choice_4 { get; internal set; }
        public Tagfdd Optionalfdd { get; internal set; }
        public Tagtdd Optionaltdd { get; internal set; }
        public IeMAC_d_HFN_initial_value Optionalmac_d_HFN_initial_value { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode BitMap For Optional Flags
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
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
            _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_4)
            {
                case (0):
                    {
                        // fdd
                        Tagfdd varfdd = new Tagfdd();
                        varfdd.Decode(frame, cursor, context);
                        Optionalfdd = varfdd;

                        break;
                    }
                case (1):
                    {
                        // tdd
                        Tagtdd vartdd = new Tagtdd();
                        vartdd.Decode(frame, cursor, context);
                        Optionaltdd = vartdd;

                        break;
                    }
            };
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMAC_d_HFN_initial_value newIeMAC_d_HFN_initial_value = new IeMAC_d_HFN_initial_value();
                newIeMAC_d_HFN_initial_value.Decode(frame, cursor, context);
                Optionalmac_d_HFN_initial_value = newIeMAC_d_HFN_initial_value;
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

        #region fdd IE

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }

            public IeDL_DPCH_PowerControlInfo Optionaldl_DPCH_PowerControlInfo { get; internal set; }
            public IePowerOffsetPilot_pdpdch powerOffsetPilot_pdpdch { get; internal set; }
            public IeDl_rate_matching_restriction Optionaldl_rate_matching_restriction { get; internal set; }
            public IeSF512_AndPilot spreadingFactorAndPilot { get; internal set; }
            public PositionFixedOrFlexible positionFixedOrFlexible { get; internal set; }
            public byte tfci_Existence { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Decode BitMap For Optional Flags
                IeAsn1OptionalBitmap bitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 2);
                BitmapOfOptionalFlagsfdd = bitmapOfOptionalFlagsfdd;

                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
                {
                    IeDL_DPCH_PowerControlInfo newIeDl_DPCH_PowerControlInfo = new IeDL_DPCH_PowerControlInfo();
                    newIeDl_DPCH_PowerControlInfo.Decode(frame, cursor, context);
                    Optionaldl_DPCH_PowerControlInfo = newIeDl_DPCH_PowerControlInfo;
                }

                IePowerOffsetPilot_pdpdch newIePowerOffsetPilot_pdpdch = new IePowerOffsetPilot_pdpdch();
                newIePowerOffsetPilot_pdpdch.Decode(frame, cursor, context);
                powerOffsetPilot_pdpdch = newIePowerOffsetPilot_pdpdch;

                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
                {
                    IeDl_rate_matching_restriction newIeDl_rate_matching_restriction = new IeDl_rate_matching_restriction();
                    newIeDl_rate_matching_restriction.Decode(frame, cursor, context);
                    Optionaldl_rate_matching_restriction = newIeDl_rate_matching_restriction;
                }

                IeSF512_AndPilot newIeSF512_AndPilot = new IeSF512_AndPilot();
                newIeSF512_AndPilot.Decode(frame, cursor, context);
                spreadingFactorAndPilot = newIeSF512_AndPilot;

                PositionFixedOrFlexible newPositionFixedOrFlexible = (PositionFixedOrFlexible)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                positionFixedOrFlexible = newPositionFixedOrFlexible;

                byte newbool = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                tfci_Existence = newbool;
            }
        }

        #endregion

        #region tdd IE

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd { get; internal set; }

            public IeDL_DPCH_PowerControlInfo Optionaldl_DPCH_PowerControlInfo { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Decode BitMap For Optional Flags
                IeAsn1OptionalBitmap bitmapOfOptionalFlagstdd = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagstdd.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagstdd = bitmapOfOptionalFlagstdd;

                if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
                {
                    IeDL_DPCH_PowerControlInfo newIeDl_DPCH_PowerControlInfo = new IeDL_DPCH_PowerControlInfo();
                    newIeDl_DPCH_PowerControlInfo.Decode(frame, cursor, context);
                    Optionaldl_DPCH_PowerControlInfo = newIeDl_DPCH_PowerControlInfo;
                }
            }
        }

        #endregion
    }
}
