using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeOTD_MsrElementFirst
    {
        public IeOTD_MsrElementFirst() { }

        public byte bOpt_toaMeasurementsOfRef { get; internal set; }
        public byte bOpt_taCorrection { get; internal set; }
        public byte bOpt_otd_FirstSetMsrs { get; internal set; }
        
        public UInt16 refFrameNumber { get; internal set; }
        public byte referenceTimeSlot { get; internal set; }
        
        public IeTOA_MeasurementsOfRef OptionaltoaMeasurementsOfRef { get; internal set; }
        
        public byte stdResolution { get; internal set; }
        
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagtaCorrection_3 
        {
            public TagtaCorrection_3() {}
            public UInt16 taCorrection { get; internal set;}
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                ///*******[Debug info]*******
                //ElemName :taCorrection
                //ParentTypeName :TagtaCorrection_3
                this.taCorrection = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10); //taCorrection
            }
        }
        public TagtaCorrection_3 OptionaltaCorrection_3 { get; internal set; }
        
        public IeSeqOfOTD_FirstSetMsrs Optionalotd_FirstSetMsrs { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ///*******[Debug info]*******
            //ElemName :bOpt_toaMeasurementsOfRef
            //ParentTypeName :IeOTD_MsrElementFirst
            this.bOpt_toaMeasurementsOfRef = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); //bOpt_toaMeasurementsOfRef

            ///*******[Debug info]*******
            //ElemName :bOpt_taCorrection
            //ParentTypeName :IeOTD_MsrElementFirst
            this.bOpt_taCorrection = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); //bOpt_taCorrection

            ///*******[Debug info]*******
            //ElemName :bOpt_otd_FirstSetMsrs
            //ParentTypeName :IeOTD_MsrElementFirst
            this.bOpt_otd_FirstSetMsrs = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); //bOpt_otd_FirstSetMsrs

            ///*******[Debug info]*******
            //ElemName :refFrameNumber
            //ParentTypeName :IeOTD_MsrElementFirst
            this.refFrameNumber = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor); //refFrameNumber

            ///*******[Debug info]*******
            //ElemName :referenceTimeSlot
            //ParentTypeName :IeOTD_MsrElementFirst
            this.referenceTimeSlot = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2); //referenceTimeSlot

            if (this.bOpt_toaMeasurementsOfRef == 1) //Optional toaMeasurementsOfRef
            {
                IeTOA_MeasurementsOfRef _toaMeasurementsOfRef = new IeTOA_MeasurementsOfRef();
                _toaMeasurementsOfRef.Decode(frame, cursor, context);
                this.OptionaltoaMeasurementsOfRef = _toaMeasurementsOfRef; //toaMeasurementsOfRef
            }

            ///*******[Debug info]*******
            //ElemName :stdResolution
            //ParentTypeName :IeOTD_MsrElementFirst
            this.stdResolution = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2); //stdResolution

            if (this.bOpt_taCorrection == 1) //Optional taCorrection
            {
                var _taCorrection = new IeOTD_MsrElementFirst.TagtaCorrection_3();
                _taCorrection.Decode(frame, cursor, context);

                this.OptionaltaCorrection_3 = _taCorrection; //taCorrection_3
            }
            if (this.bOpt_otd_FirstSetMsrs == 1) //Optional otd_FirstSetMsrs
            {
                IeSeqOfOTD_FirstSetMsrs _otd_FirstSetMsrs = new IeSeqOfOTD_FirstSetMsrs();
                _otd_FirstSetMsrs.Decode(frame, cursor, context);
                this.Optionalotd_FirstSetMsrs = _otd_FirstSetMsrs; //otd_FirstSetMsrs
            }
        }

    }
}
