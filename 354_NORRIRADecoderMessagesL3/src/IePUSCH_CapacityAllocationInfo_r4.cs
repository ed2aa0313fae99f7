using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    #region IE

    //Name of UsefulType in the spec is: PUSCH-CapacityAllocationInfo-r4
    //Description: No description found in spec!!
    //IE name: pusch_CapacityAllocationInfo_r4 
    //Type: PUSCH-CapacityAllocationInfo-r4 
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePUSCH_CapacityAllocationInfo_r4 
    {
        public byte _choice_2 {get; internal set;}
        public Tagpusch_AllocationPending Optionalpusch_AllocationPending {get; internal set;}
        
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagpusch_AllocationPending
    {
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {


        }
        }
        public Tagpusch_AllocationAssignment Optionalpusch_AllocationAssignment {get; internal set;}
        
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagpusch_AllocationAssignment
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlagspusch_AllocationAssignment {get; internal set;}
        public IeAllocationPeriodInfo pusch_AllocationPeriodInfo {get; internal set;}
        public IePUSCH_PowerControlInfo_r4 Optionalpusch_PowerControlInfo {get; internal set;}
        public byte _choice_4 {get; internal set;}
        public Tagold_Configuration Optionalold_Configuration {get; internal set;}
        
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagold_Configuration
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsold_Configuration {get; internal set;}
        public IeTFCS_IdentityPlain Optionaltfcs_ID {get; internal set;}
        public IePUSCH_Identity pusch_Identity {get; internal set;}
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            var tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tempBitmapOfOptionalFlags.Decode(frame,cursor, context,1);
            this.BitmapOfOptionalFlagsold_Configuration = tempBitmapOfOptionalFlags;
            if(BitmapOfOptionalFlagsold_Configuration.BitFlagIsValidAndEnabled(0))
            {
            var tempTFCS_ID = new IeTFCS_IdentityPlain();
            tempTFCS_ID.Decode(frame,cursor, context);
            this.Optionaltfcs_ID = tempTFCS_ID;
            }
            var temppusch_Identity = new IePUSCH_Identity();
            temppusch_Identity.Decode(frame,cursor, context);
            this.pusch_Identity = temppusch_Identity;


        }

    }
            public Tagnew_Configuration Optionalnew_Configuration {get; internal set;}
        
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagnew_Configuration
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsnew_Configuration {get; internal set;}
        public IePUSCH_Info_r4 pusch_Info {get; internal set;}
        public IePUSCH_Identity Optionalpusch_Identity {get; internal set;}
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            var tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tempBitmapOfOptionalFlags.Decode(frame,cursor, context,1);
            this.BitmapOfOptionalFlagsnew_Configuration = tempBitmapOfOptionalFlags;
            var temppusch_Info = new IePUSCH_Info_r4();
            temppusch_Info.Decode(frame,cursor, context);
            this.pusch_Info = temppusch_Info;
            if(BitmapOfOptionalFlagsnew_Configuration.BitFlagIsValidAndEnabled(0))
            {
            var temppusch_Identity = new IePUSCH_Identity();
            temppusch_Identity.Decode(frame,cursor, context);
            this.Optionalpusch_Identity = temppusch_Identity;
            }


        }

    }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            var tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tempBitmapOfOptionalFlags.Decode(frame,cursor, context,1);
            this.BitmapOfOptionalFlagspusch_AllocationAssignment = tempBitmapOfOptionalFlags;
            var temppusch_AllocationPeriodInfo = new IeAllocationPeriodInfo();
            temppusch_AllocationPeriodInfo.Decode(frame,cursor, context);
            this.pusch_AllocationPeriodInfo = temppusch_AllocationPeriodInfo;
            if(BitmapOfOptionalFlagspusch_AllocationAssignment.BitFlagIsValidAndEnabled(0))
            {
            var temppusch_PowerControlInfo = new IePUSCH_PowerControlInfo_r4();
            temppusch_PowerControlInfo.Decode(frame,cursor, context);
            this.Optionalpusch_PowerControlInfo = temppusch_PowerControlInfo;
            }

            this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_4)
            {
            case 0:
            var tempold_Configuration = new Tagold_Configuration();
            tempold_Configuration.Decode(frame, cursor, context);
            Optionalold_Configuration = tempold_Configuration;

                break;

            case 1:
            var tempnew_Configuration = new Tagnew_Configuration();
            tempnew_Configuration.Decode(frame, cursor, context);
            Optionalnew_Configuration = tempnew_Configuration;
             break;
             
            }

        }

    }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
            case 0:
            var temppusch_AllocationPending = new Tagpusch_AllocationPending();
            temppusch_AllocationPending.Decode(frame, cursor, context);
            Optionalpusch_AllocationPending = temppusch_AllocationPending;

                break;

            case 1:
            var temppusch_AllocationAssignment = new Tagpusch_AllocationAssignment();
            temppusch_AllocationAssignment.Decode(frame, cursor, context);
            Optionalpusch_AllocationAssignment = temppusch_AllocationAssignment;
             break;
             
            }

        }

    }



    #endregion

}
