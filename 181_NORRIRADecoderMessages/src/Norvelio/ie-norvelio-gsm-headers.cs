using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Messages.Norvelio
{
#pragma warning disable 1591

    #region IeGsmMessage Header

    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeGsmMessageHeader
    {
        byte f_BadFrame = 0;
        byte f_Direction = 0;
        byte f_IsNasMessage = 0;
        byte f_ChannelType = 0;
        byte f_CodingScheme = 0;

        byte f_BurstType = 0;
        byte f_Sapi = 0;

        public byte BadFrame
        {
            get
            {
                return f_BadFrame;
                
            }
            internal set
            {
                
                    f_BadFrame = value;
            }
        }
        
           
        public byte Direction
        {
            get
            {
                return f_Direction;
            }
            internal set
            {
                
                    f_Direction = value;
            }
        } 
        
        public byte IsNasMessage
        {
            get
            {                
                return f_IsNasMessage;
            }
            internal set
            {              
                f_IsNasMessage = value;
            }
        }
         
        public byte ChannelType
        {
            get
            {
                return f_ChannelType;
            }
            internal set
            {
                
                    f_ChannelType = value;
             
            }
        }
      
        public byte CodingScheme
        {
            get
            {
                return f_CodingScheme;
            }
            internal set
            {
                
                    f_CodingScheme = value;
            }
        }  
      
        public byte BurstType
        {
            get
            {
                return f_BurstType;
            }
            internal set
            {               
                f_BurstType = value;
            }
        }

        public byte Sapi
        {
            get
            {
                return f_Sapi;
            }
            internal set
            {

                f_Sapi = value;
            }
        }
       
           
    
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {

           

            BadFrame = DataBitConverter.ToByteBigEndian(frame.Data, cursor);           
            Direction = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            IsNasMessage = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            ChannelType = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
            CodingScheme = DataBitConverter.ToByteBigEndian(frame.Data, cursor);            
            BurstType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);            
            Sapi = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
           
        }


    }


    #endregion

    #region IeGsmMessageLayer2Header
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCchDownlinkHeader
    {
        
        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagAM
        {
            [Serializable()]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagDiscardInfo
            {
                
                ushort f_DiscardInfo = 0;
                public ushort DiscardInfo
                {
                    get
                    {
                        return f_DiscardInfo;
                    }
                    internal set
                    {
                        
                            f_DiscardInfo = value;
                    }
                }
                  
              
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                {
                    DiscardInfo = DataBitConverter.ToUInt16BigEndian(frame.Data,cursor);
                }
              
               
            }
    

            byte f_FieldInd = 0;
            TagDiscardInfo f_OptionalDiscardInfo = null;
            public byte FieldInd
            {
                get
                {
                    return f_FieldInd;
                }
                internal set
                {
                    
                        f_FieldInd = value;
                }
            }
          
            public TagDiscardInfo OptionalDiscardInfo
            {
                get
                {
                    return f_OptionalDiscardInfo;
                }
                internal set
                {
                    
                        f_OptionalDiscardInfo = value;
                }
            }
                 
              
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
                FieldInd = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
               
                if (FieldInd == 2)
                {
                    TagDiscardInfo tg = new TagDiscardInfo();
                       tg.Decode(frame, cursor, context); OptionalDiscardInfo = tg;
                }
            }

        }
        
        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagTM
        {
            
            [Serializable()]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagErrorInd
            {

                byte f_ErrorInd = 0;
                public byte ErrorInd
                {
                    get
                    {
                        return f_ErrorInd;
                    }
                    internal set
                    {
                        
                            f_ErrorInd = value;
                    }
                }
                  
              
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                {
                    ErrorInd = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
              
               
            }
    

            byte f_ErrorIndFlag = 0;
            TagErrorInd f_OptionalErrorInd = null;
            public byte ErrorIndFlag
            {
                get
                {
                    return f_ErrorIndFlag;
                }
                internal set
                {
                    
                        f_ErrorIndFlag = value;
                }
            }
          
            public TagErrorInd OptionalErrorInd
            {
                get
                {
                    return f_OptionalErrorInd;
                }
                internal set
                {
                    
                        f_OptionalErrorInd = value;
                }
            }
                 
              
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
                ErrorIndFlag = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
               
                if ( ErrorIndFlag == 1 )
                {
                    TagErrorInd tg = new TagErrorInd();
                       tg.Decode(frame, cursor, context); OptionalErrorInd = tg;
                }
            }

        }
        
       
        byte f_RadioBearerId = 0;
        byte f_RlcMode = 0;

        TagAM f_OptionalAM = null;
        TagTM f_OptionalTM = null;
        public byte RadioBearerId
        {
            get
            {
                return f_RadioBearerId;
            }
            internal set
            {
                
                    f_RadioBearerId = value;
            }
        }
          
        public byte RlcMode
        {
            get
            {
                return f_RlcMode;
            }
            internal set
            {
                
                    f_RlcMode = value;
            }
        }
          
        public TagAM OptionalAM
        {
            get
            {
                return f_OptionalAM;
            }
            internal set
            {
                
                    f_OptionalAM = value;
            }
        }
          
        public TagTM OptionalTM
        {
            get
            {
                return f_OptionalTM;
            }
            internal set
            {
                
                    f_OptionalTM = value;
            }
        }
          
              
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            RadioBearerId = DataBitConverter.ToByteBigEndian( frame.Data, cursor  );
            
            RlcMode = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
            
            if( RlcMode == 1 )
            {
                TagAM tg = new TagAM();
                   tg.Decode(frame, cursor, context); OptionalAM = tg;
            }
            else if( RlcMode == 3 )
            {
                TagTM tg = new TagTM();
                   tg.Decode(frame, cursor, context); OptionalTM = tg;
            }
        }

    }

    
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeGsmMessageLayer2Header
    {
       
        IeGsmMessageLayer2HeaderDownlink f_OptionalDownlinkHeader = null;
        IeGsmMessageLayer2HeaderUplink f_OptionalUplinkHeader = null;
        public IeGsmMessageLayer2HeaderDownlink OptionalDownlinkHeader
        {
            get
            {
                return f_OptionalDownlinkHeader;
            }
            internal set
            {
                
                    f_OptionalDownlinkHeader = value;
            }
        }
          
        public IeGsmMessageLayer2HeaderUplink OptionalUplinkHeader
        {
            get
            {
                return f_OptionalUplinkHeader;
            }
            internal set
            {
                
                    f_OptionalUplinkHeader = value;
            }
        }
          
              
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context,IeGsmMessageHeader NorvelioHeader)
        {
            if (NorvelioHeader.Direction == 0)
            {
                IeGsmMessageLayer2HeaderDownlink tg = new IeGsmMessageLayer2HeaderDownlink();
                tg.Decode(frame, cursor, context, NorvelioHeader);
                this.f_OptionalDownlinkHeader = tg;
            }
            else
            {
                IeGsmMessageLayer2HeaderUplink tg = new IeGsmMessageLayer2HeaderUplink();
                tg.Decode(frame, cursor, context, NorvelioHeader);
                this.f_OptionalUplinkHeader = tg;
            }

               
            
        }

    }
    #endregion

#pragma warning restore 1591

}
