using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEstimatedSessionDuration
    {
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagFIVE_SEC
        { // level 2

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }

        }// end of TagFIVE_SEC

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagTEN_SEC
        { // level 2

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }

        }// end of TagTEN_SEC

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagTHIRTY_SEC
        { // level 2

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }

        }// end of TagTHIRTY_SEC

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagONE_MIN
        { // level 2

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }

        }// end of TagONE_MIN

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagFIVE_MIN
        { // level 2

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }

        }// end of TagFIVE_MIN

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagFITEEN_MIN
        { // level 2

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }

        }// end of TagFITEEN_MIN

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagTHIRTY_MIN
        { // level 2

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }

        }// end of TagTHIRTY_MIN

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagTHREE_HOUR
        { // level 2

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }

        }// end of TagTHREE_HOUR

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagTWELVE_HOUR
        { // level 2

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }

        }// end of TagTWELVE_HOUR

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagONE_DAY
        { // level 2

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }

        }// end of TagONE_DAY

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagMORE
        { // level 2

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }

        }// end of TagMORE

    
        /// <summary>  
        /// ie time  :  
        /// </summary>  
        public byte time {
            get; internal set;
        }

        /// <summary>  
        /// var seconds  :  
        /// </summary>  
        public byte seconds {
            get; internal set;
        }

        /// <summary>  
        /// var minutes  :  
        /// </summary>  
        public byte minutes {
            get; internal set;
        }

        /// <summary>  
        /// var hours  :  
        /// </summary>  
        public byte hours {
            get; internal set;
        }

        /// <summary>  
        /// var days  :  
        /// </summary>  
        public byte days {
            get; internal set;
        }

        /// <summary>  
        ///present ie FIVE_SEC  
        /// </summary>  
        public TagFIVE_SEC OptionalFIVE_SEC { get; internal set; }




        /// <summary>  
        ///present ie TEN_SEC  
        /// </summary>  
        public TagTEN_SEC OptionalTEN_SEC { get; internal set; }




        /// <summary>  
        ///present ie THIRTY_SEC  
        /// </summary>  
        public TagTHIRTY_SEC OptionalTHIRTY_SEC { get; internal set; }




        /// <summary>  
        ///present ie ONE_MIN  
        /// </summary>  
        public TagONE_MIN OptionalONE_MIN { get; internal set; }




        /// <summary>  
        ///present ie FIVE_MIN  
        /// </summary>  
        public TagFIVE_MIN OptionalFIVE_MIN { get; internal set; }




        /// <summary>  
        ///present ie FITEEN_MIN  
        /// </summary>  
        public TagFITEEN_MIN OptionalFITEEN_MIN { get; internal set; }




        /// <summary>  
        ///present ie THIRTY_MIN  
        /// </summary>  
        public TagTHIRTY_MIN OptionalTHIRTY_MIN { get; internal set; }




        /// <summary>  
        ///present ie THREE_HOUR  
        /// </summary>  
        public TagTHREE_HOUR OptionalTHREE_HOUR { get; internal set; }




        /// <summary>  
        ///present ie TWELVE_HOUR  
        /// </summary>  
        public TagTWELVE_HOUR OptionalTWELVE_HOUR { get; internal set; }




        /// <summary>  
        ///present ie ONE_DAY  
        /// </summary>  
        public TagONE_DAY OptionalONE_DAY { get; internal set; }




        /// <summary>  
        ///present ie MORE  
        /// </summary>  
        public TagMORE OptionalMORE { get; internal set; }



        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            this.time        = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        
            this.seconds = 0;this.minutes = 0;this.hours = 0;this.days = 0;if(0<=time && time<=10){
            this.seconds = (byte)(5 + time*5);
        
            }else if(11<=time && time<=34){
            this.seconds = (byte)((time-11)*10%60);
            this.minutes = (byte)(1 + (time-11)*10/60);
        
            }else if(35<=time && time<=44){
            this.seconds = (byte)((time-35)*30%60);
            this.minutes = (byte)(5 + (time-35)*30/60);
        
            }else if(45<=time && time<=94){
            this.minutes = (byte)(10 + (time-45));
        
            }else if(95<=time && time<=142){
            this.minutes = (byte)((time-95)*5%60);
            this.hours = (byte)(1 + (time-95)*5/60);
        
            }else if(143<=time && time<=162){
            this.minutes = (byte)((time-143)*15%60);
            this.hours = (byte)(5 + (time-143)*15/60);
        
            }else if(163<=time && time<=190){
            this.minutes = (byte)((time-163)*30%60);
            this.hours = (byte)(10 + (time-163)*30/60);
        
            }else if(191<=time && time<=238){
            this.hours = (byte)((time-191)*3%24);
            this.days = (byte)(1 + (time-191)*3/24);
        
            }else if(239<=time && time<=244){
            this.hours = (byte)((time-239)*12%24);
            this.days = (byte)(7 + (time-239)*12/24);
        
            }else if(245<=time && time<=254){
            this.days = (byte)(time-245 +10);
        
            }else if(time==255){
            this.days = 19;
            }
        


        }
    }// end of IeEstimatedSessionDuration class
}// end of namespace
