#pragma warning disable 1591
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType19_vb50ext
    {
        public Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public IeTreselectionScalingFactor2 OptionalgsmTreselectionScalingFactor { get; internal set; }
        
        public IeTreselectionScalingFactor2 OptionaleutraTreselectionScalingFactor { get; internal set; }
        
        public System.Byte? OptionalnumberOfApplicableEARFCN { get; internal set; }
        
        public IeEUTRA_FrequencyAndPriorityInfoList_vb50ext Optionaleutra_FrequencyAndPriorityInfoList_vb50ext { get; internal set; }
        
        public IeEUTRA_FrequencyAndPriorityInfoExtensionList Optionaleutra_FrequencyAndPriorityInfoExtensionList { get; internal set; }
        
        public IeMultipleEUTRAFrequencyInfoExtensionList OptionalmultipleEutraFrequencyInfoExtensionList { get; internal set; }
        
        public IeEUTRA_FrequencyRACHReportingInfo Optionaleutra_FrequencyRACHReportingInfo { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #pragma warning disable 219
            var subframe0 = new Messages.SharedUtility.IeAsn1OptionalBitmap();
            subframe0.Decode(frame, cursor, context, 7);
            BitmapOfOptionalFlags = subframe0;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var subframe1 = new IeTreselectionScalingFactor2();
                subframe1.Decode(frame, cursor, context);
                OptionalgsmTreselectionScalingFactor = subframe1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var subframe2 = new IeTreselectionScalingFactor2();
                subframe2.Decode(frame, cursor, context);
                OptionaleutraTreselectionScalingFactor = subframe2;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
                OptionalnumberOfApplicableEARFCN = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                var subframe3 = new IeEUTRA_FrequencyAndPriorityInfoList_vb50ext();
                subframe3.Decode(frame, cursor, context);
                Optionaleutra_FrequencyAndPriorityInfoList_vb50ext = subframe3;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                var subframe4 = new IeEUTRA_FrequencyAndPriorityInfoExtensionList();
                subframe4.Decode(frame, cursor, context);
                Optionaleutra_FrequencyAndPriorityInfoExtensionList = subframe4;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                var subframe5 = new IeMultipleEUTRAFrequencyInfoExtensionList();
                subframe5.Decode(frame, cursor, context);
                OptionalmultipleEutraFrequencyInfoExtensionList = subframe5;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                var subframe6 = new IeEUTRA_FrequencyRACHReportingInfo();
                subframe6.Decode(frame, cursor, context);
                Optionaleutra_FrequencyRACHReportingInfo = subframe6;
            }
            #pragma warning restore 219
        }
    }
}
#pragma warning restore 1591
