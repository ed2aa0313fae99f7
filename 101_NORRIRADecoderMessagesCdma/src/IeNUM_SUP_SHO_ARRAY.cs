namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// <summary>
    /// Information Element "NUM_SUP_SHO_ARRAY"
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNUM_SUP_SHO_ARRAY 
    {
        /// <summary>
        /// Field "NUM_SUP_SHO_ARRAY"
        /// </summary>
        public ReadOnlyCollection<NUM_SUP_SHO_ARRAYElement> NUM_SUP_SHO_ARRAY
        {
            get 
            {
                if (this.m_nUM_SUP_SHO_ARRAY == null)
                    this.m_nUM_SUP_SHO_ARRAY = new ReadOnlyCollection<NUM_SUP_SHO_ARRAYElement>(new List<NUM_SUP_SHO_ARRAYElement>());
                return this.m_nUM_SUP_SHO_ARRAY; 
            }
            internal set { this.m_nUM_SUP_SHO_ARRAY = value; }
        }
        private ReadOnlyCollection<NUM_SUP_SHO_ARRAYElement> m_nUM_SUP_SHO_ARRAY;
        
        /// <summary>
        /// Decode IeNUM_SUP_SHO_ARRAY from data-frame
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NUM_SUP_SHO)
        {
            // Create collection
            List<NUM_SUP_SHO_ARRAYElement> collection = new List<NUM_SUP_SHO_ARRAYElement>(Math.Min(NUM_SUP_SHO + 1, 9));
            int i = 0;
            while (i < NUM_SUP_SHO + 1 && i < 9)
            {
                NUM_SUP_SHO_ARRAYElement element = new NUM_SUP_SHO_ARRAYElement();
                element.Decode(frame, cursor, context);
                collection.Add(element);
                i += 1;
            }
            this.NUM_SUP_SHO_ARRAY = new ReadOnlyCollection<NUM_SUP_SHO_ARRAYElement>(collection);
        }

        
        /// <summary>
        /// Information Element "NUM_SUP_SHO_ARRAYElement"
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class NUM_SUP_SHO_ARRAYElement 
        {
            /// <summary>
            /// Field "PILOT_PN"
            /// </summary>
            public ushort PILOT_PN
            {
                get { return this.m_pILOT_PN; }
                internal set { this.m_pILOT_PN = value; }
            }
            private ushort m_pILOT_PN;
            
            /// <summary>
            /// Field "ADD_PILOT_REC_INCL"
            /// </summary>
            public byte ADD_PILOT_REC_INCL
            {
                get { return this.m_aDD_PILOT_REC_INCL; }
                internal set { this.m_aDD_PILOT_REC_INCL = value; }
            }
            private byte m_aDD_PILOT_REC_INCL;
            
            /// <summary>
            /// Field "OptionalINCL_ADD_PILOT_REC_INCL"
            /// </summary>
            public TagINCL_ADD_PILOT_REC_INCL OptionalINCL_ADD_PILOT_REC_INCL
            {
                get { return this.m_iNCL_ADD_PILOT_REC_INCL; }
                internal set { this.m_iNCL_ADD_PILOT_REC_INCL = value; }
            }
            private TagINCL_ADD_PILOT_REC_INCL m_iNCL_ADD_PILOT_REC_INCL;
            
            /// <summary>
            /// Field "OptionalRevA"
            /// </summary>
            public TagRevA OptionalRevA
            {
                get { return this.m_revA; }
                internal set { this.m_revA = value; }
            }
            private TagRevA m_revA;
            
            /// <summary>
            /// Field "OptionalRev0"
            /// </summary>
            public TagRev0 OptionalRev0
            {
                get { return this.m_rev0; }
                internal set { this.m_rev0 = value; }
            }
            private TagRev0 m_rev0;
            
            /// <summary>
            /// Field "QOF_MASK_ID_SCH"
            /// </summary>
            public byte QOF_MASK_ID_SCH
            {
                get { return this.m_qOF_MASK_ID_SCH; }
                internal set { this.m_qOF_MASK_ID_SCH = value; }
            }
            private byte m_qOF_MASK_ID_SCH;
            
            /// <summary>
            /// Decode from bitstream
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Read PILOT_PN
                this.PILOT_PN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
                
                // Read ADD_PILOT_REC_INCL
                this.ADD_PILOT_REC_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                
                // Optional IeINCL_ADD_PILOT_REC_INCL
                if (this.ADD_PILOT_REC_INCL == 1)
                {
                    TagINCL_ADD_PILOT_REC_INCL optionalINCL_ADD_PILOT_REC_INCL = new TagINCL_ADD_PILOT_REC_INCL();
                    optionalINCL_ADD_PILOT_REC_INCL.Decode(frame, cursor, context);
                    this.OptionalINCL_ADD_PILOT_REC_INCL = optionalINCL_ADD_PILOT_REC_INCL;
                }
                
                // Optional IeRevA
                if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= (byte)7)
                {
                    TagRevA optionalRevA = new TagRevA();
                    optionalRevA.Decode(frame, cursor, context);
                    this.OptionalRevA = optionalRevA;
                }
                else
                {
                    TagRev0 optionalRev0 = new TagRev0();
                    optionalRev0.Decode(frame, cursor, context);
                    this.OptionalRev0 = optionalRev0;
                }
                
                // Read QOF_MASK_ID_SCH
                this.QOF_MASK_ID_SCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }

            
            /// <summary>
            /// Information Element "INCL_ADD_PILOT_REC_INCL"
            /// </summary>
            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_ADD_PILOT_REC_INCL 
            {
                /// <summary>
                /// Field "ACTIVE_PILOT_REC_TYPE"
                /// </summary>
                public byte ACTIVE_PILOT_REC_TYPE
                {
                    get { return this.m_aCTIVE_PILOT_REC_TYPE; }
                    internal set { this.m_aCTIVE_PILOT_REC_TYPE = value; }
                }
                private byte m_aCTIVE_PILOT_REC_TYPE;
                
                /// <summary>
                /// Field "RECORD_LEN"
                /// </summary>
                public byte RECORD_LEN
                {
                    get { return this.m_rECORD_LEN; }
                    internal set { this.m_rECORD_LEN = value; }
                }
                private byte m_rECORD_LEN;
                
                /// <summary>
                /// Field "TypeSpecificFields"
                /// </summary>
                public IeNGHBR_TypeSpecificFields TypeSpecificFields
                {
                    get { return this.m_typeSpecificFields; }
                    internal set { this.m_typeSpecificFields = value; }
                }
                private IeNGHBR_TypeSpecificFields m_typeSpecificFields;
                
                /// <summary>
                /// Decode from bitstream
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // Read ACTIVE_PILOT_REC_TYPE
                    this.ACTIVE_PILOT_REC_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    
                    // Read RECORD_LEN
                    this.RECORD_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    
                    // Choice TypeSpecificFields
                    IeNGHBR_TypeSpecificFields typeSpecificFields = new IeNGHBR_TypeSpecificFields();
                    typeSpecificFields.Decode(frame, cursor, context, this.ACTIVE_PILOT_REC_TYPE, this.RECORD_LEN);
                    this.TypeSpecificFields = typeSpecificFields;
                }
            }
            
            /// <summary>
            /// Information Element "Tag0"
            /// </summary>
            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagRevA 
            {
                /// <summary>
                /// Field "CODE_CHAN_SCH"
                /// </summary>
                public ushort CODE_CHAN_SCH
                {
                    get { return this.m_cODE_CHAN_SCH; }
                    internal set 
                    {
                        this.m_cODE_CHAN_SCH = value;
                        if (value > 256)
                            NORRIRA.Core.Diagnostics.SilentLogger.LogError("Field value of 'CODE_CHAN_SCH' is outside maximum range [" + "0..256" + "]!");
                    }
                }
                private ushort m_cODE_CHAN_SCH;

                /// <summary>
                /// Decode from bitstream
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // Read CODE_CHAN_SCH
                    this.CODE_CHAN_SCH = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
                }
            }
            
            /// <summary>
            /// Information Element "Tag1"
            /// </summary>
            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagRev0 
            {
                /// <summary>
                /// Field "FOR_SCH_CC_INDEX"
                /// </summary>
                public ushort FOR_SCH_CC_INDEX
                {
                    get { return this.m_fOR_SCH_CC_INDEX; }
                    internal set 
                    {
                        this.m_fOR_SCH_CC_INDEX = value;
                        if (value > 1023)
                            NORRIRA.Core.Diagnostics.SilentLogger.LogError("Field value of 'FOR_SCH_CC_INDEX' is outside maximum range [" + "0..1023" + "]!");
                    }
                }
                private ushort m_fOR_SCH_CC_INDEX;
                
                /// <summary>
                /// Decode from bitstream
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // Read FOR_SCH_CC_INDEX
                    this.FOR_SCH_CC_INDEX = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
                }
            }
        }
    }
}
