using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMprachControlParameters
    {
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagMAX_RE_TR
        { // level 2

            public byte MAX_RETRANS { get; internal set; }
        

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            
                this.MAX_RETRANS    =   (byte)DataBitConverter.ToUInt32BigEndian(frame.Data , cursor, 2); 


            }

        }// end of TagMAX_RE_TR

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagTX_INT
        { // level 2

            public byte TX_INT { get; internal set; }
        

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            
                this.TX_INT    =   (byte)DataBitConverter.ToUInt32BigEndian(frame.Data , cursor, 4); 


            }

        }// end of TagTX_INT

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagPERS_LVL
        { // level 2

            public byte PERSISTENCE_LEVEL { get; internal set; }
        

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            
                this.PERSISTENCE_LEVEL    =   (byte)DataBitConverter.ToUInt32BigEndian(frame.Data , cursor, 4); 


            }

        }// end of TagPERS_LVL

    
        /// <summary>  
        ///present ie accContrClass  
        /// </summary>  
        public IeRACHControlParameters_AccessControlClasses OptionalaccContrClass { get; internal set; }




        /// <summary>  
        ///present ie MAX_RE_TR  
        /// </summary>  
        public TagMAX_RE_TR OptionalMAX_RE_TR { get; internal set; }



        /// <summary>  
        /// ie S  :  
        /// </summary>  
        public byte S {
            get; internal set;
        }

        /// <summary>  
        ///present ie TX_INT  
        /// </summary>  
        public TagTX_INT OptionalTX_INT { get; internal set; }




        /// <summary>  
        ///present ie PERS_LVL  
        /// </summary>  
        public TagPERS_LVL OptionalPERS_LVL { get; internal set; }



        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            { // if condition

                this.OptionalaccContrClass = new IeRACHControlParameters_AccessControlClasses();
                this.OptionalaccContrClass.Decode(frame, cursor, context);
            }

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            { // if condition

                this.OptionalMAX_RE_TR = new TagMAX_RE_TR();
                this.OptionalMAX_RE_TR.Decode(frame, cursor, context);
            }

                               this.S        = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            { // if condition

                this.OptionalTX_INT = new TagTX_INT();
                this.OptionalTX_INT.Decode(frame, cursor, context);
            }

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            { // if condition

                this.OptionalPERS_LVL = new TagPERS_LVL();
                this.OptionalPERS_LVL.Decode(frame, cursor, context);
            }


        }
    }// end of IeMprachControlParameters class
}// end of namespace
