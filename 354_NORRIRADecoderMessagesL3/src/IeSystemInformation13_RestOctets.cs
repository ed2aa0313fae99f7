using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSystemInformation13_RestOctets
    {
        

        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSI13
        {
            

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagMA
            {
                

                              
                public byte Si13ChangeMark { get; internal set; }
                              
                public IeGprsMobileAllocation GprsMobAlloc { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    Si13ChangeMark = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    IeGprsMobileAllocation GprsMobAlloc = new IeGprsMobileAllocation();
                    GprsMobAlloc.Decode(frame, cursor, context);
                    this.GprsMobAlloc = GprsMobAlloc;
                   
                }
                
                
                
                
                
            }
            

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagNO_PBCCH
            {
                

                              
                public IeDummyIE pbcchNotPresent { get; internal set; }
                              
                public IeRoutingAreaCode RAC { get; internal set; }
                              
                public byte SpgcCcchSup { get; internal set; }
                              
                public byte PriorityAccessThr { get; internal set; }
                              
                public byte NetworkControlOrder { get; internal set; }
                              
                public IeGprsCellOptions CellOptions { get; internal set; }
                              
                public IeGprsPowerControlParameters PwrCtrlParam { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeDummyIE pbcchNotPresent = new IeDummyIE();
                    pbcchNotPresent.Decode(frame, cursor, context);
                    this.pbcchNotPresent = pbcchNotPresent;
                    IeRoutingAreaCode RAC = new IeRoutingAreaCode();
                    RAC.Decode(frame, cursor, context);
                    this.RAC = RAC;
                    SpgcCcchSup = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    PriorityAccessThr = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    NetworkControlOrder = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    IeGprsCellOptions CellOptions = new IeGprsCellOptions();
                    CellOptions.Decode(frame, cursor, context);
                    this.CellOptions = CellOptions;
                    IeGprsPowerControlParameters PwrCtrlParam = new IeGprsPowerControlParameters();
                    PwrCtrlParam.Decode(frame, cursor, context);
                    this.PwrCtrlParam = PwrCtrlParam;
                   
                }
                
                
                
                
                
            }
            

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagPBCCH
            {
                

                              
                public IeDummyIE pbcchPresent { get; internal set; }
                              
                public byte Psi1RepeatPeriod { get; internal set; }
                              
                public IeSystemInformation13_PbcchDescription PbcchDesc { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeDummyIE pbcchPresent = new IeDummyIE();
                    pbcchPresent.Decode(frame, cursor, context);
                    this.pbcchPresent = pbcchPresent;
                    Psi1RepeatPeriod = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    IeSystemInformation13_PbcchDescription PbcchDesc = new IeSystemInformation13_PbcchDescription();
                    PbcchDesc.Decode(frame, cursor, context);
                    this.PbcchDesc = PbcchDesc;
                   
                }
                
                
                
                
                
            }
            

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagEXT1
            {
                


                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagR99
                {
                    

                                      
                    public byte SGSNR { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        SGSNR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                       
                    }
                    
                    
                    
                    
                    
                }
                


                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagEXT2
                {
                    


                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagREL4
                    {
                        

                                              
                        public byte SiStatusInd { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            SiStatusInd = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                           
                        }
                        
                        
                        
                        
                        
                    }
                    


                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagEXT3
                    {
                        


                        [Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class TagREL6
                        {
                            


                            [Serializable]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class TagTX
                            {
                                

                                                      
                                public byte LB_MS_TXPWR_MAX_CCH { get; internal set; }

                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                    LB_MS_TXPWR_MAX_CCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                                   
                                }
                                
                                
                                
                                
                                
                            }
                            

                                                      
                            public TagTX OptionalTX { get; internal set; }
                                                      
                            public byte SI2n_SUPPORT { get; internal set; }

                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                                {
                                    TagTX OptionalTX = new TagTX();
                                    OptionalTX.Decode(frame, cursor, context);
                                    this.OptionalTX = OptionalTX;
                                }
                                SI2n_SUPPORT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                               
                            }
                            
                            
                            
                            
                            
                        }
                        

                                              
                        public TagREL6 OptionalREL6 { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
                            {
                                TagREL6 OptionalREL6 = new TagREL6();
                                OptionalREL6.Decode(frame, cursor, context);
                                this.OptionalREL6 = OptionalREL6;
                            }
                           
                        }
                        
                        
                        
                        
                        
                    }
                    

                                          
                    public TagREL4 OptionalREL4 { get; internal set; }
                                          
                    public TagEXT3 OptionalEXT3 { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
                        {
                            TagREL4 OptionalREL4 = new TagREL4();
                            OptionalREL4.Decode(frame, cursor, context);
                            this.OptionalREL4 = OptionalREL4;
                        }
                        if (cursor.BitsLeft > 0)
                        {
                            TagEXT3 OptionalEXT3 = new TagEXT3();
                            OptionalEXT3.Decode(frame, cursor, context);
                            this.OptionalEXT3 = OptionalEXT3;
                        }
                       
                    }
                    
                    
                    
                    
                    
                }
                

                              
                public TagR99 OptionalR99 { get; internal set; }
                              
                public TagEXT2 OptionalEXT2 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
                    {
                        TagR99 OptionalR99 = new TagR99();
                        OptionalR99.Decode(frame, cursor, context);
                        this.OptionalR99 = OptionalR99;
                    }
                    if (cursor.BitsLeft > 0)
                    {
                        TagEXT2 OptionalEXT2 = new TagEXT2();
                        OptionalEXT2.Decode(frame, cursor, context);
                        this.OptionalEXT2 = OptionalEXT2;
                    }
                   
                }
                
                
                
                
                
            }
            

                      
            public byte BcchChangeMark { get; internal set; }
                      
            public byte SiChangeField { get; internal set; }
                      
            public TagSI13.TagMA OptionalMA { get; internal set; }
                      
            public TagSI13.TagNO_PBCCH OptionalNO_PBCCH { get; internal set; }
                      
            public TagSI13.TagPBCCH OptionalPBCCH { get; internal set; }
                      
            public TagSI13.TagEXT1 OptionalEXT1 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                BcchChangeMark = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                SiChangeField = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    TagSI13.TagMA OptionalMA = new TagSI13.TagMA();
                    OptionalMA.Decode(frame, cursor, context);
                    this.OptionalMA = OptionalMA;
                }
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
                {
                    TagSI13.TagNO_PBCCH OptionalNO_PBCCH = new TagSI13.TagNO_PBCCH();
                    OptionalNO_PBCCH.Decode(frame, cursor, context);
                    this.OptionalNO_PBCCH = OptionalNO_PBCCH;
                }
                else
                {
                    TagSI13.TagPBCCH OptionalPBCCH = new TagSI13.TagPBCCH();
                    OptionalPBCCH.Decode(frame, cursor, context);
                    this.OptionalPBCCH = OptionalPBCCH;
                }
                if (cursor.BitsLeft > 0)
                {
                    TagSI13.TagEXT1 OptionalEXT1 = new TagSI13.TagEXT1();
                    OptionalEXT1.Decode(frame, cursor, context);
                    this.OptionalEXT1 = OptionalEXT1;
                }
               
            }
            
              
        }
        

                      
        public TagSI13 OptionalSI13 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                TagSI13 OptionalSI13 = new TagSI13();
                OptionalSI13.Decode(frame, cursor, context);
                this.OptionalSI13 = OptionalSI13;
            }
           
        }
        
        
        
        
        
    }
    

}
