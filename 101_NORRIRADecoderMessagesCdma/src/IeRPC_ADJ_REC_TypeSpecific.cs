using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary> Serializable object that corresponds to IeRPC_ADJ_REC_TypeSpecific  in BITStream definition .</summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRPC_ADJ_REC_TypeSpecific
    {
        /// <summary> Storage for RPC_ADJ_REC_TYPE </summary>
        private byte rpcAdjRecType;
        /// <summary> Storage for RPC_ADJ_REC_LEN </summary>
        private byte rpcAdjRecLen;
        /// <summary> Storage for optional element RPC_ADJ_REC_TYPE_TAG_0000 </summary>
        private TagRPC_ADJ_REC_TYPE_0000 rpcAdjRecType0000;
        /// <summary> Storage for optional element RPC_ADJ_REC_TYPE_TAG_0001 </summary>
        private TagRPC_ADJ_REC_TYPE_0001 rpcAdjRecType0001;
        /// <summary> Storage for optional element RPC_ADJ_REC_TYPE_TAG_0010 </summary>
        private TagRPC_ADJ_REC_TYPE_0010 rpcAdjRecType0010;

        /// <summary> XmlElement RPC_ADJ_REC_TYPE </summary>
        public byte RPC_ADJ_REC_TYPE
        {
            get
            {
                return rpcAdjRecType;
            }

            internal set
            {
                rpcAdjRecType = value;
            }
        }

        /// <summary> XmlElement RPC_ADJ_REC_LEN </summary>
        public byte RPC_ADJ_REC_LEN
        {
            get
            {
                return rpcAdjRecLen;
            }

            internal set
            {
                rpcAdjRecLen = value;
            }
        }

        /// <summary> Optional XmlElement RPC_ADJ_REC_TYPE_0000 may have Value or Null </summary>
        public TagRPC_ADJ_REC_TYPE_0000 OptionalRPC_ADJ_REC_TYPE_0000
        {
            get
            {
                return rpcAdjRecType0000;
            }

            internal set
            {
                rpcAdjRecType0000 = value;
            }
        }
        /// <summary> Optional XmlElement RPC_ADJ_REC_TYPE_0001 may have Value or Null </summary>
        public TagRPC_ADJ_REC_TYPE_0001 OptionalRPC_ADJ_REC_TYPE_0001
        {
            get
            {
                return rpcAdjRecType0001;
            }

            internal set
            {
                rpcAdjRecType0001 = value;
            }
        }
        /// <summary> Optional XmlElement RPC_ADJ_REC_TYPE_0010 may have Value or Null </summary>
        public TagRPC_ADJ_REC_TYPE_0010 OptionalRPC_ADJ_REC_TYPE_0010
        {
            get
            {
                return rpcAdjRecType0010;
            }

            internal set
            {
                rpcAdjRecType0010 = value;
            }
        }

        // decodes bit stream into variables
        /// <summary> Decodes bitstream into variables </summary>
        /// <param name="frame"> Contains entire frame </param>
        /// <param name="cursor"> Cursor pointing at the IeRPC_ADJ_REC_TypeSpecific. Will update to point just past  <br/>   
        /// IeRPC_ADJ_REC_TypeSpecific when done. </param>
        /// <param name="context"> Contains current decode context </param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            RPC_ADJ_REC_TYPE = (byte)frame.Data.ToUInt32BigEndian(cursor, 4);
            RPC_ADJ_REC_LEN = (byte)frame.Data.ToUInt32BigEndian(cursor, 5);
            cursor.PushBitLimit(RPC_ADJ_REC_LEN * 8);
            try
            {
                switch (RPC_ADJ_REC_TYPE)
                {
                    case 0:
                        TagRPC_ADJ_REC_TYPE_0000 tagRPC_ADJ_REC_TYPE_0000 = new TagRPC_ADJ_REC_TYPE_0000();
                        tagRPC_ADJ_REC_TYPE_0000.Decode(frame, cursor, context);
                        OptionalRPC_ADJ_REC_TYPE_0000 = tagRPC_ADJ_REC_TYPE_0000;
                        break;
                    case 1:
                        TagRPC_ADJ_REC_TYPE_0001 tagRPC_ADJ_REC_TYPE_0001 = new TagRPC_ADJ_REC_TYPE_0001();
                        tagRPC_ADJ_REC_TYPE_0001.Decode(frame, cursor, context);
                        OptionalRPC_ADJ_REC_TYPE_0001 = tagRPC_ADJ_REC_TYPE_0001;
                        break;
                    case 2:
                        TagRPC_ADJ_REC_TYPE_0010 tagRPC_ADJ_REC_TYPE_0010 = new TagRPC_ADJ_REC_TYPE_0010();
                        tagRPC_ADJ_REC_TYPE_0010.Decode(frame, cursor, context);
                        OptionalRPC_ADJ_REC_TYPE_0010 = tagRPC_ADJ_REC_TYPE_0010;
                        break;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        /// <summary> A serializable nested class which is an optional part of IeRPC_ADJ_REC_TypeSpecific.</summary>
        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagRPC_ADJ_REC_TYPE_0000
        {
            /// <summary> Storage for FCH_INCL </summary>
            private byte fchIncl;
            /// <summary> Storage for optional element INCL_FCH_INCL </summary>
            private TagINCL_FCH_INCL inclFchIncl;
            /// <summary> Storage for DCCH_INCL </summary>
            private byte dcchIncl;
            /// <summary> Storage for optional element INCL_DCCH_INCL </summary>
            private TagINCL_DCCH_INCL inclDcchIncl;
            /// <summary> Storage for SCH0_INCL </summary>
            private byte sch0Incl;
            /// <summary> Storage for optional element INCL_SCH0_INCL </summary>
            private TagINCL_SCH0_INCL inclSch0Incl;
            /// <summary> Storage for SCH1_INCL </summary>
            private byte sch1Incl;
            /// <summary> Storage for optional element INCL_SCH1_INCL </summary>
            private TagINCL_SCH1_INCL inclSch1Incl;
            
            /// <summary> XmlElement FCH_INCL </summary>
            public byte FCH_INCL
            {
                get
                {
                    return fchIncl;
                }

                internal set
                {
                    fchIncl = value;
                }
            }
            
            /// <summary> Optional XmlElement INCL_FCH_INCL may have Value or Null </summary>
            public TagINCL_FCH_INCL OptionalINCL_FCH_INCL
            {
                get
                {
                    return inclFchIncl;
                }

                internal set
                {
                    inclFchIncl = value;
                }
            }
            
            /// <summary> XmlElement DCCH_INCL </summary>
            public byte DCCH_INCL
            {
                get
                {
                    return dcchIncl;
                }

                internal set
                {
                    dcchIncl = value;
                }
            }
            
            /// <summary> Optional XmlElement INCL_DCCH_INCL may have Value or Null </summary>
            public TagINCL_DCCH_INCL OptionalINCL_DCCH_INCL
            {
                get
                {
                    return inclDcchIncl;
                }

                internal set
                {
                    inclDcchIncl = value;
                }
            }
            
            /// <summary> XmlElement SCH0_INCL </summary>
            public byte SCH0_INCL
            {
                get
                {
                    return sch0Incl;
                }

                internal set
                {
                    sch0Incl = value;
                }
            }
            
            /// <summary> Optional XmlElement INCL_SCH0_INCL may have Value or Null </summary>
            public TagINCL_SCH0_INCL OptionalINCL_SCH0_INCL
            {
                get
                {
                    return inclSch0Incl;
                }

                internal set
                {
                    inclSch0Incl = value;
                }
            }
            
            /// <summary> XmlElement SCH1_INCL </summary>
            public byte SCH1_INCL
            {
                get
                {
                    return sch1Incl;
                }

                internal set
                {
                    sch1Incl = value;
                }
            }
            
            /// <summary> Optional XmlElement INCL_SCH1_INCL may have Value or Null </summary>
            public TagINCL_SCH1_INCL OptionalINCL_SCH1_INCL
            {
                get
                {
                    return inclSch1Incl;
                }

                internal set
                {
                    inclSch1Incl = value;
                }
            }
        // decodes bit stream into variables
        /// <summary> Decodes bitstream into variables </summary>
        /// <param name="frame"> Contains entire frame </param>
        /// <param name="cursor"> Cursor pointing at the TagRPC_ADJ_REC_TYPE_0000. Will update to point just past  <br/>   
        /// TagRPC_ADJ_REC_TYPE_0000 when done. </param>
        /// <param name="context"> Contains current decode context </param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    FCH_INCL = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                    if (FCH_INCL == 1 )
                    {
                        TagINCL_FCH_INCL tagINCL_FCH_INCL = new TagINCL_FCH_INCL();
                        tagINCL_FCH_INCL.Decode(frame, cursor, context);
                        OptionalINCL_FCH_INCL = tagINCL_FCH_INCL;
                    }
                    DCCH_INCL = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                    if (DCCH_INCL == 1)
                    {
                        TagINCL_DCCH_INCL tagINCL_DCCH_INCL = new TagINCL_DCCH_INCL();
                        tagINCL_DCCH_INCL.Decode(frame, cursor, context);
                        OptionalINCL_DCCH_INCL = tagINCL_DCCH_INCL;
                    }
                    SCH0_INCL = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                    if (SCH0_INCL == 1)
                    {
                        TagINCL_SCH0_INCL tagINCL_SCH0_INCL = new TagINCL_SCH0_INCL();
                        tagINCL_SCH0_INCL.Decode(frame, cursor, context);
                        OptionalINCL_SCH0_INCL = tagINCL_SCH0_INCL;
                    }
                    SCH1_INCL = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                    if (SCH1_INCL == 1)
                    {
                        TagINCL_SCH1_INCL tagINCL_SCH1_INCL = new TagINCL_SCH1_INCL();
                        tagINCL_SCH1_INCL.Decode(frame, cursor, context);
                        OptionalINCL_SCH1_INCL = tagINCL_SCH1_INCL;
                    }
                }
            /// <summary> A serializable nested class which is an optional part of TagRPC_ADJ_REC_TYPE_0000.</summary>
            [Serializable]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_FCH_INCL
            {
                        /// <summary> Storage for FCH_CHAN_ADJ_GAIN </summary>
                        private sbyte fchChanAdjGain;
                        
                        /// <summary> XmlElement FCH_CHAN_ADJ_GAIN </summary>
                        public sbyte FCH_CHAN_ADJ_GAIN
                        {
                            get
                            {
                                return fchChanAdjGain;
                            }
                
                            internal set
                            {
                                fchChanAdjGain = value;
                            }
                        }
                    
                // decodes bit stream into variables
                /// <summary> Decodes bitstream into variables </summary>
                /// <param name="frame"> Contains entire frame </param>
                /// <param name="cursor"> Cursor pointing at the TagINCL_FCH_INCL. Will update to point just past  <br/>   
                /// TagINCL_FCH_INCL when done. </param>
                /// <param name="context"> Contains current decode context </param>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            FCH_CHAN_ADJ_GAIN = frame.Data.ToSByteBigEndian(cursor);
                        }
            }
            /// <summary> A serializable nested class which is an optional part of TagRPC_ADJ_REC_TYPE_0000.</summary>
            [Serializable]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_DCCH_INCL
            {
                        /// <summary> Storage for DCCH_CHAN_ADJ_GAIN </summary>
                        private sbyte dcchChanAdjGain;
                        
                        /// <summary> XmlElement DCCH_CHAN_ADJ_GAIN </summary>
                        public sbyte DCCH_CHAN_ADJ_GAIN
                        {
                            get
                            {
                                return dcchChanAdjGain;
                            }
                
                            internal set
                            {
                                dcchChanAdjGain = value;
                            }
                        }
                    
                // decodes bit stream into variables
                /// <summary> Decodes bitstream into variables </summary>
                /// <param name="frame"> Contains entire frame </param>
                /// <param name="cursor"> Cursor pointing at the TagINCL_DCCH_INCL. Will update to point just past  <br/>   
                /// TagINCL_DCCH_INCL when done. </param>
                /// <param name="context"> Contains current decode context </param>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            DCCH_CHAN_ADJ_GAIN = frame.Data.ToSByteBigEndian(cursor);
                        }
            }
            /// <summary> A serializable nested class which is an optional part of TagRPC_ADJ_REC_TYPE_0000.</summary>
            [Serializable]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_SCH0_INCL
            {
                        /// <summary> Storage for SCH0_CHAN_ADJ_GAIN </summary>
                        private sbyte sch0ChanAdjGain;
                        
                        /// <summary> XmlElement SCH0_CHAN_ADJ_GAIN </summary>
                        public sbyte SCH0_CHAN_ADJ_GAIN
                        {
                            get
                            {
                                return sch0ChanAdjGain;
                            }
                
                            internal set
                            {
                                sch0ChanAdjGain = value;
                            }
                        }
                    
                // decodes bit stream into variables
                /// <summary> Decodes bitstream into variables </summary>
                /// <param name="frame"> Contains entire frame </param>
                /// <param name="cursor"> Cursor pointing at the TagINCL_SCH0_INCL. Will update to point just past  <br/>   
                /// TagINCL_SCH0_INCL when done. </param>
                /// <param name="context"> Contains current decode context </param>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            SCH0_CHAN_ADJ_GAIN = frame.Data.ToSByteBigEndian(cursor);
                        }
            }

            /// <summary> A serializable nested class which is an optional part of TagRPC_ADJ_REC_TYPE_0000.</summary>
            [Serializable]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_SCH1_INCL
            {
                        /// <summary> Storage for SCH1_CHAN_ADJ_GAIN </summary>
                        private sbyte sch1ChanAdjGain;
                        
                        /// <summary> XmlElement SCH1_CHAN_ADJ_GAIN </summary>
                        public sbyte SCH1_CHAN_ADJ_GAIN
                        {
                            get
                            {
                                return sch1ChanAdjGain;
                            }
                
                            internal set
                            {
                                sch1ChanAdjGain = value;
                            }
                        }
                    
                // decodes bit stream into variables
                /// <summary> Decodes bitstream into variables </summary>
                /// <param name="frame"> Contains entire frame </param>
                /// <param name="cursor"> Cursor pointing at the TagINCL_SCH1_INCL. Will update to point just past  <br/>   
                /// TagINCL_SCH1_INCL when done. </param>
                /// <param name="context"> Contains current decode context </param>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            SCH1_CHAN_ADJ_GAIN = frame.Data.ToSByteBigEndian(cursor);
                        }
            }
        }

        /// <summary> A serializable nested class which is an optional part of IeRPC_ADJ_REC_TypeSpecific.</summary>
        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagRPC_ADJ_REC_TYPE_0001
        {
            /// <summary> Storage for RL_ATT_ADJ_GAIN_TYPE </summary>
            private byte rlAttAdjGainType;
            /// <summary> Storage for RC3_RC5_20MS_INCL </summary>
            private byte rc3Rc5_20msIncl;
            /// <summary> Storage for optional element INCL_RC3_RC5_20MS_INCL </summary>
            private TagINCL_RC3_RC5_20MS_INCL inclRc3Rc5_20msIncl;
            /// <summary> Storage for RC4_RC6_20MS_INCL </summary>
            private byte rc4Rc6_20msIncl;
            /// <summary> Storage for optional element INCL_RC4_RC6_20MS_INCL </summary>
            private TagINCL_RC4_RC6_20MS_INCL inclRc4Rc6_20msIncl;
            /// <summary> Storage for _5MS_INCL </summary>
            private byte fiveMsIncl;
            /// <summary> Storage for optional element INCL_5MS_INCL </summary>
            private TagINCL_5MS_INCL inclFiveMsIncl;
            /// <summary> Storage for optional element RevA_RPC_ADJ_REC_TYPE_0001 </summary>
            private TagRevA_RPC_ADJ_REC_TYPE_0001 revARpcAdjRecType0001;
            
            /// <summary> XmlElement RL_ATT_ADJ_GAIN_TYPE </summary>
            public byte RL_ATT_ADJ_GAIN_TYPE
            {
                get
                {
                    return rlAttAdjGainType;
                }

                internal set
                {
                    rlAttAdjGainType = value;
                }
            }
            
            /// <summary> XmlElement RC3_RC5_20MS_INCL </summary>
            public byte RC3_RC5_20MS_INCL
            {
                get
                {
                    return rc3Rc5_20msIncl;
                }

                internal set
                {
                    rc3Rc5_20msIncl = value;
                }
            }
            
            /// <summary> Optional XmlElement INCL_RC3_RC5_20MS_INCL may have Value or Null </summary>
            public TagINCL_RC3_RC5_20MS_INCL OptionalINCL_RC3_RC5_20MS_INCL
            {
                get
                {
                    return inclRc3Rc5_20msIncl;
                }

                internal set
                {
                    inclRc3Rc5_20msIncl = value;
                }
            }
            
            /// <summary> XmlElement RC4_RC6_20MS_INCL </summary>
            public byte RC4_RC6_20MS_INCL
            {
                get
                {
                    return rc4Rc6_20msIncl;
                }

                internal set
                {
                    rc4Rc6_20msIncl = value;
                }
            }
            
            /// <summary> Optional XmlElement INCL_RC4_RC6_20MS_INCL may have Value or Null </summary>
            public TagINCL_RC4_RC6_20MS_INCL OptionalINCL_RC4_RC6_20MS_INCL
            {
                get
                {
                    return inclRc4Rc6_20msIncl;
                }

                internal set
                {
                    inclRc4Rc6_20msIncl = value;
                }
            }
            
            /// <summary> XmlElement _5MS_INCL </summary>
            public byte _5MS_INCL
            {
                get
                {
                    return fiveMsIncl;
                }

                internal set
                {
                    fiveMsIncl = value;
                }
            }
            
            /// <summary> Optional XmlElement INCL_5MS_INCL may have Value or Null </summary>
            public TagINCL_5MS_INCL OptionalINCL_5MS_INCL
            {
                get
                {
                    return inclFiveMsIncl;
                }

                internal set
                {
                    inclFiveMsIncl = value;
                }
            }
            
            /// <summary> Optional XmlElement RevA_RPC_ADJ_REC_TYPE_0001 may have Value or Null </summary>
            public TagRevA_RPC_ADJ_REC_TYPE_0001 OptionalRevA_RPC_ADJ_REC_TYPE_0001
            {
                get
                {
                    return revARpcAdjRecType0001;
                }

                internal set
                {
                    revARpcAdjRecType0001 = value;
                }
            }

            // decodes bit stream into variables
            /// <summary> Decodes bitstream into variables </summary>
            /// <param name="frame"> Contains entire frame </param>
            /// <param name="cursor"> Cursor pointing at the TagRPC_ADJ_REC_TYPE_0001. Will update to point just past  <br/>   
            /// TagRPC_ADJ_REC_TYPE_0001 when done. </param>
            /// <param name="context"> Contains current decode context </param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                RL_ATT_ADJ_GAIN_TYPE = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                RC3_RC5_20MS_INCL = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                if (RC3_RC5_20MS_INCL == 1)
                {
                    TagINCL_RC3_RC5_20MS_INCL tagINCL_RC3_RC5_20MS_INCL = new TagINCL_RC3_RC5_20MS_INCL();
                    tagINCL_RC3_RC5_20MS_INCL.Decode(frame, cursor, context);
                    OptionalINCL_RC3_RC5_20MS_INCL = tagINCL_RC3_RC5_20MS_INCL;
                }
                RC4_RC6_20MS_INCL = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                if (RC4_RC6_20MS_INCL == 1)
                {
                    TagINCL_RC4_RC6_20MS_INCL tagINCL_RC4_RC6_20MS_INCL = new TagINCL_RC4_RC6_20MS_INCL();
                    tagINCL_RC4_RC6_20MS_INCL.Decode(frame, cursor, context);
                    OptionalINCL_RC4_RC6_20MS_INCL = tagINCL_RC4_RC6_20MS_INCL;
                }
                _5MS_INCL = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                if (_5MS_INCL == 1)
                {
                    TagINCL_5MS_INCL tagINCL_5MS_INCL = new TagINCL_5MS_INCL();
                    tagINCL_5MS_INCL.Decode(frame, cursor, context);
                    OptionalINCL_5MS_INCL = tagINCL_5MS_INCL;
                }
                if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)
                {
                    TagRevA_RPC_ADJ_REC_TYPE_0001 tagRevA_RPC_ADJ_REC_TYPE_0001 = new TagRevA_RPC_ADJ_REC_TYPE_0001();
                    tagRevA_RPC_ADJ_REC_TYPE_0001.Decode(frame, cursor, context);
                    OptionalRevA_RPC_ADJ_REC_TYPE_0001 = tagRevA_RPC_ADJ_REC_TYPE_0001;
                }
            }

            /// <summary> A serializable nested class which is an optional part of TagRPC_ADJ_REC_TYPE_0001.</summary>
            [Serializable]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_RC3_RC5_20MS_INCL
            {
                        /// <summary> Storage for RL_ATT_ADJ_GAIN_1500 </summary>
                        private sbyte rlAttAdjGain1500;
                        /// <summary> Storage for RL_ATT_ADJ_GAIN_2700 </summary>
                        private sbyte rlAttAdjGain2700;
                        /// <summary> Storage for RL_ATT_ADJ_GAIN_4800 </summary>
                        private sbyte rlAttAdjGain4800;
                        /// <summary> Storage for RL_ATT_ADJ_GAIN_9600 </summary>
                        private sbyte rlAttAdjGain9600;
                        
                        /// <summary> XmlElement RL_ATT_ADJ_GAIN_1500 </summary>
                        public sbyte RL_ATT_ADJ_GAIN_1500
                        {
                            get
                            {
                                return rlAttAdjGain1500;
                            }
                
                            internal set
                            {
                                rlAttAdjGain1500 = value;
                            }
                        }
                        
                        /// <summary> XmlElement RL_ATT_ADJ_GAIN_2700 </summary>
                        public sbyte RL_ATT_ADJ_GAIN_2700
                        {
                            get
                            {
                                return rlAttAdjGain2700;
                            }
                
                            internal set
                            {
                                rlAttAdjGain2700 = value;
                            }
                        }
                        
                        /// <summary> XmlElement RL_ATT_ADJ_GAIN_4800 </summary>
                        public sbyte RL_ATT_ADJ_GAIN_4800
                        {
                            get
                            {
                                return rlAttAdjGain4800;
                            }
                
                            internal set
                            {
                                rlAttAdjGain4800 = value;
                            }
                        }
                        
                        /// <summary> XmlElement RL_ATT_ADJ_GAIN_9600 </summary>
                        public sbyte RL_ATT_ADJ_GAIN_9600
                        {
                            get
                            {
                                return rlAttAdjGain9600;
                            }
                
                            internal set
                            {
                                rlAttAdjGain9600 = value;
                            }
                        }
                    
                // decodes bit stream into variables
                /// <summary> Decodes bitstream into variables </summary>
                /// <param name="frame"> Contains entire frame </param>
                /// <param name="cursor"> Cursor pointing at the TagINCL_RC3_RC5_20MS_INCL. Will update to point just past  <br/>   
                /// TagINCL_RC3_RC5_20MS_INCL when done. </param>
                /// <param name="context"> Contains current decode context </param>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            RL_ATT_ADJ_GAIN_1500 = frame.Data.ToSByteBigEndian(cursor);
                            RL_ATT_ADJ_GAIN_2700 = frame.Data.ToSByteBigEndian(cursor);
                            RL_ATT_ADJ_GAIN_4800 = frame.Data.ToSByteBigEndian(cursor);
                            RL_ATT_ADJ_GAIN_9600 = frame.Data.ToSByteBigEndian(cursor);
                        }
            }
            /// <summary> A serializable nested class which is an optional part of TagRPC_ADJ_REC_TYPE_0001.</summary>
            [Serializable]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_RC4_RC6_20MS_INCL
            {
                        /// <summary> Storage for RL_ATT_ADJ_GAIN_1800 </summary>
                        private byte rlAttAdjGain1800;
                        /// <summary> Storage for RL_ATT_ADJ_GAIN_3600 </summary>
                        private byte rlAttAdjGain3600;
                        /// <summary> Storage for RL_ATT_ADJ_GAIN_7200 </summary>
                        private byte rlAttAdjGain7200;
                        /// <summary> Storage for RL_ATT_ADJ_GAIN_14400 </summary>
                        private byte rlAttAdjGain14400;
                        
                        /// <summary> XmlElement RL_ATT_ADJ_GAIN_1800 </summary>
                        public byte RL_ATT_ADJ_GAIN_1800
                        {
                            get
                            {
                                return rlAttAdjGain1800;
                            }
                
                            internal set
                            {
                                rlAttAdjGain1800 = value;
                            }
                        }
                        
        /// <summary> XmlElement RL_ATT_ADJ_GAIN_3600 </summary>
                        public byte RL_ATT_ADJ_GAIN_3600
                        {
                            get
                            {
                                return rlAttAdjGain3600;
                            }
                
                            internal set
                            {
                                rlAttAdjGain3600 = value;
                            }
                        }
                        
        /// <summary> XmlElement RL_ATT_ADJ_GAIN_7200 </summary>
                        public byte RL_ATT_ADJ_GAIN_7200
                        {
                            get
                            {
                                return rlAttAdjGain7200;
                            }
                
                            internal set
                            {
                                rlAttAdjGain7200 = value;
                            }
                        }
                        
        /// <summary> XmlElement RL_ATT_ADJ_GAIN_14400 </summary>
                        public byte RL_ATT_ADJ_GAIN_14400
                        {
                            get
                            {
                                return rlAttAdjGain14400;
                            }
                
                            internal set
                            {
                                rlAttAdjGain14400 = value;
                            }
                        }
                    
                // decodes bit stream into variables
                /// <summary> Decodes bitstream into variables </summary>
                /// <param name="frame"> Contains entire frame </param>
                /// <param name="cursor"> Cursor pointing at the TagINCL_RC4_RC6_20MS_INCL. Will update to point just past  <br/>   
                /// TagINCL_RC4_RC6_20MS_INCL when done. </param>
                /// <param name="context"> Contains current decode context </param>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            RL_ATT_ADJ_GAIN_1800 = frame.Data.ToByteBigEndian(cursor);
                            RL_ATT_ADJ_GAIN_3600 = frame.Data.ToByteBigEndian(cursor);
                            RL_ATT_ADJ_GAIN_7200 = frame.Data.ToByteBigEndian(cursor);
                            RL_ATT_ADJ_GAIN_14400 = frame.Data.ToByteBigEndian(cursor);
                        }
            }
            /// <summary> A serializable nested class which is an optional part of TagRPC_ADJ_REC_TYPE_0001.</summary>
            [Serializable]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_5MS_INCL
            {
                        /// <summary> Storage for RL_ATT_ADJ_GAIN_9600_5MS </summary>
                        private byte rlAttAdjGain9600_5ms;
                        
                        /// <summary> XmlElement RL_ATT_ADJ_GAIN_9600_5MS </summary>
                        public byte RL_ATT_ADJ_GAIN_9600_5MS
                        {
                            get
                            {
                                return rlAttAdjGain9600_5ms;
                            }
                
                            internal set
                            {
                                rlAttAdjGain9600_5ms = value;
                            }
                        }
                    
                // decodes bit stream into variables
                /// <summary> Decodes bitstream into variables </summary>
                /// <param name="frame"> Contains entire frame </param>
                /// <param name="cursor"> Cursor pointing at the TagINCL_5MS_INCL. Will update to point just past  <br/>   
                /// TagINCL_5MS_INCL when done. </param>
                /// <param name="context"> Contains current decode context </param>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            RL_ATT_ADJ_GAIN_9600_5MS = frame.Data.ToByteBigEndian(cursor);
                        }
            }

            /// <summary> A serializable nested class which is an optional part of TagRPC_ADJ_REC_TYPE_0001.</summary>
            [Serializable]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagRevA_RPC_ADJ_REC_TYPE_0001
            {
                        /// <summary> Storage for RC3_RC5_40MS_INCL </summary>
                        private byte rc3Rc5_40msIncl;
                        /// <summary> Storage for optional element INCL_RC3_RC5_40MS_INCL </summary>
                        private TagINCL_RC3_RC5_40MS_INCL inclRc3Rc5_40msIncl;
                        /// <summary> Storage for RC4_RC6_40MS_INCL </summary>
                        private byte rc4Rc6_40msIncl;
                        /// <summary> Storage for optional element INCL_RC4_RC6_40MS_INCL </summary>
                        private TagINCL_RC4_RC6_40MS_INCL inclRc4Rc6_40msIncl;
                        /// <summary> Storage for RC3_RC5_80MS_INCL </summary>
                        private byte rc3Rc5_80msIncl;
                        /// <summary> Storage for optional element INCL_RC3_RC5_80MS_INCL </summary>
                        private TagINCL_RC3_RC5_80MS_INCL inclRc3Rc5_80msIncl;
                        /// <summary> Storage for RC4_RC6_80MS_INCL </summary>
                        private byte rc4Rc6_80msIncl;
                        /// <summary> Storage for optional element INCL_RC4_RC6_80MS_INCL </summary>
                        private TagINCL_RC4_RC6_80MS_INCL inclRc4Rc6_80msIncl;
                        
                        /// <summary> XmlElement RC3_RC5_40MS_INCL </summary>
                        public byte RC3_RC5_40MS_INCL
                        {
                            get
                            {
                                return rc3Rc5_40msIncl;
                            }
                
                            internal set
                            {
                                rc3Rc5_40msIncl = value;
                            }
                        }
                        
                        /// <summary> Optional XmlElement INCL_RC3_RC5_40MS_INCL may have Value or Null </summary>
                        public TagINCL_RC3_RC5_40MS_INCL OptionalINCL_RC3_RC5_40MS_INCL
                        {
                            get
                            {
                                return inclRc3Rc5_40msIncl;
                            }
                
                            internal set
                            {
                                inclRc3Rc5_40msIncl = value;
                            }
                        }
                        
                        /// <summary> XmlElement RC4_RC6_40MS_INCL </summary>
                        public byte RC4_RC6_40MS_INCL
                        {
                            get
                            {
                                return rc4Rc6_40msIncl;
                            }
                
                            internal set
                            {
                                rc4Rc6_40msIncl = value;
                            }
                        }
                        
                        /// <summary> Optional XmlElement INCL_RC4_RC6_40MS_INCL may have Value or Null </summary>
                        public TagINCL_RC4_RC6_40MS_INCL OptionalINCL_RC4_RC6_40MS_INCL
                        {
                            get
                            {
                                return inclRc4Rc6_40msIncl;
                            }
                
                            internal set
                            {
                                inclRc4Rc6_40msIncl = value;
                            }
                        }
                        
                        /// <summary> XmlElement RC3_RC5_80MS_INCL </summary>
                        public byte RC3_RC5_80MS_INCL
                        {
                            get
                            {
                                return rc3Rc5_80msIncl;
                            }
                
                            internal set
                            {
                                rc3Rc5_80msIncl = value;
                            }
                        }
                        
                        /// <summary> Optional XmlElement INCL_RC3_RC5_80MS_INCL may have Value or Null </summary>
                        public TagINCL_RC3_RC5_80MS_INCL OptionalINCL_RC3_RC5_80MS_INCL
                        {
                            get
                            {
                                return inclRc3Rc5_80msIncl;
                            }
                
                            internal set
                            {
                                inclRc3Rc5_80msIncl = value;
                            }
                        }
                        
                        /// <summary> XmlElement RC4_RC6_80MS_INCL </summary>
                        public byte RC4_RC6_80MS_INCL
                        {
                            get
                            {
                                return rc4Rc6_80msIncl;
                            }
                
                            internal set
                            {
                                rc4Rc6_80msIncl = value;
                            }
                        }
                        
                        /// <summary> Optional XmlElement INCL_RC4_RC6_80MS_INCL may have Value or Null </summary>
                        public TagINCL_RC4_RC6_80MS_INCL OptionalINCL_RC4_RC6_80MS_INCL
                        {
                            get
                            {
                                return inclRc4Rc6_80msIncl;
                            }
                
                            internal set
                            {
                                inclRc4Rc6_80msIncl = value;
                            }
                        }
                    
                // decodes bit stream into variables
                /// <summary> Decodes bitstream into variables </summary>
                /// <param name="frame"> Contains entire frame </param>
                /// <param name="cursor"> Cursor pointing at the TagRevA_RPC_ADJ_REC_TYPE_0001. Will update to point just past  <br/>   
                /// TagRevA_RPC_ADJ_REC_TYPE_0001 when done. </param>
                /// <param name="context"> Contains current decode context </param>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            RC3_RC5_40MS_INCL = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                            if (RC3_RC5_40MS_INCL == 1)
                            {
                                TagINCL_RC3_RC5_40MS_INCL tagINCL_RC3_RC5_40MS_INCL = new TagINCL_RC3_RC5_40MS_INCL();
                                tagINCL_RC3_RC5_40MS_INCL.Decode(frame, cursor, context);
                                OptionalINCL_RC3_RC5_40MS_INCL = tagINCL_RC3_RC5_40MS_INCL;
                            }
                            RC4_RC6_40MS_INCL = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                            if (RC4_RC6_40MS_INCL == 1)
                            {
                                TagINCL_RC4_RC6_40MS_INCL tagINCL_RC4_RC6_40MS_INCL = new TagINCL_RC4_RC6_40MS_INCL();
                                tagINCL_RC4_RC6_40MS_INCL.Decode(frame, cursor, context);
                                OptionalINCL_RC4_RC6_40MS_INCL = tagINCL_RC4_RC6_40MS_INCL;
                            }
                            RC3_RC5_80MS_INCL = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                            if (RC3_RC5_80MS_INCL == 1)
                            {
                                TagINCL_RC3_RC5_80MS_INCL tagINCL_RC3_RC5_80MS_INCL = new TagINCL_RC3_RC5_80MS_INCL();
                                tagINCL_RC3_RC5_80MS_INCL.Decode(frame, cursor, context);
                                OptionalINCL_RC3_RC5_80MS_INCL = tagINCL_RC3_RC5_80MS_INCL;
                            }
                            RC4_RC6_80MS_INCL = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                            if (RC4_RC6_80MS_INCL == 1)
                            {
                                TagINCL_RC4_RC6_80MS_INCL tagINCL_RC4_RC6_80MS_INCL = new TagINCL_RC4_RC6_80MS_INCL();
                                tagINCL_RC4_RC6_80MS_INCL.Decode(frame, cursor, context);
                                OptionalINCL_RC4_RC6_80MS_INCL = tagINCL_RC4_RC6_80MS_INCL;
                            }
                        }
            
            /// <summary> A serializable nested class which is an optional part of TagRevA_RPC_ADJ_REC_TYPE_0001.</summary>
                        [Serializable]
                        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                        public class TagINCL_RC3_RC5_40MS_INCL
                        {
                                    /// <summary> Storage for RL_ATT_ADJ_GAIN_1350_40MS </summary>
                                    private byte rlAttAdjGain1350_40ms;
                                    /// <summary> Storage for RL_ATT_ADJ_GAIN_2400_40MS </summary>
                                    private byte rlAttAdjGain2400_40ms;
                                    /// <summary> Storage for RL_ATT_ADJ_GAIN_4800_40MS </summary>
                                    private byte rlAttAdjGain4800_40ms;
                                    /// <summary> Storage for RL_ATT_ADJ_GAIN_9600_40MS </summary>
                                    private byte rlAttAdjGain9600_40ms;
                                    
                                    /// <summary> XmlElement RL_ATT_ADJ_GAIN_1350_40MS </summary>
                                    public byte RL_ATT_ADJ_GAIN_1350_40MS
                                    {
                                        get
                                        {
                                            return rlAttAdjGain1350_40ms;
                                        }
                            
                                        internal set
                                        {
                                            rlAttAdjGain1350_40ms = value;
                                        }
                                    }
                                    
                                    /// <summary> XmlElement RL_ATT_ADJ_GAIN_2400_40MS </summary>
                                    public byte RL_ATT_ADJ_GAIN_2400_40MS
                                    {
                                        get
                                        {
                                            return rlAttAdjGain2400_40ms;
                                        }
                            
                                        internal set
                                        {
                                            rlAttAdjGain2400_40ms = value;
                                        }
                                    }
                                    
                                    /// <summary> XmlElement RL_ATT_ADJ_GAIN_4800_40MS </summary>
                                    public byte RL_ATT_ADJ_GAIN_4800_40MS
                                    {
                                        get
                                        {
                                            return rlAttAdjGain4800_40ms;
                                        }
                            
                                        internal set
                                        {
                                            rlAttAdjGain4800_40ms = value;
                                        }
                                    }
                                    
                                    /// <summary> XmlElement RL_ATT_ADJ_GAIN_9600_40MS </summary>
                                    public byte RL_ATT_ADJ_GAIN_9600_40MS
                                    {
                                        get
                                        {
                                            return rlAttAdjGain9600_40ms;
                                        }
                            
                                        internal set
                                        {
                                            rlAttAdjGain9600_40ms = value;
                                        }
                                    }
                                
                                // decodes bit stream into variables
                                /// <summary> Decodes bitstream into variables </summary>
                                /// <param name="frame"> Contains entire frame </param>
                                /// <param name="cursor"> Cursor pointing at the TagINCL_RC3_RC5_40MS_INCL. Will update to point just past  <br/>   
                                /// TagINCL_RC3_RC5_40MS_INCL when done. </param>
                                /// <param name="context"> Contains current decode context </param>
                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {
                                            RL_ATT_ADJ_GAIN_1350_40MS = frame.Data.ToByteBigEndian(cursor);
                                            RL_ATT_ADJ_GAIN_2400_40MS = frame.Data.ToByteBigEndian(cursor);
                                            RL_ATT_ADJ_GAIN_4800_40MS = frame.Data.ToByteBigEndian(cursor);
                                            RL_ATT_ADJ_GAIN_9600_40MS = frame.Data.ToByteBigEndian(cursor);
                                        }
                        }
                        /// <summary> A serializable nested class which is an optional part of TagRevA_RPC_ADJ_REC_TYPE_0001.</summary>
                        [Serializable]
                        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                        public class TagINCL_RC4_RC6_40MS_INCL
                        {
                                    /// <summary> Storage for RL_ATT_ADJ_GAIN_1800_40MS </summary>
                                    private byte rlAttAdjGain1800_40ms;
                                    /// <summary> Storage for RL_ATT_ADJ_GAIN_3600_40MS </summary>
                                    private byte rlAttAdjGain3600_40ms;
                                    /// <summary> Storage for RL_ATT_ADJ_GAIN_7200_40MS </summary>
                                    private byte rlAttAdjGain7200_40ms;
                                    /// <summary> Storage for RL_ATT_ADJ_GAIN_14400_40MS </summary>
                                    private byte rlAttAdjGain14400_40ms;
                                    
                                    /// <summary> XmlElement RL_ATT_ADJ_GAIN_1800_40MS </summary>
                                    public byte RL_ATT_ADJ_GAIN_1800_40MS
                                    {
                                        get
                                        {
                                            return rlAttAdjGain1800_40ms;
                                        }
                            
                                        internal set
                                        {
                                            rlAttAdjGain1800_40ms = value;
                                        }
                                    }
                                    
                                    /// <summary> XmlElement RL_ATT_ADJ_GAIN_3600_40MS </summary>
                                    public byte RL_ATT_ADJ_GAIN_3600_40MS
                                    {
                                        get
                                        {
                                            return rlAttAdjGain3600_40ms;
                                        }
                            
                                        internal set
                                        {
                                            rlAttAdjGain3600_40ms = value;
                                        }
                                    }
                                    
                                    /// <summary> XmlElement RL_ATT_ADJ_GAIN_7200_40MS </summary>
                                    public byte RL_ATT_ADJ_GAIN_7200_40MS
                                    {
                                        get
                                        {
                                            return rlAttAdjGain7200_40ms;
                                        }
                            
                                        internal set
                                        {
                                            rlAttAdjGain7200_40ms = value;
                                        }
                                    }
                                    
                                    /// <summary> XmlElement RL_ATT_ADJ_GAIN_14400_40MS </summary>
                                    public byte RL_ATT_ADJ_GAIN_14400_40MS
                                    {
                                        get
                                        {
                                            return rlAttAdjGain14400_40ms;
                                        }
                            
                                        internal set
                                        {
                                            rlAttAdjGain14400_40ms = value;
                                        }
                                    }
                                
                                // decodes bit stream into variables
                                /// <summary> Decodes bitstream into variables </summary>
                                /// <param name="frame"> Contains entire frame </param>
                                /// <param name="cursor"> Cursor pointing at the TagINCL_RC4_RC6_40MS_INCL. Will update to point just past  <br/>   
                                /// TagINCL_RC4_RC6_40MS_INCL when done. </param>
                                /// <param name="context"> Contains current decode context </param>
                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {
                                            RL_ATT_ADJ_GAIN_1800_40MS = frame.Data.ToByteBigEndian(cursor);
                                            RL_ATT_ADJ_GAIN_3600_40MS = frame.Data.ToByteBigEndian(cursor);
                                            RL_ATT_ADJ_GAIN_7200_40MS = frame.Data.ToByteBigEndian(cursor);
                                            RL_ATT_ADJ_GAIN_14400_40MS = frame.Data.ToByteBigEndian(cursor);
                                        }
                        }
                        /// <summary> A serializable nested class which is an optional part of TagRevA_RPC_ADJ_REC_TYPE_0001.</summary>
                        [Serializable]
                        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                        public class TagINCL_RC3_RC5_80MS_INCL
                        {
                                    /// <summary> Storage for RL_ATT_ADJ_GAIN_1200_80MS </summary>
                                    private byte rlAttAdjGain1200_80ms;
                                    /// <summary> Storage for RL_ATT_ADJ_GAIN_2400_80MS </summary>
                                    private byte rlAttAdjGain2400_80ms;
                                    /// <summary> Storage for RL_ATT_ADJ_GAIN_4800_80MS </summary>
                                    private byte rlAttAdjGain4800_80ms;
                                    /// <summary> Storage for RL_ATT_ADJ_GAIN_9600_80MS </summary>
                                    private byte rlAttAdjGain9600_80ms;
                                    
                                    /// <summary> XmlElement RL_ATT_ADJ_GAIN_1200_80MS </summary>
                                    public byte RL_ATT_ADJ_GAIN_1200_80MS
                                    {
                                        get
                                        {
                                            return rlAttAdjGain1200_80ms;
                                        }
                            
                                        internal set
                                        {
                                            rlAttAdjGain1200_80ms = value;
                                        }
                                    }
                                    
                                    /// <summary> XmlElement RL_ATT_ADJ_GAIN_2400_80MS </summary>
                                    public byte RL_ATT_ADJ_GAIN_2400_80MS
                                    {
                                        get
                                        {
                                            return rlAttAdjGain2400_80ms;
                                        }
                            
                                        internal set
                                        {
                                            rlAttAdjGain2400_80ms = value;
                                        }
                                    }
                                    
                                    /// <summary> XmlElement RL_ATT_ADJ_GAIN_4800_80MS </summary>
                                    public byte RL_ATT_ADJ_GAIN_4800_80MS
                                    {
                                        get
                                        {
                                            return rlAttAdjGain4800_80ms;
                                        }
                            
                                        internal set
                                        {
                                            rlAttAdjGain4800_80ms = value;
                                        }
                                    }
                                    
                                    /// <summary> XmlElement RL_ATT_ADJ_GAIN_9600_80MS </summary>
                                    public byte RL_ATT_ADJ_GAIN_9600_80MS
                                    {
                                        get
                                        {
                                            return rlAttAdjGain9600_80ms;
                                        }
                            
                                        internal set
                                        {
                                            rlAttAdjGain9600_80ms = value;
                                        }
                                    }
                                
                                // decodes bit stream into variables
                                /// <summary> Decodes bitstream into variables </summary>
                                /// <param name="frame"> Contains entire frame </param>
                                /// <param name="cursor"> Cursor pointing at the TagINCL_RC3_RC5_80MS_INCL. Will update to point just past  <br/>   
                                /// TagINCL_RC3_RC5_80MS_INCL when done. </param>
                                /// <param name="context"> Contains current decode context </param>
                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {
                                            RL_ATT_ADJ_GAIN_1200_80MS = frame.Data.ToByteBigEndian(cursor);
                                            RL_ATT_ADJ_GAIN_2400_80MS = frame.Data.ToByteBigEndian(cursor);
                                            RL_ATT_ADJ_GAIN_4800_80MS = frame.Data.ToByteBigEndian(cursor);
                                            RL_ATT_ADJ_GAIN_9600_80MS = frame.Data.ToByteBigEndian(cursor);
                                        }
                        }
                        /// <summary> A serializable nested class which is an optional part of TagRevA_RPC_ADJ_REC_TYPE_0001.</summary>
                        [Serializable]
                        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                        public class TagINCL_RC4_RC6_80MS_INCL
                        {
                                    /// <summary> Storage for RL_ATT_ADJ_GAIN_1800_80MS </summary>
                                    private byte rlAttAdjGain1800_80ms;
                                    /// <summary> Storage for RL_ATT_ADJ_GAIN_3600_80MS </summary>
                                    private byte rlAttAdjGain3600_80ms;
                                    /// <summary> Storage for RL_ATT_ADJ_GAIN_7200_80MS </summary>
                                    private byte rlAttAdjGain7200_80ms;
                                    /// <summary> Storage for RL_ATT_ADJ_GAIN_14400_80MS </summary>
                                    private byte rlAttAdjGain14400_80ms;
                                    
                                    /// <summary> XmlElement RL_ATT_ADJ_GAIN_1800_80MS </summary>
                                    public byte RL_ATT_ADJ_GAIN_1800_80MS
                                    {
                                        get
                                        {
                                            return rlAttAdjGain1800_80ms;
                                        }
                            
                                        internal set
                                        {
                                            rlAttAdjGain1800_80ms = value;
                                        }
                                    }
                                    
                                    /// <summary> XmlElement RL_ATT_ADJ_GAIN_3600_80MS </summary>
                                    public byte RL_ATT_ADJ_GAIN_3600_80MS
                                    {
                                        get
                                        {
                                            return rlAttAdjGain3600_80ms;
                                        }
                            
                                        internal set
                                        {
                                            rlAttAdjGain3600_80ms = value;
                                        }
                                    }
                                    
                                    /// <summary> XmlElement RL_ATT_ADJ_GAIN_7200_80MS </summary>
                                    public byte RL_ATT_ADJ_GAIN_7200_80MS
                                    {
                                        get
                                        {
                                            return rlAttAdjGain7200_80ms;
                                        }
                            
                                        internal set
                                        {
                                            rlAttAdjGain7200_80ms = value;
                                        }
                                    }
                                    
                                    /// <summary> XmlElement RL_ATT_ADJ_GAIN_14400_80MS </summary>
                                    public byte RL_ATT_ADJ_GAIN_14400_80MS
                                    {
                                        get
                                        {
                                            return rlAttAdjGain14400_80ms;
                                        }
                            
                                        internal set
                                        {
                                            rlAttAdjGain14400_80ms = value;
                                        }
                                    }
                                
                                // decodes bit stream into variables
                                /// <summary> Decodes bitstream into variables </summary>
                                /// <param name="frame"> Contains entire frame </param>
                                /// <param name="cursor"> Cursor pointing at the TagINCL_RC4_RC6_80MS_INCL. Will update to point just past  <br/>   
                                /// TagINCL_RC4_RC6_80MS_INCL when done. </param>
                                /// <param name="context"> Contains current decode context </param>
                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {
                                            RL_ATT_ADJ_GAIN_1800_80MS = frame.Data.ToByteBigEndian(cursor);
                                            RL_ATT_ADJ_GAIN_3600_80MS = frame.Data.ToByteBigEndian(cursor);
                                            RL_ATT_ADJ_GAIN_7200_80MS = frame.Data.ToByteBigEndian(cursor);
                                            RL_ATT_ADJ_GAIN_14400_80MS = frame.Data.ToByteBigEndian(cursor);
                                        }
                        }
            }
        }

        /// <summary> A serializable nested class which is an optional part of IeRPC_ADJ_REC_TypeSpecific.</summary>
        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagRPC_ADJ_REC_TYPE_0010
        {
            /// <summary> Storage for CODE_TYPE </summary>
            private byte codeType;
            /// <summary> Storage for RL_ATT_ADJ_GAIN_TYPE </summary>
            private byte rlAttAdjGainType;
            /// <summary> Storage for RC3_RC5_20MS_INCL </summary>
            private byte rc3Rc5_20msIncl;
            /// <summary> Storage for optional element INCL_RC3_RC5_20MS_INCL_2 </summary>
            private TagINCL_RC3_RC5_20MS_INCL_2 inclRc3Rc5_20msIncl2;
            /// <summary> Storage for RC4_RC6_20MS_INCL </summary>
            private byte rc4Rc6_20msIncl;
            /// <summary> Storage for optional element INCL_RC4_RC6_20MS_INCL_2 </summary>
            private TagINCL_RC4_RC6_20MS_INCL_2 inclRc4Rc6_20msIncl2;
            /// <summary> Storage for optional element RevA_RPC_ADJ_REC_TYPE_0010 </summary>
            private TagRevA_RPC_ADJ_REC_TYPE_0010 revARpcAdjRecType0010;
            
            /// <summary> XmlElement CODE_TYPE </summary>
            public byte CODE_TYPE
            {
                get
                {
                    return codeType;
                }

                internal set
                {
                    codeType = value;
                }
            }
            
            /// <summary> XmlElement RL_ATT_ADJ_GAIN_TYPE </summary>
            public byte RL_ATT_ADJ_GAIN_TYPE
            {
                get
                {
                    return rlAttAdjGainType;
                }

                internal set
                {
                    rlAttAdjGainType = value;
                }
            }
            
            /// <summary> XmlElement RC3_RC5_20MS_INCL </summary>
            public byte RC3_RC5_20MS_INCL
            {
                get
                {
                    return rc3Rc5_20msIncl;
                }

                internal set
                {
                    rc3Rc5_20msIncl = value;
                }
            }
            
            /// <summary> Optional XmlElement INCL_RC3_RC5_20MS_INCL_2 may have Value or Null </summary>
            public TagINCL_RC3_RC5_20MS_INCL_2 OptionalINCL_RC3_RC5_20MS_INCL_2
            {
                get
                {
                    return inclRc3Rc5_20msIncl2;
                }

                internal set
                {
                    inclRc3Rc5_20msIncl2 = value;
                }
            }
            
            /// <summary> XmlElement RC4_RC6_20MS_INCL </summary>
            public byte RC4_RC6_20MS_INCL
            {
                get
                {
                    return rc4Rc6_20msIncl;
                }

                internal set
                {
                    rc4Rc6_20msIncl = value;
                }
            }
            
            /// <summary> Optional XmlElement INCL_RC4_RC6_20MS_INCL_2 may have Value or Null </summary>
            public TagINCL_RC4_RC6_20MS_INCL_2 OptionalINCL_RC4_RC6_20MS_INCL_2
            {
                get
                {
                    return inclRc4Rc6_20msIncl2;
                }

                internal set
                {
                    inclRc4Rc6_20msIncl2 = value;
                }
            }
            
            /// <summary> Optional XmlElement RevA_RPC_ADJ_REC_TYPE_0010 may have Value or Null </summary>
            public TagRevA_RPC_ADJ_REC_TYPE_0010 OptionalRevA_RPC_ADJ_REC_TYPE_0010
            {
                get
                {
                    return revARpcAdjRecType0010;
                }

                internal set
                {
                    revARpcAdjRecType0010 = value;
                }
            }

            // decodes bit stream into variables
            /// <summary> Decodes bitstream into variables </summary>
            /// <param name="frame"> Contains entire frame </param>
            /// <param name="cursor"> Cursor pointing at the TagRPC_ADJ_REC_TYPE_0010. Will update to point just past  <br/>   
            /// TagRPC_ADJ_REC_TYPE_0010 when done. </param>
            /// <param name="context"> Contains current decode context </param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                CODE_TYPE = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                RL_ATT_ADJ_GAIN_TYPE = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                RC3_RC5_20MS_INCL = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                if (RC3_RC5_20MS_INCL == 1)
                {
                    TagINCL_RC3_RC5_20MS_INCL_2 tagINCL_RC3_RC5_20MS_INCL_2 = new TagINCL_RC3_RC5_20MS_INCL_2();
                    tagINCL_RC3_RC5_20MS_INCL_2.Decode(frame, cursor, context);
                    OptionalINCL_RC3_RC5_20MS_INCL_2 = tagINCL_RC3_RC5_20MS_INCL_2;
                }
                RC4_RC6_20MS_INCL = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                if (RC4_RC6_20MS_INCL == 1)
                {
                    TagINCL_RC4_RC6_20MS_INCL_2 tagINCL_RC4_RC6_20MS_INCL_2 = new TagINCL_RC4_RC6_20MS_INCL_2();
                    tagINCL_RC4_RC6_20MS_INCL_2.Decode(frame, cursor, context);
                    OptionalINCL_RC4_RC6_20MS_INCL_2 = tagINCL_RC4_RC6_20MS_INCL_2;
                }
                if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)
                {
                    TagRevA_RPC_ADJ_REC_TYPE_0010 tagRevA_RPC_ADJ_REC_TYPE_0010 = new TagRevA_RPC_ADJ_REC_TYPE_0010();
                    tagRevA_RPC_ADJ_REC_TYPE_0010.Decode(frame, cursor, context);
                    OptionalRevA_RPC_ADJ_REC_TYPE_0010 = tagRevA_RPC_ADJ_REC_TYPE_0010;
                }
            }

            /// <summary> A serializable nested class which is an optional part of TagRPC_ADJ_REC_TYPE_0010.</summary>
            [Serializable]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_RC3_RC5_20MS_INCL_2
            {
                        /// <summary> Storage for RL_ATT_ADJ_GAIN_19200 </summary>
                        private byte rlAttAdjGain19200;
                        /// <summary> Storage for RL_ATT_ADJ_GAIN_38400 </summary>
                        private byte rlAttAdjGain38400;
                        /// <summary> Storage for RL_ATT_ADJ_GAIN_76800 </summary>
                        private byte rlAttAdjGain76800;
                        /// <summary> Storage for RL_ATT_ADJ_GAIN_153600 </summary>
                        private byte rlAttAdjGain153600;
                        /// <summary> Storage for RL_ATT_ADJ_GAIN_307200 </summary>
                        private byte rlAttAdjGain307200;
                        /// <summary> Storage for RL_ATT_ADJ_GAIN_614400 </summary>
                        private byte rlAttAdjGain614400;
                        
                        /// <summary> XmlElement RL_ATT_ADJ_GAIN_19200 </summary>
                        public byte RL_ATT_ADJ_GAIN_19200
                        {
                            get
                            {
                                return rlAttAdjGain19200;
                            }
                
                            internal set
                            {
                                rlAttAdjGain19200 = value;
                            }
                        }
                        
                        /// <summary> XmlElement RL_ATT_ADJ_GAIN_38400 </summary>
                        public byte RL_ATT_ADJ_GAIN_38400
                        {
                            get
                            {
                                return rlAttAdjGain38400;
                            }
                
                            internal set
                            {
                                rlAttAdjGain38400 = value;
                            }
                        }
                        
                        /// <summary> XmlElement RL_ATT_ADJ_GAIN_76800 </summary>
                        public byte RL_ATT_ADJ_GAIN_76800
                        {
                            get
                            {
                                return rlAttAdjGain76800;
                            }
                
                            internal set
                            {
                                rlAttAdjGain76800 = value;
                            }
                        }
                        
                        /// <summary> XmlElement RL_ATT_ADJ_GAIN_153600 </summary>
                        public byte RL_ATT_ADJ_GAIN_153600
                        {
                            get
                            {
                                return rlAttAdjGain153600;
                            }
                
                            internal set
                            {
                                rlAttAdjGain153600 = value;
                            }
                        }
                        
                        /// <summary> XmlElement RL_ATT_ADJ_GAIN_307200 </summary>
                        public byte RL_ATT_ADJ_GAIN_307200
                        {
                            get
                            {
                                return rlAttAdjGain307200;
                            }
                
                            internal set
                            {
                                rlAttAdjGain307200 = value;
                            }
                        }
                        
                        /// <summary> XmlElement RL_ATT_ADJ_GAIN_614400 </summary>
                        public byte RL_ATT_ADJ_GAIN_614400
                        {
                            get
                            {
                                return rlAttAdjGain614400;
                            }
                
                            internal set
                            {
                                rlAttAdjGain614400 = value;
                            }
                        }
                    
                // decodes bit stream into variables
                /// <summary> Decodes bitstream into variables </summary>
                /// <param name="frame"> Contains entire frame </param>
                /// <param name="cursor"> Cursor pointing at the TagINCL_RC3_RC5_20MS_INCL_2. Will update to point just past  <br/>   
                /// TagINCL_RC3_RC5_20MS_INCL_2 when done. </param>
                /// <param name="context"> Contains current decode context </param>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            RL_ATT_ADJ_GAIN_19200 = frame.Data.ToByteBigEndian(cursor);
                            RL_ATT_ADJ_GAIN_38400 = frame.Data.ToByteBigEndian(cursor);
                            RL_ATT_ADJ_GAIN_76800 = frame.Data.ToByteBigEndian(cursor);
                            RL_ATT_ADJ_GAIN_153600 = frame.Data.ToByteBigEndian(cursor);
                            RL_ATT_ADJ_GAIN_307200 = frame.Data.ToByteBigEndian(cursor);
                            RL_ATT_ADJ_GAIN_614400 = frame.Data.ToByteBigEndian(cursor);
                        }
            }
            /// <summary> A serializable nested class which is an optional part of TagRPC_ADJ_REC_TYPE_0010.</summary>
            [Serializable]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_RC4_RC6_20MS_INCL_2
            {
                        /// <summary> Storage for RL_ATT_ADJ_GAIN_28800 </summary>
                        private byte rlAttAdjGain28800;
                        /// <summary> Storage for RL_ATT_ADJ_GAIN_57600 </summary>
                        private byte rlAttAdjGain57600;
                        /// <summary> Storage for RL_ATT_ADJ_GAIN_115200 </summary>
                        private byte rlAttAdjGain115200;
                        /// <summary> Storage for RL_ATT_ADJ_GAIN_230400 </summary>
                        private byte rlAttAdjGain230400;
                        /// <summary> Storage for RL_ATT_ADJ_GAIN_460800 </summary>
                        private byte rlAttAdjGain460800;
                        /// <summary> Storage for RL_ATT_ADJ_GAIN_1036800 </summary>
                        private byte rlAttAdjGain1036800;
                        
                        /// <summary> XmlElement RL_ATT_ADJ_GAIN_28800 </summary>
                        public byte RL_ATT_ADJ_GAIN_28800
                        {
                            get
                            {
                                return rlAttAdjGain28800;
                            }
                
                            internal set
                            {
                                rlAttAdjGain28800 = value;
                            }
                        }
                        
                        /// <summary> XmlElement RL_ATT_ADJ_GAIN_57600 </summary>
                        public byte RL_ATT_ADJ_GAIN_57600
                        {
                            get
                            {
                                return rlAttAdjGain57600;
                            }
                
                            internal set
                            {
                                rlAttAdjGain57600 = value;
                            }
                        }
                        
                        /// <summary> XmlElement RL_ATT_ADJ_GAIN_115200 </summary>
                        public byte RL_ATT_ADJ_GAIN_115200
                        {
                            get
                            {
                                return rlAttAdjGain115200;
                            }
                
                            internal set
                            {
                                rlAttAdjGain115200 = value;
                            }
                        }
                        
                        /// <summary> XmlElement RL_ATT_ADJ_GAIN_230400 </summary>
                        public byte RL_ATT_ADJ_GAIN_230400
                        {
                            get
                            {
                                return rlAttAdjGain230400;
                            }
                
                            internal set
                            {
                                rlAttAdjGain230400 = value;
                            }
                        }
                        
                        /// <summary> XmlElement RL_ATT_ADJ_GAIN_460800 </summary>
                        public byte RL_ATT_ADJ_GAIN_460800
                        {
                            get
                            {
                                return rlAttAdjGain460800;
                            }
                
                            internal set
                            {
                                rlAttAdjGain460800 = value;
                            }
                        }
                        
                        /// <summary> XmlElement RL_ATT_ADJ_GAIN_1036800 </summary>
                        public byte RL_ATT_ADJ_GAIN_1036800
                        {
                            get
                            {
                                return rlAttAdjGain1036800;
                            }
                
                            internal set
                            {
                                rlAttAdjGain1036800 = value;
                            }
                        }
                    
                // decodes bit stream into variables
                /// <summary> Decodes bitstream into variables </summary>
                /// <param name="frame"> Contains entire frame </param>
                /// <param name="cursor"> Cursor pointing at the TagINCL_RC4_RC6_20MS_INCL_2. Will update to point just past  <br/>   
                /// TagINCL_RC4_RC6_20MS_INCL_2 when done. </param>
                /// <param name="context"> Contains current decode context </param>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            RL_ATT_ADJ_GAIN_28800 = frame.Data.ToByteBigEndian(cursor);
                            RL_ATT_ADJ_GAIN_57600 = frame.Data.ToByteBigEndian(cursor);
                            RL_ATT_ADJ_GAIN_115200 = frame.Data.ToByteBigEndian(cursor);
                            RL_ATT_ADJ_GAIN_230400 = frame.Data.ToByteBigEndian(cursor);
                            RL_ATT_ADJ_GAIN_460800 = frame.Data.ToByteBigEndian(cursor);
                            RL_ATT_ADJ_GAIN_1036800 = frame.Data.ToByteBigEndian(cursor);
                        }
            }

            /// <summary> A serializable nested class which is an optional part of TagRPC_ADJ_REC_TYPE_0010.</summary>
            [Serializable]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagRevA_RPC_ADJ_REC_TYPE_0010
            {
                        /// <summary> Storage for RC3_RC5_40MS_INCL </summary>
                        private byte rc3Rc5_40msIncl;
                        /// <summary> Storage for optional element INCL_RC3_RC5_40MS_INCL_2 </summary>
                        private TagINCL_RC3_RC5_40MS_INCL_2 inclRc3Rc5_40msIncl2;
                        /// <summary> Storage for RC4_RC6_40MS_INCL </summary>
                        private byte rc4Rc6_40msIncl;
                        /// <summary> Storage for optional element INCL_RC4_RC6_40MS_INCL_2 </summary>
                        private TagINCL_RC4_RC6_40MS_INCL_2 inclRc4Rc6_40msIncl2;
                        /// <summary> Storage for RC3_RC5_80MS_INCL </summary>
                        private byte rc3Rc5_80msIncl;
                        /// <summary> Storage for optional element INCL_RC3_RC5_80MS_INCL_2 </summary>
                        private TagINCL_RC3_RC5_80MS_INCL_2 inclRc3Rc5_80msIncl2;
                        /// <summary> Storage for RC4_RC6_80MS_INCL </summary>
                        private byte rc4Rc6_80msIncl;
                        /// <summary> Storage for optional element INCL_RC4_RC6_80MS_INCL_2 </summary>
                        private TagINCL_RC4_RC6_80MS_INCL_2 inclRc4Rc6_80msIncl2;
                        
                        /// <summary> XmlElement RC3_RC5_40MS_INCL </summary>
                        public byte RC3_RC5_40MS_INCL
                        {
                            get
                            {
                                return rc3Rc5_40msIncl;
                            }
                
                            internal set
                            {
                                rc3Rc5_40msIncl = value;
                            }
                        }
                        
                        /// <summary> Optional XmlElement INCL_RC3_RC5_40MS_INCL_2 may have Value or Null </summary>
                        public TagINCL_RC3_RC5_40MS_INCL_2 OptionalINCL_RC3_RC5_40MS_INCL_2
                        {
                            get
                            {
                                return inclRc3Rc5_40msIncl2;
                            }
                
                            internal set
                            {
                                inclRc3Rc5_40msIncl2 = value;
                            }
                        }
                        
                        /// <summary> XmlElement RC4_RC6_40MS_INCL </summary>
                        public byte RC4_RC6_40MS_INCL
                        {
                            get
                            {
                                return rc4Rc6_40msIncl;
                            }
                
                            internal set
                            {
                                rc4Rc6_40msIncl = value;
                            }
                        }
                        
                        /// <summary> Optional XmlElement INCL_RC4_RC6_40MS_INCL_2 may have Value or Null </summary>
                        public TagINCL_RC4_RC6_40MS_INCL_2 OptionalINCL_RC4_RC6_40MS_INCL_2
                        {
                            get
                            {
                                return inclRc4Rc6_40msIncl2;
                            }
                
                            internal set
                            {
                                inclRc4Rc6_40msIncl2 = value;
                            }
                        }
                        
                        /// <summary> XmlElement RC3_RC5_80MS_INCL </summary>
                        public byte RC3_RC5_80MS_INCL
                        {
                            get
                            {
                                return rc3Rc5_80msIncl;
                            }
                
                            internal set
                            {
                                rc3Rc5_80msIncl = value;
                            }
                        }
                        
                        /// <summary> Optional XmlElement INCL_RC3_RC5_80MS_INCL_2 may have Value or Null </summary>
                        public TagINCL_RC3_RC5_80MS_INCL_2 OptionalINCL_RC3_RC5_80MS_INCL_2
                        {
                            get
                            {
                                return inclRc3Rc5_80msIncl2;
                            }
                
                            internal set
                            {
                                inclRc3Rc5_80msIncl2 = value;
                            }
                        }
                        
                        /// <summary> XmlElement RC4_RC6_80MS_INCL </summary>
                        public byte RC4_RC6_80MS_INCL
                        {
                            get
                            {
                                return rc4Rc6_80msIncl;
                            }
                
                            internal set
                            {
                                rc4Rc6_80msIncl = value;
                            }
                        }
                        
                        /// <summary> Optional XmlElement INCL_RC4_RC6_80MS_INCL_2 may have Value or Null </summary>
                        public TagINCL_RC4_RC6_80MS_INCL_2 OptionalINCL_RC4_RC6_80MS_INCL_2
                        {
                            get
                            {
                                return inclRc4Rc6_80msIncl2;
                            }
                
                            internal set
                            {
                                inclRc4Rc6_80msIncl2 = value;
                            }
                        }
                    
                // decodes bit stream into variables
                /// <summary> Decodes bitstream into variables </summary>
                /// <param name="frame"> Contains entire frame </param>
                /// <param name="cursor"> Cursor pointing at the TagRevA_RPC_ADJ_REC_TYPE_0010. Will update to point just past  <br/>   
                /// TagRevA_RPC_ADJ_REC_TYPE_0010 when done. </param>
                /// <param name="context"> Contains current decode context </param>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            RC3_RC5_40MS_INCL = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                            if (RC3_RC5_40MS_INCL == 1)
                            {
                                TagINCL_RC3_RC5_40MS_INCL_2 tagINCL_RC3_RC5_40MS_INCL_2 = new TagINCL_RC3_RC5_40MS_INCL_2();
                                tagINCL_RC3_RC5_40MS_INCL_2.Decode(frame, cursor, context);
                                OptionalINCL_RC3_RC5_40MS_INCL_2 = tagINCL_RC3_RC5_40MS_INCL_2;
                            }
                            RC4_RC6_40MS_INCL = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                            if (RC4_RC6_40MS_INCL == 1)
                            {
                                TagINCL_RC4_RC6_40MS_INCL_2 tagINCL_RC4_RC6_40MS_INCL_2 = new TagINCL_RC4_RC6_40MS_INCL_2();
                                tagINCL_RC4_RC6_40MS_INCL_2.Decode(frame, cursor, context);
                                OptionalINCL_RC4_RC6_40MS_INCL_2 = tagINCL_RC4_RC6_40MS_INCL_2;
                            }
                            RC3_RC5_80MS_INCL = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                            if (RC3_RC5_80MS_INCL == 1)
                            {
                                TagINCL_RC3_RC5_80MS_INCL_2 tagINCL_RC3_RC5_80MS_INCL_2 = new TagINCL_RC3_RC5_80MS_INCL_2();
                                tagINCL_RC3_RC5_80MS_INCL_2.Decode(frame, cursor, context);
                                OptionalINCL_RC3_RC5_80MS_INCL_2 = tagINCL_RC3_RC5_80MS_INCL_2;
                            }
                            RC4_RC6_80MS_INCL = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                            if (RC4_RC6_80MS_INCL == 1)
                            {
                                TagINCL_RC4_RC6_80MS_INCL_2 tagINCL_RC4_RC6_80MS_INCL_2 = new TagINCL_RC4_RC6_80MS_INCL_2();
                                tagINCL_RC4_RC6_80MS_INCL_2.Decode(frame, cursor, context);
                                OptionalINCL_RC4_RC6_80MS_INCL_2 = tagINCL_RC4_RC6_80MS_INCL_2;
                            }
                        }
            
            /// <summary> A serializable nested class which is an optional part of TagRevA_RPC_ADJ_REC_TYPE_0010.</summary>
                        [Serializable]
                        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                        public class TagINCL_RC3_RC5_40MS_INCL_2
                        {
                                    /// <summary> Storage for RL_ATT_ADJ_GAIN_19200_40MS </summary>
                                    private byte rlAttAdjGain19200_40ms;
                                    /// <summary> Storage for RL_ATT_ADJ_GAIN_38400_40MS </summary>
                                    private byte rlAttAdjGain38400_40ms;
                                    /// <summary> Storage for RL_ATT_ADJ_GAIN_76800_40MS </summary>
                                    private byte rlAttAdjGain76800_40ms;
                                    /// <summary> Storage for RL_ATT_ADJ_GAIN_153600_40MS </summary>
                                    private byte rlAttAdjGain153600_40ms;
                                    /// <summary> Storage for RL_ATT_ADJ_GAIN_307200_40MS </summary>
                                    private byte rlAttAdjGain307200_40ms;
                                    
                                    /// <summary> XmlElement RL_ATT_ADJ_GAIN_19200_40MS </summary>
                                    public byte RL_ATT_ADJ_GAIN_19200_40MS
                                    {
                                        get
                                        {
                                            return rlAttAdjGain19200_40ms;
                                        }
                            
                                        internal set
                                        {
                                            rlAttAdjGain19200_40ms = value;
                                        }
                                    }
                                    
                                    /// <summary> XmlElement RL_ATT_ADJ_GAIN_38400_40MS </summary>
                                    public byte RL_ATT_ADJ_GAIN_38400_40MS
                                    {
                                        get
                                        {
                                            return rlAttAdjGain38400_40ms;
                                        }
                            
                                        internal set
                                        {
                                            rlAttAdjGain38400_40ms = value;
                                        }
                                    }
                                    
                                    /// <summary> XmlElement RL_ATT_ADJ_GAIN_76800_40MS </summary>
                                    public byte RL_ATT_ADJ_GAIN_76800_40MS
                                    {
                                        get
                                        {
                                            return rlAttAdjGain76800_40ms;
                                        }
                            
                                        internal set
                                        {
                                            rlAttAdjGain76800_40ms = value;
                                        }
                                    }
                                    
                                    /// <summary> XmlElement RL_ATT_ADJ_GAIN_153600_40MS </summary>
                                    public byte RL_ATT_ADJ_GAIN_153600_40MS
                                    {
                                        get
                                        {
                                            return rlAttAdjGain153600_40ms;
                                        }
                            
                                        internal set
                                        {
                                            rlAttAdjGain153600_40ms = value;
                                        }
                                    }
                                    
                                    /// <summary> XmlElement RL_ATT_ADJ_GAIN_307200_40MS </summary>
                                    public byte RL_ATT_ADJ_GAIN_307200_40MS
                                    {
                                        get
                                        {
                                            return rlAttAdjGain307200_40ms;
                                        }
                            
                                        internal set
                                        {
                                            rlAttAdjGain307200_40ms = value;
                                        }
                                    }
                                
                                // decodes bit stream into variables
                                /// <summary> Decodes bitstream into variables </summary>
                                /// <param name="frame"> Contains entire frame </param>
                                /// <param name="cursor"> Cursor pointing at the TagINCL_RC3_RC5_40MS_INCL_2. Will update to point just past  <br/>   
                                /// TagINCL_RC3_RC5_40MS_INCL_2 when done. </param>
                                /// <param name="context"> Contains current decode context </param>
                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {
                                            RL_ATT_ADJ_GAIN_19200_40MS = frame.Data.ToByteBigEndian(cursor);
                                            RL_ATT_ADJ_GAIN_38400_40MS = frame.Data.ToByteBigEndian(cursor);
                                            RL_ATT_ADJ_GAIN_76800_40MS = frame.Data.ToByteBigEndian(cursor);
                                            RL_ATT_ADJ_GAIN_153600_40MS = frame.Data.ToByteBigEndian(cursor);
                                            RL_ATT_ADJ_GAIN_307200_40MS = frame.Data.ToByteBigEndian(cursor);
                                        }
                        }
                        /// <summary> A serializable nested class which is an optional part of TagRevA_RPC_ADJ_REC_TYPE_0010.</summary>
                        [Serializable]
                        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                        public class TagINCL_RC4_RC6_40MS_INCL_2
                        {
                                    /// <summary> Storage for RL_ATT_ADJ_GAIN_28800_40MS </summary>
                                    private byte rlAttAdjGain28800_40ms;
                                    /// <summary> Storage for RL_ATT_ADJ_GAIN_57600_40MS </summary>
                                    private byte rlAttAdjGain57600_40ms;
                                    /// <summary> Storage for RL_ATT_ADJ_GAIN_115200_40MS </summary>
                                    private byte rlAttAdjGain115200_40ms;
                                    /// <summary> Storage for RL_ATT_ADJ_GAIN_230400_40MS </summary>
                                    private byte rlAttAdjGain230400_40ms;
                                    /// <summary> Storage for RL_ATT_ADJ_GAIN_518400_40MS </summary>
                                    private byte rlAttAdjGain518400_40ms;
                                    
                                    /// <summary> XmlElement RL_ATT_ADJ_GAIN_28800_40MS </summary>
                                    public byte RL_ATT_ADJ_GAIN_28800_40MS
                                    {
                                        get
                                        {
                                            return rlAttAdjGain28800_40ms;
                                        }
                            
                                        internal set
                                        {
                                            rlAttAdjGain28800_40ms = value;
                                        }
                                    }
                                    
                                    /// <summary> XmlElement RL_ATT_ADJ_GAIN_57600_40MS </summary>
                                    public byte RL_ATT_ADJ_GAIN_57600_40MS
                                    {
                                        get
                                        {
                                            return rlAttAdjGain57600_40ms;
                                        }
                            
                                        internal set
                                        {
                                            rlAttAdjGain57600_40ms = value;
                                        }
                                    }
                                    
                                    /// <summary> XmlElement RL_ATT_ADJ_GAIN_115200_40MS </summary>
                                    public byte RL_ATT_ADJ_GAIN_115200_40MS
                                    {
                                        get
                                        {
                                            return rlAttAdjGain115200_40ms;
                                        }
                            
                                        internal set
                                        {
                                            rlAttAdjGain115200_40ms = value;
                                        }
                                    }
                                    
                                    /// <summary> XmlElement RL_ATT_ADJ_GAIN_230400_40MS </summary>
                                    public byte RL_ATT_ADJ_GAIN_230400_40MS
                                    {
                                        get
                                        {
                                            return rlAttAdjGain230400_40ms;
                                        }
                            
                                        internal set
                                        {
                                            rlAttAdjGain230400_40ms = value;
                                        }
                                    }
                                    
                                    /// <summary> XmlElement RL_ATT_ADJ_GAIN_518400_40MS </summary>
                                    public byte RL_ATT_ADJ_GAIN_518400_40MS
                                    {
                                        get
                                        {
                                            return rlAttAdjGain518400_40ms;
                                        }
                            
                                        internal set
                                        {
                                            rlAttAdjGain518400_40ms = value;
                                        }
                                    }
                                
                                // decodes bit stream into variables
                                /// <summary> Decodes bitstream into variables </summary>
                                /// <param name="frame"> Contains entire frame </param>
                                /// <param name="cursor"> Cursor pointing at the TagINCL_RC4_RC6_40MS_INCL_2. Will update to point just past  <br/>   
                                /// TagINCL_RC4_RC6_40MS_INCL_2 when done. </param>
                                /// <param name="context"> Contains current decode context </param>
                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {
                                            RL_ATT_ADJ_GAIN_28800_40MS = frame.Data.ToByteBigEndian(cursor);
                                            RL_ATT_ADJ_GAIN_57600_40MS = frame.Data.ToByteBigEndian(cursor);
                                            RL_ATT_ADJ_GAIN_115200_40MS = frame.Data.ToByteBigEndian(cursor);
                                            RL_ATT_ADJ_GAIN_230400_40MS = frame.Data.ToByteBigEndian(cursor);
                                            RL_ATT_ADJ_GAIN_518400_40MS = frame.Data.ToByteBigEndian(cursor);
                                        }
                        }
                        /// <summary> A serializable nested class which is an optional part of TagRevA_RPC_ADJ_REC_TYPE_0010.</summary>
                        [Serializable]
                        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                        public class TagINCL_RC3_RC5_80MS_INCL_2
                        {
                                    /// <summary> Storage for RL_ATT_ADJ_GAIN_19200_80MS </summary>
                                    private byte rlAttAdjGain19200_80ms;
                                    /// <summary> Storage for RL_ATT_ADJ_GAIN_38400_80MS </summary>
                                    private byte rlAttAdjGain38400_80ms;
                                    /// <summary> Storage for RL_ATT_ADJ_GAIN_76800_80MS </summary>
                                    private byte rlAttAdjGain76800_80ms;
                                    /// <summary> Storage for RL_ATT_ADJ_GAIN_153600_80MS </summary>
                                    private byte rlAttAdjGain153600_80ms;
                                    
                                    /// <summary> XmlElement RL_ATT_ADJ_GAIN_19200_80MS </summary>
                                    public byte RL_ATT_ADJ_GAIN_19200_80MS
                                    {
                                        get
                                        {
                                            return rlAttAdjGain19200_80ms;
                                        }
                            
                                        internal set
                                        {
                                            rlAttAdjGain19200_80ms = value;
                                        }
                                    }
                                    
                                    /// <summary> XmlElement RL_ATT_ADJ_GAIN_38400_80MS </summary>
                                    public byte RL_ATT_ADJ_GAIN_38400_80MS
                                    {
                                        get
                                        {
                                            return rlAttAdjGain38400_80ms;
                                        }
                            
                                        internal set
                                        {
                                            rlAttAdjGain38400_80ms = value;
                                        }
                                    }
                                    
                                    /// <summary> XmlElement RL_ATT_ADJ_GAIN_76800_80MS </summary>
                                    public byte RL_ATT_ADJ_GAIN_76800_80MS
                                    {
                                        get
                                        {
                                            return rlAttAdjGain76800_80ms;
                                        }
                            
                                        internal set
                                        {
                                            rlAttAdjGain76800_80ms = value;
                                        }
                                    }
                                    
                                    /// <summary> XmlElement RL_ATT_ADJ_GAIN_153600_80MS </summary>
                                    public byte RL_ATT_ADJ_GAIN_153600_80MS
                                    {
                                        get
                                        {
                                            return rlAttAdjGain153600_80ms;
                                        }
                            
                                        internal set
                                        {
                                            rlAttAdjGain153600_80ms = value;
                                        }
                                    }
                                
                                // decodes bit stream into variables
                                /// <summary> Decodes bitstream into variables </summary>
                                /// <param name="frame"> Contains entire frame </param>
                                /// <param name="cursor"> Cursor pointing at the TagINCL_RC3_RC5_80MS_INCL_2. Will update to point just past  <br/>   
                                /// TagINCL_RC3_RC5_80MS_INCL_2 when done. </param>
                                /// <param name="context"> Contains current decode context </param>
                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {
                                            RL_ATT_ADJ_GAIN_19200_80MS = frame.Data.ToByteBigEndian(cursor);
                                            RL_ATT_ADJ_GAIN_38400_80MS = frame.Data.ToByteBigEndian(cursor);
                                            RL_ATT_ADJ_GAIN_76800_80MS = frame.Data.ToByteBigEndian(cursor);
                                            RL_ATT_ADJ_GAIN_153600_80MS = frame.Data.ToByteBigEndian(cursor);
                                        }
                        }
                        /// <summary> A serializable nested class which is an optional part of TagRevA_RPC_ADJ_REC_TYPE_0010.</summary>
                        [Serializable]
                        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                        public class TagINCL_RC4_RC6_80MS_INCL_2
                        {
                                    /// <summary> Storage for RL_ATT_ADJ_GAIN_28800_80MS </summary>
                                    private byte rlAttAdjGain28800_80ms;
                                    /// <summary> Storage for RL_ATT_ADJ_GAIN_57600_80MS </summary>
                                    private byte rlAttAdjGain57600_80ms;
                                    /// <summary> Storage for RL_ATT_ADJ_GAIN_115200_80MS </summary>
                                    private byte rlAttAdjGain115200_80ms;
                                    /// <summary> Storage for RL_ATT_ADJ_GAIN_259200_80MS </summary>
                                    private byte rlAttAdjGain259200_80ms;
                                    
                                    /// <summary> XmlElement RL_ATT_ADJ_GAIN_28800_80MS </summary>
                                    public byte RL_ATT_ADJ_GAIN_28800_80MS
                                    {
                                        get
                                        {
                                            return rlAttAdjGain28800_80ms;
                                        }
                            
                                        internal set
                                        {
                                            rlAttAdjGain28800_80ms = value;
                                        }
                                    }
                                    
                                    /// <summary> XmlElement RL_ATT_ADJ_GAIN_57600_80MS </summary>
                                    public byte RL_ATT_ADJ_GAIN_57600_80MS
                                    {
                                        get
                                        {
                                            return rlAttAdjGain57600_80ms;
                                        }
                            
                                        internal set
                                        {
                                            rlAttAdjGain57600_80ms = value;
                                        }
                                    }
                                    
                                    /// <summary> XmlElement RL_ATT_ADJ_GAIN_115200_80MS </summary>
                                    public byte RL_ATT_ADJ_GAIN_115200_80MS
                                    {
                                        get
                                        {
                                            return rlAttAdjGain115200_80ms;
                                        }
                            
                                        internal set
                                        {
                                            rlAttAdjGain115200_80ms = value;
                                        }
                                    }
                                    
                                    /// <summary> XmlElement RL_ATT_ADJ_GAIN_259200_80MS </summary>
                                    public byte RL_ATT_ADJ_GAIN_259200_80MS
                                    {
                                        get
                                        {
                                            return rlAttAdjGain259200_80ms;
                                        }
                            
                                        internal set
                                        {
                                            rlAttAdjGain259200_80ms = value;
                                        }
                                    }
                                
                                // decodes bit stream into variables
                                /// <summary> Decodes bitstream into variables </summary>
                                /// <param name="frame"> Contains entire frame </param>
                                /// <param name="cursor"> Cursor pointing at the TagINCL_RC4_RC6_80MS_INCL_2. Will update to point just past  <br/>   
                                /// TagINCL_RC4_RC6_80MS_INCL_2 when done. </param>
                                /// <param name="context"> Contains current decode context </param>
                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {
                                            RL_ATT_ADJ_GAIN_28800_80MS = frame.Data.ToByteBigEndian(cursor);
                                            RL_ATT_ADJ_GAIN_57600_80MS = frame.Data.ToByteBigEndian(cursor);
                                            RL_ATT_ADJ_GAIN_115200_80MS = frame.Data.ToByteBigEndian(cursor);
                                            RL_ATT_ADJ_GAIN_259200_80MS = frame.Data.ToByteBigEndian(cursor);
                                        }
                        }
            }
        }
    }
}
