using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMbmsBearerIdentity
    {
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagoneBIT_FIELD
        { // level 2

            /// <summary>  
            /// var tfi  :  
            /// </summary>  
            public byte tfi {
                get; internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            
                this.tfi  =   (byte)DataBitConverter.ToUInt32BigEndian(frame.Data , cursor, 1); 

            }

        }// end of TagoneBIT_FIELD

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagtwoBIT_FIELD
        { // level 2

            /// <summary>  
            /// var tfi  :  
            /// </summary>  
            public byte tfi {
                get; internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            
                this.tfi  =   (byte)DataBitConverter.ToUInt32BigEndian(frame.Data , cursor, 2); 

            }

        }// end of TagtwoBIT_FIELD

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagthreeBIT_FIELD
        { // level 2

            /// <summary>  
            /// var tfi  :  
            /// </summary>  
            public byte tfi {
                get; internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            
                this.tfi  =   (byte)DataBitConverter.ToUInt32BigEndian(frame.Data , cursor, 3); 

            }

        }// end of TagthreeBIT_FIELD

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagfourBIT_FIELD
        { // level 2

            /// <summary>  
            /// var tfi  :  
            /// </summary>  
            public byte tfi {
                get; internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            
                this.tfi  =   (byte)DataBitConverter.ToUInt32BigEndian(frame.Data , cursor, 4); 

            }

        }// end of TagfourBIT_FIELD

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagfiveBIT_FIELD
        { // level 2

            /// <summary>  
            /// var tfi  :  
            /// </summary>  
            public byte tfi {
                get; internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            
                this.tfi  =   (byte)DataBitConverter.ToUInt32BigEndian(frame.Data , cursor, 5); 

            }

        }// end of TagfiveBIT_FIELD

    
        /// <summary>  
        ///present ie oneBIT_FIELD  
        /// </summary>  
        public TagoneBIT_FIELD OptionaloneBIT_FIELD { get; internal set; }




        /// <summary>  
        ///present ie twoBIT_FIELD  
        /// </summary>  
        public TagtwoBIT_FIELD OptionaltwoBIT_FIELD { get; internal set; }




        /// <summary>  
        ///present ie threeBIT_FIELD  
        /// </summary>  
        public TagthreeBIT_FIELD OptionalthreeBIT_FIELD { get; internal set; }




        /// <summary>  
        ///present ie fourBIT_FIELD  
        /// </summary>  
        public TagfourBIT_FIELD OptionalfourBIT_FIELD { get; internal set; }




        /// <summary>  
        ///present ie fiveBIT_FIELD  
        /// </summary>  
        public TagfiveBIT_FIELD OptionalfiveBIT_FIELD { get; internal set; }



        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Length)
        {

            switch(Length) {
            case 1:

            
                    this.OptionaloneBIT_FIELD = new TagoneBIT_FIELD();
                    this.OptionaloneBIT_FIELD.Decode(frame, cursor, context);
            break;
            case 2:

            
                    this.OptionaltwoBIT_FIELD = new TagtwoBIT_FIELD();
                    this.OptionaltwoBIT_FIELD.Decode(frame, cursor, context);
            break;
            case 3:

            
                    this.OptionalthreeBIT_FIELD = new TagthreeBIT_FIELD();
                    this.OptionalthreeBIT_FIELD.Decode(frame, cursor, context);
            break;
            case 4:

            
                    this.OptionalfourBIT_FIELD = new TagfourBIT_FIELD();
                    this.OptionalfourBIT_FIELD.Decode(frame, cursor, context);
            break;
            case 5:

            
                    this.OptionalfiveBIT_FIELD = new TagfiveBIT_FIELD();
                    this.OptionalfiveBIT_FIELD.Decode(frame, cursor, context);
            break;
            }

        }
    }// end of IeMbmsBearerIdentity class
}// end of namespace
