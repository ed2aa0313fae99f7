using System;
using System.Workflow.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;



// <summary>
//   Represents the L3 Message IE IeDL-FDPCH-InfoPerRL-r6.
// </summary>
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_FDPCH_InfoPerRL_r6
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags{get; internal set;}
        public PCPICH_UsageForChannelEst pCPICH_UsageForChannelEst{get; internal set;}
        public IeDPCH_FrameOffset fdpch_FrameOffset{get; internal set;}
        public IeSecondaryCPICH_Info OptionalsecondaryCPICH_Info{get; internal set;}
        public IeSecondaryScramblingCode OptionalsecondaryScramblingCode{get; internal set;}
        public byte dl_ChannelisationCode{get; internal set;}
        public IeTPC_CombinationIndex tpc_CombinationIndex{get; internal set;}
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap ie = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                ie.Decode(frame, cursor, context, 2);
                this.BitmapOfOptionalFlags = ie;
            }
            {
                var value = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.pCPICH_UsageForChannelEst = (PCPICH_UsageForChannelEst)value;
            }
            {
                IeDPCH_FrameOffset ie = new IeDPCH_FrameOffset();
                ie.Decode(frame, cursor, context);
                this.fdpch_FrameOffset = ie;
            }
            if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) )
            {
                IeSecondaryCPICH_Info ie = new IeSecondaryCPICH_Info();
                ie.Decode(frame, cursor, context);
                this.OptionalsecondaryCPICH_Info = ie;
            }
            if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) )
            {
                IeSecondaryScramblingCode ie = new IeSecondaryScramblingCode();
                ie.Decode(frame, cursor, context);
                this.OptionalsecondaryScramblingCode = ie;
            }
            {
                var value = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.dl_ChannelisationCode = value;
            }
            {
                IeTPC_CombinationIndex ie = new IeTPC_CombinationIndex();
                ie.Decode(frame, cursor, context);
                this.tpc_CombinationIndex = ie;
            }
        }
    }
}
