using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeACTIVE_SET_REC_FIELDS
    {
        #region Fields

        private IeACTIVE_SET_REC_FIELDS.TagINCL_SCH_INCL m_optINCL_SCH_INCL;

        private ReadOnlyCollection<IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement> m_nUM_PILOTS_ARRAY;

        private Byte m_nUM_PILOTS;

        private Byte m_sRCH_OFFSET_INCL;

        private IeACTIVE_SET_REC_FIELDS.TagRevA m_optRevA;

        #endregion
     
        #region Properties

        /// <summary>
        /// IE Name: INCL_SCH_INCL
        /// Condition: SCH_INCL == 1
        /// </summary>
        public TagINCL_SCH_INCL OptionalINCL_SCH_INCL
        {
            get
            {
                return this.m_optINCL_SCH_INCL;
            }
            internal set
            {
                this.m_optINCL_SCH_INCL = value;
            }
        }

        /// <summary>
        /// IE Name: NUM_PILOTS
        /// </summary>
        public Byte NUM_PILOTS
        {
            get
            {
                return this.m_nUM_PILOTS;
            }
            internal set
            {
                this.m_nUM_PILOTS = value;
            }
        }


        /// <summary>
        /// IE Name: SRCH_OFFSET_INCL
        /// </summary>
        public Byte SRCH_OFFSET_INCL
        {
            get
            {
                return this.m_sRCH_OFFSET_INCL;
            }
            internal set
            {
                this.m_sRCH_OFFSET_INCL = value;
            }
        }


        /// <summary>
        /// IE Name: NUM_PILOTS_ARRAY
        /// Max number of elements : 8
        /// </summary>
        public ReadOnlyCollection<IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement> NUM_PILOTS_ARRAY
        {
            get
            {
                if (null == m_nUM_PILOTS_ARRAY)
                {
                    m_nUM_PILOTS_ARRAY = new ReadOnlyCollection<IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement>(new List<IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement>());
                }
                return this.m_nUM_PILOTS_ARRAY;
            }
            internal set
            {
                this.m_nUM_PILOTS_ARRAY = value;
            }
        }

        /// <summary>
        /// IE Name: RevA
        /// Condition: P_REV_IN_USE >= 7
        /// </summary>
        public TagRevA OptionalRevA
        {
            get
            {
                return this.m_optRevA;
            }
            internal set
            {
                this.m_optRevA = value;
            }
        }


        #endregion
     
        #region Methods


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, 
            Byte CH_IND, Byte ACTIVE_SET_REC_LEN, Byte SCH_INCL)
        {
            cursor.PushBitLimit(ACTIVE_SET_REC_LEN * 8);
            try
            {
                if (SCH_INCL == 1)
                {
                    IeACTIVE_SET_REC_FIELDS.TagINCL_SCH_INCL obj_INCL_SCH_INCL = new IeACTIVE_SET_REC_FIELDS.TagINCL_SCH_INCL();
                    obj_INCL_SCH_INCL.Decode(frame, cursor, context);
                    OptionalINCL_SCH_INCL = obj_INCL_SCH_INCL;
                }

                NUM_PILOTS = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

                SRCH_OFFSET_INCL = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                int count = 0;
                if ((NUM_PILOTS > 8))
                {
                    count = 8;
                }
                else
                {
                    count = NUM_PILOTS;
                }
                List<IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement> lstNUM_PILOTS_ARRAY = new List<IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement>(count);
                for (int i = 0; i < 8 && i < NUM_PILOTS; i++)
                {
                    IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement tNUM_PILOTS_ARRAY = new IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement();
                    tNUM_PILOTS_ARRAY.Decode(frame, cursor, context, SRCH_OFFSET_INCL, CH_IND, SCH_INCL);

                    lstNUM_PILOTS_ARRAY.Add(tNUM_PILOTS_ARRAY);
                }
                NUM_PILOTS_ARRAY = new ReadOnlyCollection<IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement>(lstNUM_PILOTS_ARRAY);

                if ((context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7))
                {
                    IeACTIVE_SET_REC_FIELDS.TagRevA obj_RevA = new IeACTIVE_SET_REC_FIELDS.TagRevA();
                    obj_RevA.Decode(frame, cursor, context, CH_IND, NUM_PILOTS, this.NumberOfSchHelper, SCH_INCL);
                    OptionalRevA = obj_RevA;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        public NumberOfSchHelper NumberOfSchHelper
        {
            get
            {
                List<byte> schs = new List<byte>();
                foreach (NUM_PILOTS_ARRAYElement np in NUM_PILOTS_ARRAY)
                {
                    if(np.OptionalSchInformation != null)
                    {
                        schs.Add(np.OptionalSchInformation.NUM_SCH);
                    }
                    else
                    {
                        schs.Add(0);
                    }
                }

                return new NumberOfSchHelper(schs.AsReadOnly());
            }
        }

        #endregion
        #region Nested Types

        
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_SCH_INCL
        {
            #region Fields

            private Byte m_nUM_FOR_SCH;

            private ReadOnlyCollection<IeACTIVE_SET_REC_FIELDS.TagINCL_SCH_INCL.NUM_FOR_SCH_ARRAYElement> m_nUM_FOR_SCH_ARRAY;

            private Byte m_nUM_REV_SCH;

            private ReadOnlyCollection<IeACTIVE_SET_REC_FIELDS.TagINCL_SCH_INCL.NUM_REV_SCH_ARRAYElement> m_nUM_REV_SCH_ARRAY;

            #endregion
         
            #region Properties

            /// <summary>
            /// IE Name: NUM_FOR_SCH
            /// </summary>
            public Byte NUM_FOR_SCH
            {
                get
                {
                    return this.m_nUM_FOR_SCH;
                }
                internal set
                {
                    this.m_nUM_FOR_SCH = value;
                }
            }


            /// <summary>
            /// IE Name: NUM_FOR_SCH_ARRAY
            /// Max number of elements : 32
            /// </summary>
            public ReadOnlyCollection<IeACTIVE_SET_REC_FIELDS.TagINCL_SCH_INCL.NUM_FOR_SCH_ARRAYElement> NUM_FOR_SCH_ARRAY
            {
                get
                {
                    if (null == m_nUM_FOR_SCH_ARRAY)
                    {
                        m_nUM_FOR_SCH_ARRAY = new ReadOnlyCollection<IeACTIVE_SET_REC_FIELDS.TagINCL_SCH_INCL.NUM_FOR_SCH_ARRAYElement>(new List<IeACTIVE_SET_REC_FIELDS.TagINCL_SCH_INCL.NUM_FOR_SCH_ARRAYElement>());
                    }
                    return this.m_nUM_FOR_SCH_ARRAY;
                }
                internal set
                {
                    this.m_nUM_FOR_SCH_ARRAY = value;
                }
            }

            /// <summary>
            /// IE Name: NUM_REV_SCH
            /// </summary>
            public Byte NUM_REV_SCH
            {
                get
                {
                    return this.m_nUM_REV_SCH;
                }
                internal set
                {
                    this.m_nUM_REV_SCH = value;
                }
            }


            /// <summary>
            /// IE Name: NUM_REV_SCH_ARRAY
            /// Max number of elements : 32
            /// </summary>
            public ReadOnlyCollection<IeACTIVE_SET_REC_FIELDS.TagINCL_SCH_INCL.NUM_REV_SCH_ARRAYElement> NUM_REV_SCH_ARRAY
            {
                get
                {
                    if (null == m_nUM_REV_SCH_ARRAY)
                    {
                        m_nUM_REV_SCH_ARRAY = new ReadOnlyCollection<IeACTIVE_SET_REC_FIELDS.TagINCL_SCH_INCL.NUM_REV_SCH_ARRAYElement>(new List<IeACTIVE_SET_REC_FIELDS.TagINCL_SCH_INCL.NUM_REV_SCH_ARRAYElement>());
                    }
                    return this.m_nUM_REV_SCH_ARRAY;
                }
                internal set
                {
                    this.m_nUM_REV_SCH_ARRAY = value;
                }
            }


            #endregion
         
            #region Methods


            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                NUM_FOR_SCH = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

                int count;
                if ((NUM_FOR_SCH > 32))
                {
                    count = 32;
                }
                else
                {
                    count = NUM_FOR_SCH;
                }
                System.Collections.Generic.List<IeACTIVE_SET_REC_FIELDS.TagINCL_SCH_INCL.NUM_FOR_SCH_ARRAYElement> lNUM_FOR_SCH_ARRAY = new System.Collections.Generic.List<IeACTIVE_SET_REC_FIELDS.TagINCL_SCH_INCL.NUM_FOR_SCH_ARRAYElement>(count);
                for (int i = 0; i < 32 && i < NUM_FOR_SCH; i++)
                {
                    IeACTIVE_SET_REC_FIELDS.TagINCL_SCH_INCL.NUM_FOR_SCH_ARRAYElement tNUM_FOR_SCH_ARRAY = new IeACTIVE_SET_REC_FIELDS.TagINCL_SCH_INCL.NUM_FOR_SCH_ARRAYElement();
                    tNUM_FOR_SCH_ARRAY.Decode(frame, cursor, context);

                    lNUM_FOR_SCH_ARRAY.Add(tNUM_FOR_SCH_ARRAY);
                }
                NUM_FOR_SCH_ARRAY = new ReadOnlyCollection<IeACTIVE_SET_REC_FIELDS.TagINCL_SCH_INCL.NUM_FOR_SCH_ARRAYElement>(lNUM_FOR_SCH_ARRAY);

                NUM_REV_SCH = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

                if ((NUM_REV_SCH > 32))
                {
                    count = 32;
                }
                else
                {
                    count = NUM_REV_SCH;
                }
                System.Collections.Generic.List<IeACTIVE_SET_REC_FIELDS.TagINCL_SCH_INCL.NUM_REV_SCH_ARRAYElement> lNUM_REV_SCH_ARRAY = new System.Collections.Generic.List<IeACTIVE_SET_REC_FIELDS.TagINCL_SCH_INCL.NUM_REV_SCH_ARRAYElement>(count);
                for (int i = 0; i < 32 && i < NUM_REV_SCH; i++)
                {
                    IeACTIVE_SET_REC_FIELDS.TagINCL_SCH_INCL.NUM_REV_SCH_ARRAYElement tNUM_REV_SCH_ARRAY = new IeACTIVE_SET_REC_FIELDS.TagINCL_SCH_INCL.NUM_REV_SCH_ARRAYElement();
                    tNUM_REV_SCH_ARRAY.Decode(frame, cursor, context);

                    lNUM_REV_SCH_ARRAY.Add(tNUM_REV_SCH_ARRAY);
                }
                NUM_REV_SCH_ARRAY = new ReadOnlyCollection<IeACTIVE_SET_REC_FIELDS.TagINCL_SCH_INCL.NUM_REV_SCH_ARRAYElement>(lNUM_REV_SCH_ARRAY);

            }

            #endregion
         
            #region Nested Types

            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class NUM_FOR_SCH_ARRAYElement
            {
                #region Fields

                private Byte m_fOR_SCH_ID;

                private Byte m_sCCL_INDEX;

                private Byte m_fOR_SCH_NUM_BITS_IDX;

                #endregion
             
                #region Properties

                /// <summary>
                /// IE Name: FOR_SCH_ID
                /// </summary>
                public Byte FOR_SCH_ID
                {
                    get
                    {
                        return this.m_fOR_SCH_ID;
                    }
                    internal set
                    {
                        this.m_fOR_SCH_ID = value;
                    }
                }


                /// <summary>
                /// IE Name: SCCL_INDEX
                /// </summary>
                public Byte SCCL_INDEX
                {
                    get
                    {
                        return this.m_sCCL_INDEX;
                    }
                    internal set
                    {
                        this.m_sCCL_INDEX = value;
                    }
                }


                /// <summary>
                /// IE Name: FOR_SCH_NUM_BITS_IDX
                /// </summary>
                public Byte FOR_SCH_NUM_BITS_IDX
                {
                    get
                    {
                        return this.m_fOR_SCH_NUM_BITS_IDX;
                    }
                    internal set
                    {
                        this.m_fOR_SCH_NUM_BITS_IDX = value;
                    }
                }


                #endregion
             
                #region Methods


                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    FOR_SCH_ID = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                    SCCL_INDEX = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                    FOR_SCH_NUM_BITS_IDX = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                }

                #endregion
            }

            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class NUM_REV_SCH_ARRAYElement
            {
                #region Fields

                private Byte m_rEV_SCH_ID;

                private Byte m_rEV_WALSH_ID;

                private Byte m_rEV_SCH_NUM_BITS_IDX;

                #endregion
             
                #region Properties

                /// <summary>
                /// IE Name: REV_SCH_ID
                /// </summary>
                public Byte REV_SCH_ID
                {
                    get
                    {
                        return this.m_rEV_SCH_ID;
                    }
                    internal set
                    {
                        this.m_rEV_SCH_ID = value;
                    }
                }


                /// <summary>
                /// IE Name: REV_WALSH_ID
                /// </summary>
                public Byte REV_WALSH_ID
                {
                    get
                    {
                        return this.m_rEV_WALSH_ID;
                    }
                    internal set
                    {
                        this.m_rEV_WALSH_ID = value;
                    }
                }


                /// <summary>
                /// IE Name: REV_SCH_NUM_BITS_IDX
                /// </summary>
                public Byte REV_SCH_NUM_BITS_IDX
                {
                    get
                    {
                        return this.m_rEV_SCH_NUM_BITS_IDX;
                    }
                    internal set
                    {
                        this.m_rEV_SCH_NUM_BITS_IDX = value;
                    }
                }


                #endregion
             
                #region Methods


                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    REV_SCH_ID = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                    REV_WALSH_ID = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                    REV_SCH_NUM_BITS_IDX = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                }

                #endregion
            }

            #endregion
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class NUM_PILOTS_ARRAYElement
        {
            #region Fields

            private UInt16 m_pILOT_PN;

            private IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement.TagINCL_SRCH_OFFSET_INCL m_optINCL_SRCH_OFFSET_INCL;

            private Byte m_aDD_PILOT_REC_INCL;

            private IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement.TagINCL_ADD_PILOT_REC_INCL m_optINCL_ADD_PILOT_REC_INCL;

            private Byte m_pWR_COMB_IND;

            private IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement.TagCH_IND_101_or_111 m_optCH_IND_101_or_111;

            private IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement.TagCH_IND_010_110_or_111 m_optCH_IND_010_110_or_111;

            private IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement.TagSchInformation m_optSchInformation;

            #endregion
         
            #region Properties

            /// <summary>
            /// IE Name: PILOT_PN
            /// </summary>
            public UInt16 PILOT_PN
            {
                get
                {
                    return this.m_pILOT_PN;
                }
                internal set
                {
                    this.m_pILOT_PN = value;
                }
            }

            /// <summary>
            /// IE Name: INCL_SRCH_OFFSET_INCL
            /// Condition: SRCH_OFFSET_INCL == 1
            /// </summary>
            public IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement.TagINCL_SRCH_OFFSET_INCL OptionalINCL_SRCH_OFFSET_INCL
            {
                get
                {
                    return this.m_optINCL_SRCH_OFFSET_INCL;
                }
                internal set
                {
                    this.m_optINCL_SRCH_OFFSET_INCL = value;
                }
            }

            /// <summary>
            /// IE Name: ADD_PILOT_REC_INCL
            /// </summary>
            public Byte ADD_PILOT_REC_INCL
            {
                get
                {
                    return this.m_aDD_PILOT_REC_INCL;
                }
                internal set
                {
                    this.m_aDD_PILOT_REC_INCL = value;
                }
            }

            /// <summary>
            /// IE Name: INCL_ADD_PILOT_REC_INCL
            /// Condition: ADD_PILOT_REC_INCL == 1
            /// </summary>
            public IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement.TagINCL_ADD_PILOT_REC_INCL OptionalINCL_ADD_PILOT_REC_INCL
            {
                get
                {
                    return this.m_optINCL_ADD_PILOT_REC_INCL;
                }
                internal set
                {
                    this.m_optINCL_ADD_PILOT_REC_INCL = value;
                }
            }

            /// <summary>
            /// IE Name: PWR_COMB_IND
            /// </summary>
            public Byte PWR_COMB_IND
            {
                get
                {
                    return this.m_pWR_COMB_IND;
                }
                internal set
                {
                    this.m_pWR_COMB_IND = value;
                }
            }

            /// <summary>
            /// IE Name: CH_IND_101_or_111
            /// Condition: CH_IND == 5 or 7
            /// </summary>
            public IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement.TagCH_IND_101_or_111 OptionalCH_IND_101_or_111
            {
                get
                {
                    return this.m_optCH_IND_101_or_111;
                }
                internal set
                {
                    this.m_optCH_IND_101_or_111 = value;
                }
            }

            /// <summary>
            /// IE Name: CH_IND_010_110_or_111
            /// Condition: CH_IND == 2 or 6 or 7
            /// </summary>
            public IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement.TagCH_IND_010_110_or_111 OptionalCH_IND_010_110_or_111
            {
                get
                {
                    return this.m_optCH_IND_010_110_or_111;
                }
                internal set
                {
                    this.m_optCH_IND_010_110_or_111 = value;
                }
            }

            /// <summary>
            /// IE Name: SchInformation
            /// Condition: SCH_INCL == 1
            /// </summary>
            public IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement.TagSchInformation OptionalSchInformation
            {
                get
                {
                    return this.m_optSchInformation;
                }
                internal set
                {
                    this.m_optSchInformation = value;
                }
            }


            #endregion
         
            #region Methods


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, 
                Byte SRCH_OFFSET_INCL, Byte CH_IND, Byte SCH_INCL)
            {
                PILOT_PN = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);

                if (SRCH_OFFSET_INCL == 1)
                {
                    IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement.TagINCL_SRCH_OFFSET_INCL obj_INCL_SRCH_OFFSET_INCL = new IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement.TagINCL_SRCH_OFFSET_INCL();
                    obj_INCL_SRCH_OFFSET_INCL.Decode(frame, cursor, context);
                    OptionalINCL_SRCH_OFFSET_INCL = obj_INCL_SRCH_OFFSET_INCL;
                }

                ADD_PILOT_REC_INCL = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                if ((ADD_PILOT_REC_INCL == 1))
                {
                    IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement.TagINCL_ADD_PILOT_REC_INCL obj_INCL_ADD_PILOT_REC_INCL = new IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement.TagINCL_ADD_PILOT_REC_INCL();
                    obj_INCL_ADD_PILOT_REC_INCL.Decode(frame, cursor, context);
                    OptionalINCL_ADD_PILOT_REC_INCL = obj_INCL_ADD_PILOT_REC_INCL;
                }

                PWR_COMB_IND = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                if ((CH_IND == 5)
                            || (CH_IND == 7))
                {
                    IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement.TagCH_IND_101_or_111 obj_CH_IND_101_or_111 = new IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement.TagCH_IND_101_or_111();
                    obj_CH_IND_101_or_111.Decode(frame, cursor, context);
                    OptionalCH_IND_101_or_111 = obj_CH_IND_101_or_111;
                }

                if ((CH_IND == 2)
                            || (CH_IND == 6)
                            || (CH_IND == 7))
                {
                    IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement.TagCH_IND_010_110_or_111 obj_CH_IND_010_110_or_111 = new IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement.TagCH_IND_010_110_or_111();
                    obj_CH_IND_010_110_or_111.Decode(frame, cursor, context);
                    OptionalCH_IND_010_110_or_111 = obj_CH_IND_010_110_or_111;
                }

                if ((SCH_INCL == 1))
                {
                    IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement.TagSchInformation obj_SchInformation = new IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement.TagSchInformation();
                    obj_SchInformation.Decode(frame, cursor, context);
                    OptionalSchInformation = obj_SchInformation;
                }

            }

            #endregion
         
            #region Nested Types

            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_SRCH_OFFSET_INCL
            {
                #region Fields

                private Byte m_sRCH_OFFSET;

                #endregion
             
                #region Properties

                /// <summary>
                /// IE Name: SRCH_OFFSET
                /// </summary>
                public Byte SRCH_OFFSET
                {
                    get
                    {
                        return this.m_sRCH_OFFSET;
                    }
                    internal set
                    {
                        this.m_sRCH_OFFSET = value;
                    }
                }


                #endregion
             
                #region Methods


                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    SRCH_OFFSET = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

                }

                #endregion
            }

            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_ADD_PILOT_REC_INCL
            {
                #region Fields

                private Byte m_pILOT_REC_TYPE;

                private Byte m_rECORD_LEN;

                private IeNGHBR_TypeSpecificFields m_typeSpecificFields;

                #endregion
             
                #region Properties

                /// <summary>
                /// IE Name: PILOT_REC_TYPE
                /// </summary>
                public Byte PILOT_REC_TYPE
                {
                    get
                    {
                        return this.m_pILOT_REC_TYPE;
                    }
                    internal set
                    {
                        this.m_pILOT_REC_TYPE = value;
                    }
                }


                /// <summary>
                /// IE Name: RECORD_LEN
                /// </summary>
                public Byte RECORD_LEN
                {
                    get
                    {
                        return this.m_rECORD_LEN;
                    }
                    internal set
                    {
                        this.m_rECORD_LEN = value;
                    }
                }


                /// <summary>
                /// IE Name: TypeSpecificFields
                /// </summary>
                public IeNGHBR_TypeSpecificFields TypeSpecificFields
                {
                    get
                    {
                        return this.m_typeSpecificFields;
                    }
                    internal set
                    {
                        this.m_typeSpecificFields = value;
                    }
                }


                #endregion
             
                #region Methods


                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    PILOT_REC_TYPE = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

                    RECORD_LEN = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

                    IeNGHBR_TypeSpecificFields field = new IeNGHBR_TypeSpecificFields();
                    field.Decode( frame, cursor, context, PILOT_REC_TYPE, RECORD_LEN);
                    TypeSpecificFields = field;
                }

                #endregion
            }

            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagCH_IND_101_or_111
            {
                #region Fields

                private UInt16 m_cODE_CHAN_FCH;

                private Byte m_qOF_MASK_ID_FCH;

                #endregion
             
                #region Properties

                /// <summary>
                /// IE Name: CODE_CHAN_FCH
                /// </summary>
                public UInt16 CODE_CHAN_FCH
                {
                    get
                    {
                        return this.m_cODE_CHAN_FCH;
                    }
                    internal set
                    {
                        this.m_cODE_CHAN_FCH = value;
                    }
                }


                /// <summary>
                /// IE Name: QOF_MASK_ID_FCH
                /// </summary>
                public Byte QOF_MASK_ID_FCH
                {
                    get
                    {
                        return this.m_qOF_MASK_ID_FCH;
                    }
                    internal set
                    {
                        this.m_qOF_MASK_ID_FCH = value;
                    }
                }


                #endregion
             
                #region Methods


                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    CODE_CHAN_FCH = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);

                    QOF_MASK_ID_FCH = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

                }

                #endregion
            }

            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagCH_IND_010_110_or_111
            {
                #region Fields

                private UInt16 m_cODE_CHAN_DCCH;

                private Byte m_qOF_MASK_ID_DCCH;

                #endregion
             
                #region Properties

                /// <summary>
                /// IE Name: CODE_CHAN_DCCH
                /// </summary>
                public UInt16 CODE_CHAN_DCCH
                {
                    get
                    {
                        return this.m_cODE_CHAN_DCCH;
                    }
                    internal set
                    {
                        this.m_cODE_CHAN_DCCH = value;
                    }
                }


                /// <summary>
                /// IE Name: QOF_MASK_ID_DCCH
                /// </summary>
                public Byte QOF_MASK_ID_DCCH
                {
                    get
                    {
                        return this.m_qOF_MASK_ID_DCCH;
                    }
                    internal set
                    {
                        this.m_qOF_MASK_ID_DCCH = value;
                    }
                }


                #endregion
             
                #region Methods


                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    CODE_CHAN_DCCH = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);

                    QOF_MASK_ID_DCCH = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

                }

                #endregion
            }

            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagSchInformation
            {
                #region Fields

                private Byte m_nUM_SCH;

                private ReadOnlyCollection<IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement.TagSchInformation.NUM_SCH_ARRAYElement> m_nUM_SCH_ARRAY;

                #endregion
             
                #region Properties

                /// <summary>
                /// IE Name: NUM_SCH
                /// </summary>
                public Byte NUM_SCH
                {
                    get
                    {
                        return this.m_nUM_SCH;
                    }
                    internal set
                    {
                        this.m_nUM_SCH = value;
                    }
                }


                /// <summary>
                /// IE Name: NUM_SCH_ARRAY
                /// Max number of elements : 32
                /// </summary>
                public ReadOnlyCollection<IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement.TagSchInformation.NUM_SCH_ARRAYElement> NUM_SCH_ARRAY
                {
                    get
                    {
                        if (null == m_nUM_SCH_ARRAY)
                        {
                            m_nUM_SCH_ARRAY = new ReadOnlyCollection<IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement.TagSchInformation.NUM_SCH_ARRAYElement>(new List<IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement.TagSchInformation.NUM_SCH_ARRAYElement>());
                        }
                        return this.m_nUM_SCH_ARRAY;
                    }
                    internal set
                    {
                        this.m_nUM_SCH_ARRAY = value;
                    }
                }


                #endregion
             
                #region Methods


                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    NUM_SCH = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

                    int count;
                    if ((NUM_SCH > 32))
                    {
                        count = 32;
                    }
                    else
                    {
                        count = NUM_SCH;
                    }
                    List<IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement.TagSchInformation.NUM_SCH_ARRAYElement> lNUM_SCH_ARRAY = new List<IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement.TagSchInformation.NUM_SCH_ARRAYElement>(count);
                    for (int i = 0; i < 32 && i < NUM_SCH; i++)
                    {
                        IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement.TagSchInformation.NUM_SCH_ARRAYElement tNUM_SCH_ARRAY = new IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement.TagSchInformation.NUM_SCH_ARRAYElement();
                        tNUM_SCH_ARRAY.Decode(frame, cursor, context);

                        lNUM_SCH_ARRAY.Add(tNUM_SCH_ARRAY);
                    }
                    NUM_SCH_ARRAY = new ReadOnlyCollection<IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement.TagSchInformation.NUM_SCH_ARRAYElement>(lNUM_SCH_ARRAY);

                }

                #endregion
             
                #region Nested Types

                [Serializable]
                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class NUM_SCH_ARRAYElement
                {
                    #region Fields

                    private Byte m_fOR_SCH_ID;

                    private Byte m_sCCL_INDEX;

                    private Byte m_pILOT_INCL;

                    private IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement.TagSchInformation.NUM_SCH_ARRAYElement.TagINCL_PILOT_INCL m_optINCL_PILOT_INCL;

                    #endregion
                 
                    #region Properties

                    /// <summary>
                    /// IE Name: FOR_SCH_ID
                    /// </summary>
                    public Byte FOR_SCH_ID
                    {
                        get
                        {
                            return this.m_fOR_SCH_ID;
                        }
                        internal set
                        {
                            this.m_fOR_SCH_ID = value;
                        }
                    }


                    /// <summary>
                    /// IE Name: SCCL_INDEX
                    /// </summary>
                    public Byte SCCL_INDEX
                    {
                        get
                        {
                            return this.m_sCCL_INDEX;
                        }
                        internal set
                        {
                            this.m_sCCL_INDEX = value;
                        }
                    }


                    /// <summary>
                    /// IE Name: PILOT_INCL
                    /// </summary>
                    public Byte PILOT_INCL
                    {
                        get
                        {
                            return this.m_pILOT_INCL;
                        }
                        internal set
                        {
                            this.m_pILOT_INCL = value;
                        }
                    }

                    /// <summary>
                    /// IE Name: INCL_PILOT_INCL
                    /// Condition: PILOT_INCL == 1
                    /// </summary>
                    public IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement.TagSchInformation.NUM_SCH_ARRAYElement.TagINCL_PILOT_INCL OptionalINCL_PILOT_INCL
                    {
                        get
                        {
                            return this.m_optINCL_PILOT_INCL;
                        }
                        internal set
                        {
                            this.m_optINCL_PILOT_INCL = value;
                        }
                    }


                    #endregion
                 
                    #region Methods


                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        FOR_SCH_ID = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                        SCCL_INDEX = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                        PILOT_INCL = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                        if (PILOT_INCL == 1)
                        {
                            IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement.TagSchInformation.NUM_SCH_ARRAYElement.TagINCL_PILOT_INCL pINCL_PILOT_INCL = new IeACTIVE_SET_REC_FIELDS.NUM_PILOTS_ARRAYElement.TagSchInformation.NUM_SCH_ARRAYElement.TagINCL_PILOT_INCL();
                            pINCL_PILOT_INCL.Decode(frame, cursor, context);
                            OptionalINCL_PILOT_INCL = pINCL_PILOT_INCL;
                        }
                    }

                    #endregion
                 
                    #region Nested Types

                    [Serializable]
                    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagINCL_PILOT_INCL
                    {
                        #region Fields

                        private UInt16 m_cODE_CHAN_SCH;

                        private Byte m_qOF_MASK_ID_SCH;

                        #endregion
                     
                        #region Properties

                        /// <summary>
                        /// IE Name: CODE_CHAN_SCH
                        /// </summary>
                        public UInt16 CODE_CHAN_SCH
                        {
                            get
                            {
                                return this.m_cODE_CHAN_SCH;
                            }
                            internal set
                            {
                                this.m_cODE_CHAN_SCH = value;
                            }
                        }


                        /// <summary>
                        /// IE Name: QOF_MASK_ID_SCH
                        /// </summary>
                        public Byte QOF_MASK_ID_SCH
                        {
                            get
                            {
                                return this.m_qOF_MASK_ID_SCH;
                            }
                            internal set
                            {
                                this.m_qOF_MASK_ID_SCH = value;
                            }
                        }


                        #endregion
                     
                        #region Methods


                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            CODE_CHAN_SCH = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);

                            QOF_MASK_ID_SCH = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

                        }

                        #endregion
                    }

                    #endregion
                }

                #endregion
            }

            #endregion
        }

      

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRevA
        {
            #region Fields

            private Byte m_fOR_3X_FCH_INFO_INCL;

            private IeACTIVE_SET_REC_FIELDS.TagRevA.TagCH_IND_111 m_optCH_IND_111;

            private IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL m_optINCL__3X_FCH_INFO_INCL;
         
            #endregion
         
            #region Properties

            /// <summary>
            /// IE Name: _3X_FCH_INFO_INCL
            /// </summary>
            public Byte _3X_FCH_INFO_INCL
            {
                get
                {
                    return this.m_fOR_3X_FCH_INFO_INCL;
                }
                internal set
                {
                    this.m_fOR_3X_FCH_INFO_INCL = value;
                }
            }

            /// <summary>
            /// IE Name: CH_IND_111
            /// Condition: CH_IND == 7
            /// </summary>
            public IeACTIVE_SET_REC_FIELDS.TagRevA.TagCH_IND_111 OptionalCH_IND_111
            {
                get
                {
                    return this.m_optCH_IND_111;
                }
                internal set
                {
                    this.m_optCH_IND_111 = value;
                }
            }

            /// <summary>
            /// IE Name: INCL__3X_FCH_INFO_INCL
            /// Condition: _3X_FCH_INFO_INCL == 1
            /// </summary>
            public IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL OptionalINCL__3X_FCH_INFO_INCL
            {
                get
                {
                    return this.m_optINCL__3X_FCH_INFO_INCL;
                }
                internal set
                {
                    this.m_optINCL__3X_FCH_INFO_INCL = value;
                }
            }


            #endregion
         
            #region Methods


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, 
                Byte CH_IND, Byte NUM_PILOTS, NumberOfSchHelper NumberOfSchHelper, 
                Byte SCH_INCL)
            {
                _3X_FCH_INFO_INCL = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                if (CH_IND == 7)
                {
                    IeACTIVE_SET_REC_FIELDS.TagRevA.TagCH_IND_111 obj_CH_IND_111 = new IeACTIVE_SET_REC_FIELDS.TagRevA.TagCH_IND_111();
                    obj_CH_IND_111.Decode(frame, cursor, context);
                    OptionalCH_IND_111 = obj_CH_IND_111;
                }

                if ((_3X_FCH_INFO_INCL == 1))
                {
                    IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL obj_INCL__3X_FCH_INFO_INCL = new IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL();
                    obj_INCL__3X_FCH_INFO_INCL.Decode(frame, cursor, context, NUM_PILOTS, CH_IND, OptionalCH_IND_111, NumberOfSchHelper, SCH_INCL);
                    OptionalINCL__3X_FCH_INFO_INCL = obj_INCL__3X_FCH_INFO_INCL;
                }
            }

            #endregion
         
            #region Nested Types

            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagCH_IND_111
            {
                #region Fields

                private Byte m__3X_DCCH_INFO_INCL;

                #endregion
             
                #region Properties

                /// <summary>
                /// IE Name: _3X_DCCH_INFO_INCL
                /// </summary>
                public Byte _3X_DCCH_INFO_INCL
                {
                    get
                    {
                        return this.m__3X_DCCH_INFO_INCL;
                    }
                    internal set
                    {
                        this.m__3X_DCCH_INFO_INCL = value;
                    }
                }


                #endregion
             
                #region Methods


                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    _3X_DCCH_INFO_INCL = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }

                #endregion
            }

            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL__3X_FCH_INFO_INCL
            {
                #region Fields

                private ReadOnlyCollection<IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element> m_nUM_PILOTS_ARRAY_2;
                #endregion

                #region Properties

                /// <summary>
                /// IE Name: NUM_PILOTS_ARRAY_2
                /// </summary>
                public ReadOnlyCollection<IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element> NUM_PILOTS_ARRAY_2
                {
                    get
                    {
                        if (null == m_nUM_PILOTS_ARRAY_2)
                        {
                            m_nUM_PILOTS_ARRAY_2 = new ReadOnlyCollection<IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element>(new List<IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element>());
                        }
                        return this.m_nUM_PILOTS_ARRAY_2;
                    }
                    internal set
                    {
                        this.m_nUM_PILOTS_ARRAY_2 = value;
                    }
                }
                #endregion

                #region Methods
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, 
                    Byte NUM_PILOTS, Byte CH_IND, IeACTIVE_SET_REC_FIELDS.TagRevA.TagCH_IND_111 OptionalCH_IND_111, 
                    NumberOfSchHelper NumberOfSchHelper, Byte SCH_INCL)
                {
                    int count;
                    if ((NUM_PILOTS > 8))
                    {
                        count = 8;
                    }
                    else
                    {
                        count = NUM_PILOTS;
                    }
                    List<IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element> lNUM_PILOTS_ARRAY_2 = new List<IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element>(count);
                    for (int i = 0; i < 8 && i < NUM_PILOTS; i++)
                    {
                        IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element tNUM_PILOTS_ARRAY_2 = new IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element();
                        tNUM_PILOTS_ARRAY_2.Decode(frame, cursor, context, OptionalCH_IND_111, CH_IND, SCH_INCL, i, NumberOfSchHelper);

                        lNUM_PILOTS_ARRAY_2.Add(tNUM_PILOTS_ARRAY_2);
                    }
                    NUM_PILOTS_ARRAY_2 = new ReadOnlyCollection<IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element>(lNUM_PILOTS_ARRAY_2);
                }
                #endregion

                #region Nested Types
                [Serializable]
                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class NUM_PILOTS_ARRAY_2Element
                {
                    #region Fields

                    private IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagCH_IND_101_or_111_2 m_optCH_IND_101_or_111_2;

                    private IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagINCL__3X_DCCH_INFO_INCL m_optINCL__3X_DCCH_INFO_INCL;
                    #endregion
                
                    #region Properties
                    
                    /// <summary>
                    /// IE Name: CH_IND_101_or_111_2
                    /// Condition: (CH_IND == 5) or (CH_IND == 7)
                    /// </summary>
                    public IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagCH_IND_101_or_111_2 OptionalCH_IND_101_or_111_2
                    {
                        get
                        {
                            return this.m_optCH_IND_101_or_111_2;
                        }
                        internal set
                        {
                            this.m_optCH_IND_101_or_111_2 = value;
                        }
                    }
                    
                    /// <summary>
                    /// IE Name: INCL__3X_DCCH_INFO_INCL
                    /// Condition: _3X_DCCH_INFO_INCL == 1
                    /// </summary>
                    public IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagINCL__3X_DCCH_INFO_INCL OptionalINCL__3X_DCCH_INFO_INCL
                    {
                        get
                        {
                            return this.m_optINCL__3X_DCCH_INFO_INCL;
                        }
                        internal set
                        {
                            this.m_optINCL__3X_DCCH_INFO_INCL = value;
                        }
                    }
                    #endregion
                
                    #region Methods
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, 
                        IeACTIVE_SET_REC_FIELDS.TagRevA.TagCH_IND_111 OptionalCH_IND_111, 
                        Byte CH_IND, Byte SCH_INCL, int NUM_PILOTS_ARRAY_2Size, 
                        NumberOfSchHelper NumberOfSchHelper)
                    {
                        if ((CH_IND == 5)
                                    || (CH_IND == 7))
                        {
                            IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagCH_IND_101_or_111_2 obj_CH_IND_101_or_111_2 = new IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagCH_IND_101_or_111_2();
                            obj_CH_IND_101_or_111_2.Decode(frame, cursor, context, SCH_INCL);
                            OptionalCH_IND_101_or_111_2 = obj_CH_IND_101_or_111_2;
                        }

                        if (null != OptionalCH_IND_111 && (OptionalCH_IND_111._3X_DCCH_INFO_INCL == 1))
                        {
                            IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagINCL__3X_DCCH_INFO_INCL obj_INCL__3X_DCCH_INFO_INCL = new IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagINCL__3X_DCCH_INFO_INCL();
                            obj_INCL__3X_DCCH_INFO_INCL.Decode(frame, cursor, context, 
                                CH_IND, SCH_INCL, NUM_PILOTS_ARRAY_2Size, NumberOfSchHelper);

                            OptionalINCL__3X_DCCH_INFO_INCL = obj_INCL__3X_DCCH_INFO_INCL;
                        }

                    }
                    #endregion

                    #region Nested Types
                    [Serializable]
                    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagCH_IND_101_or_111_2
                    {
                        #region Fields

                        private Byte m__3X_FCH_LOW_INCL;

                        private IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagCH_IND_101_or_111_2.TagINCL__3X_FCH_LOW_INCL m_optINCL__3X_FCH_LOW_INCL;

                        private Byte m__3X_FCH_HIGH_INCL;

                        private IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagCH_IND_101_or_111_2.TagINCL_3X_FCH_HIGH_INCL m_optINCL_3X_FCH_HIGH_INCL;

                        private IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagCH_IND_101_or_111_2.TagINCL_SCH_INCL_3 m_optINCL_SCH_INCL_3;
                        #endregion
                    
                        #region Properties
                        
                        /// <summary>
                        /// IE Name: _3X_FCH_LOW_INCL
                        /// </summary>
                        public Byte _3X_FCH_LOW_INCL
                        {
                            get
                            {
                                return this.m__3X_FCH_LOW_INCL;
                            }
                            internal set
                            {
                                this.m__3X_FCH_LOW_INCL = value;
                            }
                        }
                        
                        /// <summary>
                        /// IE Name: INCL__3X_FCH_LOW_INCL
                        /// Condition: _3X_FCH_LOW_INCL == 1
                        /// </summary>
                        public IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagCH_IND_101_or_111_2.TagINCL__3X_FCH_LOW_INCL OptionalINCL__3X_FCH_LOW_INCL
                        {
                            get
                            {
                                return this.m_optINCL__3X_FCH_LOW_INCL;
                            }
                            internal set
                            {
                                this.m_optINCL__3X_FCH_LOW_INCL = value;
                            }
                        }
                        
                        /// <summary>
                        /// IE Name: _3X_FCH_HIGH_INCL
                        /// </summary>
                        public Byte _3X_FCH_HIGH_INCL
                        {
                            get
                            {
                                return this.m__3X_FCH_HIGH_INCL;
                            }
                            internal set
                            {
                                this.m__3X_FCH_HIGH_INCL = value;
                            }
                        }
                        
                        /// <summary>
                        /// IE Name: INCL_3X_FCH_HIGH_INCL
                        /// Condition: _3X_FCH_HIGH_INCL == 1
                        /// </summary>
                        public IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagCH_IND_101_or_111_2.TagINCL_3X_FCH_HIGH_INCL OptionalINCL_3X_FCH_HIGH_INCL
                        {
                            get
                            {
                                return this.m_optINCL_3X_FCH_HIGH_INCL;
                            }
                            internal set
                            {
                                this.m_optINCL_3X_FCH_HIGH_INCL = value;
                            }
                        }
                        
                        /// <summary>
                        /// IE Name: INCL_SCH_INCL_3
                        /// Condition: (SCH_INCL == 1)
                        /// </summary>
                        public IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagCH_IND_101_or_111_2.TagINCL_SCH_INCL_3 OptionalINCL_SCH_INCL_3
                        {
                            get
                            {
                                return this.m_optINCL_SCH_INCL_3;
                            }
                            internal set
                            {
                                this.m_optINCL_SCH_INCL_3 = value;
                            }
                        }
                        #endregion
                    
                        #region Methods
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, 
                            Byte SCH_INCL)
                        {
                            _3X_FCH_LOW_INCL = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                            if (_3X_FCH_LOW_INCL == 1)
                            {
                                IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagCH_IND_101_or_111_2.TagINCL__3X_FCH_LOW_INCL obj_INCL__3X_FCH_LOW_INCL = new IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagCH_IND_101_or_111_2.TagINCL__3X_FCH_LOW_INCL();
                                obj_INCL__3X_FCH_LOW_INCL.Decode(frame, cursor, context);
                                OptionalINCL__3X_FCH_LOW_INCL = obj_INCL__3X_FCH_LOW_INCL;
                            }
                            _3X_FCH_HIGH_INCL = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                            if ((_3X_FCH_HIGH_INCL == 1))
                            {
                                IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagCH_IND_101_or_111_2.TagINCL_3X_FCH_HIGH_INCL obj_INCL_3X_FCH_HIGH_INCL = new IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagCH_IND_101_or_111_2.TagINCL_3X_FCH_HIGH_INCL();
                                obj_INCL_3X_FCH_HIGH_INCL.Decode(frame, cursor, context);
                                OptionalINCL_3X_FCH_HIGH_INCL = obj_INCL_3X_FCH_HIGH_INCL;
                            }

                            if ((SCH_INCL == 1))
                            {
                                IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagCH_IND_101_or_111_2.TagINCL_SCH_INCL_3 obj_INCL_SCH_INCL_3 = new IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagCH_IND_101_or_111_2.TagINCL_SCH_INCL_3();
                                obj_INCL_SCH_INCL_3.Decode(frame, cursor, context);
                                OptionalINCL_SCH_INCL_3 = obj_INCL_SCH_INCL_3;
                            }

                        }
                        #endregion

                        #region Nested Types
                        [Serializable]
                        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class TagINCL__3X_FCH_LOW_INCL
                        {
                            #region Fields

                            private Byte m_qOF_MASK_ID_FCH_LOW;

                            private UInt16 m_cODE_CHAN_FCH_LOW;
                            #endregion
                        
                            #region Properties
                            
                            /// <summary>
                            /// IE Name: QOF_MASK_ID_FCH_LOW
                            /// </summary>
                            public Byte QOF_MASK_ID_FCH_LOW
                            {
                                get
                                {
                                    return this.m_qOF_MASK_ID_FCH_LOW;
                                }
                                internal set
                                {
                                    this.m_qOF_MASK_ID_FCH_LOW = value;
                                }
                            }
                            
                            /// <summary>
                            /// IE Name: CODE_CHAN_FCH_LOW
                            /// </summary>
                            public UInt16 CODE_CHAN_FCH_LOW
                            {
                                get
                                {
                                    return this.m_cODE_CHAN_FCH_LOW;
                                }
                                internal set
                                {
                                    this.m_cODE_CHAN_FCH_LOW = value;
                                }
                            }
                            #endregion
                        
                            #region Methods
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                QOF_MASK_ID_FCH_LOW = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

                                CODE_CHAN_FCH_LOW = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);

                            }
                            #endregion
                        }

                        [Serializable]
                        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class TagINCL_3X_FCH_HIGH_INCL
                        {
                            #region Fields

                            private Byte m_qOF_MASK_ID_FCH_HIGH;

                            private UInt16 m_cODE_CHAN_FCH_HIGH;
                            #endregion
                        
                            #region Properties
                            
                            /// <summary>
                            /// IE Name: QOF_MASK_ID_FCH_HIGH
                            /// </summary>
                            public Byte QOF_MASK_ID_FCH_HIGH
                            {
                                get
                                {
                                    return this.m_qOF_MASK_ID_FCH_HIGH;
                                }
                                internal set
                                {
                                    this.m_qOF_MASK_ID_FCH_HIGH = value;
                                }
                            }
                            
                            /// <summary>
                            /// IE Name: CODE_CHAN_FCH_HIGH
                            /// </summary>
                            public UInt16 CODE_CHAN_FCH_HIGH
                            {
                                get
                                {
                                    return this.m_cODE_CHAN_FCH_HIGH;
                                }
                                internal set
                                {
                                    this.m_cODE_CHAN_FCH_HIGH = value;
                                }
                            }
                            #endregion
                        
                            #region Methods
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                QOF_MASK_ID_FCH_HIGH = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

                                CODE_CHAN_FCH_HIGH = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);

                            }
                            #endregion
                        }

                        [Serializable]
                        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class TagINCL_SCH_INCL_3
                        {
                            #region Fields

                            private Byte m__3X_SCH_INFO_INCL;
                            #endregion
                        
                            #region Properties
                            
                            /// <summary>
                            /// IE Name: _3X_SCH_INFO_INCL
                            /// </summary>
                            public Byte _3X_SCH_INFO_INCL
                            {
                                get
                                {
                                    return this.m__3X_SCH_INFO_INCL;
                                }
                                internal set
                                {
                                    this.m__3X_SCH_INFO_INCL = value;
                                }
                            }
                            #endregion
                        
                            #region Methods
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                _3X_SCH_INFO_INCL = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                            }
                            #endregion
                        }
                        #endregion
                    }

                    [Serializable]
                    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagINCL__3X_DCCH_INFO_INCL
                    {
                        #region Fields
                        private IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagINCL__3X_DCCH_INFO_INCL.TagCH_IND_010_110_or_111_2 m_optCH_IND_010_110_or_111_2;
                        #endregion
                    
                        #region Properties
                        
                        /// <summary>
                        /// IE Name: CH_IND_010_110_or_111_2
                        /// Condition: (CH_IND == 2) or (CH_IND == 6) or (CH_IND == 7)
                        /// </summary>
                        public IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagINCL__3X_DCCH_INFO_INCL.TagCH_IND_010_110_or_111_2 OptionalCH_IND_010_110_or_111_2
                        {
                            get
                            {
                                return this.m_optCH_IND_010_110_or_111_2;
                            }
                            internal set
                            {
                                this.m_optCH_IND_010_110_or_111_2 = value;
                            }
                        }
                        #endregion
                    
                        #region Methods
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, 
                            Byte CH_IND, Byte SCH_INCL, int NUM_PILOTS_ARRAY_2Size, NumberOfSchHelper NumberOfSchHelper)
                        {
                            if ((CH_IND == 2)
                                        || (CH_IND == 6)
                                        || (CH_IND == 7))
                            {
                                IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagINCL__3X_DCCH_INFO_INCL.TagCH_IND_010_110_or_111_2 obj_CH_IND_010_110_or_111_2 = new IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagINCL__3X_DCCH_INFO_INCL.TagCH_IND_010_110_or_111_2();
                                obj_CH_IND_010_110_or_111_2.Decode(frame, cursor, context, SCH_INCL, NUM_PILOTS_ARRAY_2Size, NumberOfSchHelper);

                                OptionalCH_IND_010_110_or_111_2 = obj_CH_IND_010_110_or_111_2;
                            }

                        }
                        #endregion

                        #region Nested Types
                        [Serializable]
                        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class TagCH_IND_010_110_or_111_2
                        {
                            #region Fields

                            private Byte m__3X_DCCH_LOW_INCL;

                            private IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagINCL__3X_DCCH_INFO_INCL.TagCH_IND_010_110_or_111_2.TagINCL__3X_DCCH_LOW_INCL m_optINCL__3X_DCCH_LOW_INCL;

                            private Byte m__3X_DCCH_HIGH_INCL;

                            private IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagINCL__3X_DCCH_INFO_INCL.TagCH_IND_010_110_or_111_2.TagINCL_3X_DCCH_HIGH_INCL m_optINCL_3X_DCCH_HIGH_INCL;

                            private IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagINCL__3X_DCCH_INFO_INCL.TagCH_IND_010_110_or_111_2.TagINCL_SCH_INCL_4 m_optINCL_SCH_INCL_4;
                            #endregion
                        
                            #region Properties
                            
                            /// <summary>
                            /// IE Name: _3X_DCCH_LOW_INCL
                            /// </summary>
                            public Byte _3X_DCCH_LOW_INCL
                            {
                                get
                                {
                                    return this.m__3X_DCCH_LOW_INCL;
                                }
                                internal set
                                {
                                    this.m__3X_DCCH_LOW_INCL = value;
                                }
                            }
                            
                            /// <summary>
                            /// IE Name: INCL__3X_DCCH_LOW_INCL
                            /// Condition: _3X_DCCH_LOW_INCL == 1
                            /// </summary>
                            public IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagINCL__3X_DCCH_INFO_INCL.TagCH_IND_010_110_or_111_2.TagINCL__3X_DCCH_LOW_INCL OptionalINCL__3X_DCCH_LOW_INCL
                            {
                                get
                                {
                                    return this.m_optINCL__3X_DCCH_LOW_INCL;
                                }
                                internal set
                                {
                                    this.m_optINCL__3X_DCCH_LOW_INCL = value;
                                }
                            }
                            
                            /// <summary>
                            /// IE Name: _3X_DCCH_HIGH_INCL
                            /// </summary>
                            public Byte _3X_DCCH_HIGH_INCL
                            {
                                get
                                {
                                    return this.m__3X_DCCH_HIGH_INCL;
                                }
                                internal set
                                {
                                    this.m__3X_DCCH_HIGH_INCL = value;
                                }
                            }
                            
                            /// <summary>
                            /// IE Name: INCL_3X_DCCH_HIGH_INCL
                            /// Condition: _3X_DCCH_HIGH_INCL == 1
                            /// </summary>
                            public IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagINCL__3X_DCCH_INFO_INCL.TagCH_IND_010_110_or_111_2.TagINCL_3X_DCCH_HIGH_INCL OptionalINCL_3X_DCCH_HIGH_INCL
                            {
                                get
                                {
                                    return this.m_optINCL_3X_DCCH_HIGH_INCL;
                                }
                                internal set
                                {
                                    this.m_optINCL_3X_DCCH_HIGH_INCL = value;
                                }
                            }
                            
                            /// <summary>
                            /// IE Name: INCL_SCH_INCL_4
                            /// Condition: SCH_INCL == 1
                            /// </summary>
                            public IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagINCL__3X_DCCH_INFO_INCL.TagCH_IND_010_110_or_111_2.TagINCL_SCH_INCL_4 OptionalINCL_SCH_INCL_4
                            {
                                get
                                {
                                    return this.m_optINCL_SCH_INCL_4;
                                }
                                internal set
                                {
                                    this.m_optINCL_SCH_INCL_4 = value;
                                }
                            }
                            #endregion
                        
                            #region Methods
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, 
                                Byte SCH_INCL, int NUM_PILOTS_ARRAY_2Size, NumberOfSchHelper NumberOfSchHelper)
                            {
                                _3X_DCCH_LOW_INCL = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                                if (_3X_DCCH_LOW_INCL == 1)
                                {
                                    IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagINCL__3X_DCCH_INFO_INCL.TagCH_IND_010_110_or_111_2.TagINCL__3X_DCCH_LOW_INCL obj_INCL__3X_DCCH_LOW_INCL = new IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagINCL__3X_DCCH_INFO_INCL.TagCH_IND_010_110_or_111_2.TagINCL__3X_DCCH_LOW_INCL();
                                    obj_INCL__3X_DCCH_LOW_INCL.Decode(frame, cursor, context);
                                    OptionalINCL__3X_DCCH_LOW_INCL = obj_INCL__3X_DCCH_LOW_INCL;
                                }

                                _3X_DCCH_HIGH_INCL = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                                if ((_3X_DCCH_HIGH_INCL == 1))
                                {
                                    IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagINCL__3X_DCCH_INFO_INCL.TagCH_IND_010_110_or_111_2.TagINCL_3X_DCCH_HIGH_INCL obj_INCL_3X_DCCH_HIGH_INCL = new IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagINCL__3X_DCCH_INFO_INCL.TagCH_IND_010_110_or_111_2.TagINCL_3X_DCCH_HIGH_INCL();
                                    obj_INCL_3X_DCCH_HIGH_INCL.Decode(frame, cursor, context);

                                    OptionalINCL_3X_DCCH_HIGH_INCL = obj_INCL_3X_DCCH_HIGH_INCL;
                                }

                                if ((SCH_INCL == 1))
                                {
                                    IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagINCL__3X_DCCH_INFO_INCL.TagCH_IND_010_110_or_111_2.TagINCL_SCH_INCL_4 obj_INCL_SCH_INCL_4 = new IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagINCL__3X_DCCH_INFO_INCL.TagCH_IND_010_110_or_111_2.TagINCL_SCH_INCL_4();
                                    obj_INCL_SCH_INCL_4.Decode(frame, cursor, context, NUM_PILOTS_ARRAY_2Size, NumberOfSchHelper);
                                    OptionalINCL_SCH_INCL_4 = obj_INCL_SCH_INCL_4;
                                }

                            }
                            #endregion

                            #region Nested Types
                            [Serializable]
                            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class TagINCL__3X_DCCH_LOW_INCL
                            {
                                #region Fields
                                private Byte m_qOF_MASK_ID_DCCH_LOW;

                                private UInt16 m_cODE_CHAN_DCCH_LOW;
                                #endregion
                            
                                #region Properties
                                
                                /// <summary>
                                /// IE Name: QOF_MASK_ID_DCCH_LOW
                                /// </summary>
                                public Byte QOF_MASK_ID_DCCH_LOW
                                {
                                    get
                                    {
                                        return this.m_qOF_MASK_ID_DCCH_LOW;
                                    }
                                    internal set
                                    {
                                        this.m_qOF_MASK_ID_DCCH_LOW = value;
                                    }
                                }
                                
                                /// <summary>
                                /// IE Name: CODE_CHAN_DCCH_LOW
                                /// </summary>
                                public UInt16 CODE_CHAN_DCCH_LOW
                                {
                                    get
                                    {
                                        return this.m_cODE_CHAN_DCCH_LOW;
                                    }
                                    internal set
                                    {
                                        this.m_cODE_CHAN_DCCH_LOW = value;
                                    }
                                }
                                #endregion
                            
                                #region Methods
                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                    QOF_MASK_ID_DCCH_LOW = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

                                    CODE_CHAN_DCCH_LOW = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);

                                }
                                #endregion
                            }

                            [Serializable]
                            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class TagINCL_3X_DCCH_HIGH_INCL
                            {
                                #region Fields
                                private Byte m_qOF_MASK_ID_DCCH_HIGH;

                                private UInt16 m_cODE_CHAN_DCCH_HIGH;
                                #endregion
                            
                                #region Properties
                                
                                /// <summary>
                                /// IE Name: QOF_MASK_ID_DCCH_HIGH
                                /// </summary>
                                public Byte QOF_MASK_ID_DCCH_HIGH
                                {
                                    get
                                    {
                                        return this.m_qOF_MASK_ID_DCCH_HIGH;
                                    }
                                    internal set
                                    {
                                        this.m_qOF_MASK_ID_DCCH_HIGH = value;
                                    }
                                }
                                
                                /// <summary>
                                /// IE Name: CODE_CHAN_DCCH_HIGH
                                /// </summary>
                                public UInt16 CODE_CHAN_DCCH_HIGH
                                {
                                    get
                                    {
                                        return this.m_cODE_CHAN_DCCH_HIGH;
                                    }
                                    internal set
                                    {
                                        this.m_cODE_CHAN_DCCH_HIGH = value;
                                    }
                                }
                                #endregion
                            
                                #region Methods
                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                    QOF_MASK_ID_DCCH_HIGH = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

                                    CODE_CHAN_DCCH_HIGH = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);

                                }
                                #endregion
                            }

                            [Serializable]
                            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class TagINCL_SCH_INCL_4
                            {
                                #region Fields

                                private Byte m__3X_SCH_INFO_INCL;

                                private IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagINCL__3X_DCCH_INFO_INCL.TagCH_IND_010_110_or_111_2.TagINCL_SCH_INCL_4.TagSchInformation m_optSchInformation;
                                #endregion
                            
                                #region Properties
                                
                                /// <summary>
                                /// IE Name: _3X_SCH_INFO_INCL
                                /// </summary>
                                public Byte _3X_SCH_INFO_INCL
                                {
                                    get
                                    {
                                        return this.m__3X_SCH_INFO_INCL;
                                    }
                                    internal set
                                    {
                                        this.m__3X_SCH_INFO_INCL = value;
                                    }
                                }
                                
                                /// <summary>
                                /// IE Name: SchInformation
                                /// Condition: _3X_SCH_INFO_INCL == 1
                                /// </summary>
                                public IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagINCL__3X_DCCH_INFO_INCL.TagCH_IND_010_110_or_111_2.TagINCL_SCH_INCL_4.TagSchInformation OptionalSchInformation
                                {
                                    get
                                    {
                                        return this.m_optSchInformation;
                                    }
                                    internal set
                                    {
                                        this.m_optSchInformation = value;
                                    }
                                }
                                #endregion
                            
                                #region Methods
                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, 
                                    int NUM_PILOTS_ARRAY_2Size, NumberOfSchHelper NumberOfSchHelper)
                                {
                                    _3X_SCH_INFO_INCL = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                                    if (_3X_SCH_INFO_INCL == 1)
                                    {
                                        IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagINCL__3X_DCCH_INFO_INCL.TagCH_IND_010_110_or_111_2.TagINCL_SCH_INCL_4.TagSchInformation obj_SchInformation = new IeACTIVE_SET_REC_FIELDS.TagRevA.TagINCL__3X_FCH_INFO_INCL.NUM_PILOTS_ARRAY_2Element.TagINCL__3X_DCCH_INFO_INCL.TagCH_IND_010_110_or_111_2.TagINCL_SCH_INCL_4.TagSchInformation();
                                        obj_SchInformation.Decode(frame, cursor, context, NUM_PILOTS_ARRAY_2Size, NumberOfSchHelper);
                                        OptionalSchInformation = obj_SchInformation;
                                    }

                                }
                                #endregion

                                #region Nested Types
                                [Serializable]
                                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public class TagSchInformation
                                {
                                    #region Fields
                                    private IeActiveSetRecFields_NumSchArray2 m_numSchArray;
                                    #endregion
                                
                                    #region Properties
                                    
                                    /// <summary>
                                    /// IE Name: numSchArray
                                    /// </summary>
                                    public IeActiveSetRecFields_NumSchArray2 numSchArray
                                    {
                                        get
                                        {
                                            return this.m_numSchArray;
                                        }
                                        internal set
                                        {
                                            this.m_numSchArray = value;
                                        }
                                    }
                                    #endregion
                                
                                    #region Methods
                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, 
                                        int NUM_PILOTS_ARRAY_2Size, NumberOfSchHelper NumberOfSchHelper)
                                    {
                                        IeActiveSetRecFields_NumSchArray2 field = new IeActiveSetRecFields_NumSchArray2();
                                        field.Decode(frame, cursor, context, NumberOfSchHelper.GetNumberOfSchs(NUM_PILOTS_ARRAY_2Size));
                                        numSchArray = field;
                                    }
                                    #endregion
                                }
                                #endregion
                            }
                            #endregion
                        }
                        #endregion
                    }
                    #endregion
                }
                #endregion
            }

            #endregion
        }
        #endregion
    }
}
