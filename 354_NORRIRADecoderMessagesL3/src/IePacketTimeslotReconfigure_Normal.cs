using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Auto-generated IePacketTimeslotReconfigure_Normal
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    #pragma warning disable 1591
    public class IePacketTimeslotReconfigure_Normal
    {
        private ReadOnlyCollection<byte> m_dOWNLINK_TIMESLOT_ALLOCATION;
        
        /// <summary>
        /// Gets the CHANNEL_CODING_COMMAND
        /// </summary>
        public byte CHANNEL_CODING_COMMAND{get;internal set;}
        
        /// <summary>
        /// Gets the IeGlobalPacketTimingAdvance, which is a custom class
        /// </summary>
        public IeGlobalPacketTimingAdvance globalPacketTimingAdvance{get;internal set;}
        
        /// <summary>
        /// Gets the DOWNLINK_RLC_MODE
        /// </summary>
        public byte DOWNLINK_RLC_MODE{get;internal set;}
        
        /// <summary>
        /// Gets the CONTROL_ACK
        /// </summary>
        public byte CONTROL_ACK{get;internal set;}
        
        /// <summary>
        /// Gets the TagDL_TFI_ASS, which is a custom class
        /// </summary>
        public TagDL_TFI_ASS OptionalDL_TFI_ASS{get;internal set;}
        
        /// <summary>
        /// Gets the TagUL_TFI_ASS, which is a custom class
        /// </summary>
        public TagUL_TFI_ASS OptionalUL_TFI_ASS{get;internal set;}
        
        /// <summary>
        /// Gets the DOWNLINK_TIMESLOT_ALLOCATION
        /// </summary>
        public ReadOnlyCollection<byte> DOWNLINK_TIMESLOT_ALLOCATION
        {
            get{
                if(m_dOWNLINK_TIMESLOT_ALLOCATION == null)
                {
                  m_dOWNLINK_TIMESLOT_ALLOCATION = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_dOWNLINK_TIMESLOT_ALLOCATION;
            }
            internal set{ m_dOWNLINK_TIMESLOT_ALLOCATION = value;}
        }
        
        /// <summary>
        /// Gets the IeFrequencyParameters, which is a custom class
        /// </summary>
        public IeFrequencyParameters OptionalfrequencyParameters{get;internal set;}
        
        /// <summary>
        /// Gets the IeDynamicAllocationStruct_11_2_31, which is a custom class
        /// </summary>
        public IeDynamicAllocationStruct_11_2_31 OptionaldynamicAllocation{get;internal set;}
        
        /// <summary>
        /// Gets the TagR99, which is a custom class
        /// </summary>
        public TagR99 OptionalR99{get;internal set;}
        
        /// <summary>
        /// Decodes the IePacketTimeslotReconfigure_Normal from the specified frame
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            CHANNEL_CODING_COMMAND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            IeGlobalPacketTimingAdvance igpta = new IeGlobalPacketTimingAdvance();
            igpta.Decode(frame, cursor, context);
            globalPacketTimingAdvance = igpta;
            DOWNLINK_RLC_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            CONTROL_ACK = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagDL_TFI_ASS tDL_TFI_ASS = new TagDL_TFI_ASS();
                tDL_TFI_ASS.Decode(frame, cursor, context);
                OptionalDL_TFI_ASS = tDL_TFI_ASS;
            }
            if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagUL_TFI_ASS tUL_TFI_ASS = new TagUL_TFI_ASS();
                tUL_TFI_ASS.Decode(frame, cursor, context);
                OptionalUL_TFI_ASS = tUL_TFI_ASS;
            }
            List<byte> dlist = new List<byte>(8);
            for(int i = 0; i < 8; i ++)
            {
                dlist.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            DOWNLINK_TIMESLOT_ALLOCATION = new ReadOnlyCollection<byte>(dlist);
            if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeFrequencyParameters ifp = new IeFrequencyParameters();
                ifp.Decode(frame, cursor, context);
                OptionalfrequencyParameters = ifp;
            }
            if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
            {
                IeDynamicAllocationStruct_11_2_31 ida1231 = new IeDynamicAllocationStruct_11_2_31();
                ida1231.Decode(frame, cursor, context);
                OptionaldynamicAllocation = ida1231;
            }
            if(cursor.BitsLeft > 0)
            {
                if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    TagR99 tR99 = new TagR99();
                    tR99.Decode(frame, cursor, context);
                    OptionalR99 = tR99;
                }
            }
        }
        /// <summary>
        /// Gets the TagDL_TFI_ASS
        /// </summary>
        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagDL_TFI_ASS
        {        
            /// <summary>
            /// Gets the DOWNLINK_TFI_ASSIGNMENT
            /// </summary>
            public byte DOWNLINK_TFI_ASSIGNMENT{get;internal set;}
            
            /// <summary>
            /// Decodes the DL_TFI_ASS from the specified frame
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            
                DOWNLINK_TFI_ASSIGNMENT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            
            }
        }
        /// <summary>
        /// Gets the TagUL_TFI_ASS
        /// </summary>
        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagUL_TFI_ASS
        {        
            /// <summary>
            /// Gets the UPLINK_TFI_ASSIGNMENT
            /// </summary>
            public byte UPLINK_TFI_ASSIGNMENT{get;internal set;}
            
            /// <summary>
            /// Decodes the UL_TFI_ASS from the specified frame
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            
                UPLINK_TFI_ASSIGNMENT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            
            }
        }
        /// <summary>
        /// Gets the TagR99
        /// </summary>
        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagR99
        {        
            /// <summary>
            /// Gets the IePacketExtendedTimingAdvance, which is a custom class
            /// </summary>
            public IePacketExtendedTimingAdvance Optionalxta1{get;internal set;}
            
            /// <summary>
            /// Gets the TagEXT, which is a custom class
            /// </summary>
            public TagEXT OptionalEXT{get;internal set;}
            
            /// <summary>
            /// Decodes the R99 from the specified frame
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            
                if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    IePacketExtendedTimingAdvance ipeta = new IePacketExtendedTimingAdvance();
                    ipeta.Decode(frame, cursor, context);
                    Optionalxta1 = ipeta;
                }
                if(cursor.BitsLeft > 0)
                {
                    TagEXT tEXT = new TagEXT();
                    tEXT.Decode(frame, cursor, context);
                    OptionalEXT = tEXT;
                }
            }
            /// <summary>
            /// Gets the TagEXT
            /// </summary>
            [Serializable]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagEXT
            {        
                /// <summary>
                /// Gets the TagR5, which is a custom class
                /// </summary>
                public TagR5 OptionalR5{get;internal set;}
                
                /// <summary>
                /// Decodes the EXT from the specified frame
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                
                    if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                    {
                        TagR5 tR5 = new TagR5();
                        tR5.Decode(frame, cursor, context);
                        OptionalR5 = tR5;
                    }
                }
                /// <summary>
                /// Gets the TagR5
                /// </summary>
                [Serializable]
                [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class TagR5
                {        
                    /// <summary>
                    /// Gets the TagRB, which is a custom class
                    /// </summary>
                    public TagRB OptionalRB{get;internal set;}
                    
                    /// <summary>
                    /// Gets the TagUCT, which is a custom class
                    /// </summary>
                    public TagUCT OptionalUCT{get;internal set;}
                    
                    /// <summary>
                    /// Gets the TagEXT2, which is a custom class
                    /// </summary>
                    public TagEXT2 OptionalEXT2{get;internal set;}
                    
                    /// <summary>
                    /// Decodes the R5 from the specified frame
                    /// </summary>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                    
                        if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                        {
                            TagRB tRB = new TagRB();
                            tRB.Decode(frame, cursor, context);
                            OptionalRB = tRB;
                        }
                        if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                        {
                            TagUCT tUCT = new TagUCT();
                            tUCT.Decode(frame, cursor, context);
                            OptionalUCT = tUCT;
                        }
                        if(cursor.BitsLeft > 0)
                        {
                            TagEXT2 tEXT2 = new TagEXT2();
                            tEXT2.Decode(frame, cursor, context);
                            OptionalEXT2 = tEXT2;
                        }
                    }
                    /// <summary>
                    /// Gets the TagRB
                    /// </summary>
                    [Serializable]
                    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    public class TagRB
                    {        
                        /// <summary>
                        /// Gets the RBIdofdownlinkTBF
                        /// </summary>
                        public byte RBIdofdownlinkTBF{get;internal set;}
                        
                        /// <summary>
                        /// Gets the RBIdofuplinkTBF
                        /// </summary>
                        public byte RBIdofuplinkTBF{get;internal set;}
                        
                        /// <summary>
                        /// Decodes the RB from the specified frame
                        /// </summary>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                        
                            RBIdofdownlinkTBF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                            RBIdofuplinkTBF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                        
                        }
                    }
                    /// <summary>
                    /// Gets the TagUCT
                    /// </summary>
                    [Serializable]
                    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    public class TagUCT
                    {        
                        /// <summary>
                        /// Gets the UplinkControlTimeslot
                        /// </summary>
                        public byte UplinkControlTimeslot{get;internal set;}
                        
                        /// <summary>
                        /// Decodes the UCT from the specified frame
                        /// </summary>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                        
                            UplinkControlTimeslot = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                        
                        }
                    }
                    /// <summary>
                    /// Gets the TagEXT2
                    /// </summary>
                    [Serializable]
                    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    public class TagEXT2
                    {        
                        /// <summary>
                        /// Gets the TagR6, which is a custom class
                        /// </summary>
                        public TagR6 OptionalR6{get;internal set;}
                        
                        /// <summary>
                        /// Decodes the EXT2 from the specified frame
                        /// </summary>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                        
                            if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                            {
                                TagR6 tR6 = new TagR6();
                                tR6.Decode(frame, cursor, context);
                                OptionalR6 = tR6;
                            }
                        }
                        /// <summary>
                        /// Gets the TagR6
                        /// </summary>
                        [Serializable]
                        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                        public class TagR6
                        {        
                            /// <summary>
                            /// Gets the TagPFI_DL, which is a custom class
                            /// </summary>
                            public TagPFI_DL OptionalPFI_DL{get;internal set;}
                            
                            /// <summary>
                            /// Gets the TagPFI_UL, which is a custom class
                            /// </summary>
                            public TagPFI_UL OptionalPFI_UL{get;internal set;}
                            
                            /// <summary>
                            /// Gets the TagUL_RLC, which is a custom class
                            /// </summary>
                            public TagUL_RLC OptionalUL_RLC{get;internal set;}
                            
                            /// <summary>
                            /// Decodes the R6 from the specified frame
                            /// </summary>
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                            
                                if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                                {
                                    TagPFI_DL tPFI_DL = new TagPFI_DL();
                                    tPFI_DL.Decode(frame, cursor, context);
                                    OptionalPFI_DL = tPFI_DL;
                                }
                                if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                                {
                                    TagPFI_UL tPFI_UL = new TagPFI_UL();
                                    tPFI_UL.Decode(frame, cursor, context);
                                    OptionalPFI_UL = tPFI_UL;
                                }
                                if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                                {
                                    TagUL_RLC tUL_RLC = new TagUL_RLC();
                                    tUL_RLC.Decode(frame, cursor, context);
                                    OptionalUL_RLC = tUL_RLC;
                                }
                            }
                            /// <summary>
                            /// Gets the TagPFI_DL
                            /// </summary>
                            [Serializable]
                            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                            public class TagPFI_DL
                            {        
                                /// <summary>
                                /// Gets the PFIofdownlinkTBF
                                /// </summary>
                                public byte PFIofdownlinkTBF{get;internal set;}
                                
                                /// <summary>
                                /// Decodes the PFI_DL from the specified frame
                                /// </summary>
                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                
                                    PFIofdownlinkTBF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                                
                                }
                            }
                            /// <summary>
                            /// Gets the TagPFI_UL
                            /// </summary>
                            [Serializable]
                            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                            public class TagPFI_UL
                            {        
                                /// <summary>
                                /// Gets the PFIofuplinkTBF
                                /// </summary>
                                public byte PFIofuplinkTBF{get;internal set;}
                                
                                /// <summary>
                                /// Decodes the PFI_UL from the specified frame
                                /// </summary>
                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                
                                    PFIofuplinkTBF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                                
                                }
                            }
                            /// <summary>
                            /// Gets the TagUL_RLC
                            /// </summary>
                            [Serializable]
                            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                            public class TagUL_RLC
                            {        
                                /// <summary>
                                /// Gets the UPLINK_RLC_MODE
                                /// </summary>
                                public byte UPLINK_RLC_MODE{get;internal set;}
                                
                                /// <summary>
                                /// Decodes the UL_RLC from the specified frame
                                /// </summary>
                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                
                                    UPLINK_RLC_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                                
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    #pragma warning restore 1591
}
