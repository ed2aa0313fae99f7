using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

// ReSharper disable once CheckNamespace
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePDSCH_SysInfo_VHCR_r7
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IePDSCH_Identity pdsch_Identity { get; internal set; }

        public IePDSCH_Info_r7 pdsch_Info { get; internal set; }

        public IeDSCH_TransportChannelsInfo Optionaldsch_TransportChannelsInfo { get; internal set; }

        public IeTFCS Optionaldsch_TFCS { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {{ // Variable decoding - IeAsn1OptionalBitmap : IeAsn1BitString BitmapOfOptionalFlags
                const byte maxLength = 2;
                var BitmapOfOptionalFlagsValue = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsValue.Decode(frame, cursor, context, maxLength);
                BitmapOfOptionalFlags = BitmapOfOptionalFlagsValue;
            }} // End variable decoding - IeAsn1OptionalBitmap : IeAsn1BitString BitmapOfOptionalFlags
            {{ // Variable decoding - IePDSCH_Identity : IePDSCH_Identity pdsch_Identity
                var pdsch_IdentityValue = new IePDSCH_Identity();
                pdsch_IdentityValue.Decode(frame, cursor, context);
                pdsch_Identity = pdsch_IdentityValue;
            }} // End variable decoding - IePDSCH_Identity : IePDSCH_Identity pdsch_Identity
            {{ // Variable decoding - IePDSCH_Info_r7 : IePDSCH_Info_r7 pdsch_Info
                var pdsch_InfoValue = new IePDSCH_Info_r7();
                pdsch_InfoValue.Decode(frame, cursor, context);
                pdsch_Info = pdsch_InfoValue;
            }} // End variable decoding - IePDSCH_Info_r7 : IePDSCH_Info_r7 pdsch_Info

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDSCH_TransportChannelsInfo _Optionaldsch_TransportChannelsInfo = new IeDSCH_TransportChannelsInfo();
                _Optionaldsch_TransportChannelsInfo.Decode(frame, cursor, context);
                Optionaldsch_TransportChannelsInfo = _Optionaldsch_TransportChannelsInfo;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeTFCS _Optionaldsch_TFCS = new IeTFCS();
                _Optionaldsch_TFCS.Decode(frame, cursor, context);
                Optionaldsch_TFCS = _Optionaldsch_TFCS;
            }
        }
    }
}
