using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    ///  
    /// <para>Line Number: 17, Tanker[50464-CSFB_22BAKC_WCG2_1]TSPEC_A.3_GSM.BlkRR.A30700.GSM255/GSM_RR/SysInfo4RestOS.tspec</para>
    ///  
    /// </summary>
    [global::System.Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeSI4_RestOctets_S {
        
        #region Unconstrained
        /// <summary>
        ///  
        /// <para>
        /// Possible behaviors:
        /// - LSA_parameters_Present_Indication is present and indication bit(s) value is '1'
        /// </para>
        ///  
        /// </summary>
        public TagLSA_PARAMETERS OptionalLSA_PARAMETERS { get; internal set; }
        
        /// <summary>
        ///  
        /// The cell_reselect_, lsa_ and c2c_params are associated with the cell indicated by the message within which these parameters are sent
        /// <para>
        /// Possible behaviors:
        /// - cellid_Present_Indication is present and indication bit(s) value is '1'
        /// </para>
        ///  
        /// </summary>
        public IeNasCellIdentity Optionalcellid { get; internal set; }
        
        /// <summary>
        ///  
        /// lsa_id
        /// <para>
        /// Possible behaviors:
        /// - lsa_id_Present_Indication is present and indication bit(s) value is '1'
        /// </para>
        ///  
        /// </summary>
        public TagLSA_ID OptionalLSA_ID { get; internal set; }
        #endregion
        
        #region Public Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if(frame.Data.IsNextBitMatchToPattern(cursor, 0x2B))
            {
                var value = new TagLSA_PARAMETERS();
                value.Decode(frame, cursor, context);
                OptionalLSA_PARAMETERS = value;
            }
            if(frame.Data.IsNextBitMatchToPattern(cursor, 0x2B))
            {
                var value = new IeNasCellIdentity();
                value.Decode(frame, cursor, context);
                Optionalcellid = value;
            }
            if(frame.Data.IsNextBitMatchToPattern(cursor, 0x2B))
            {
                var value = new TagLSA_ID();
                value.Decode(frame, cursor, context);
                OptionalLSA_ID = value;
            }
        }
        #endregion Public Methods
        
        #region Nested Types
        /// <summary>
        ///  
        /// <para>Line Number: 60, Tanker[50464-CSFB_22BAKC_WCG2_1]TSPEC_A.3_GSM.BlkRR.A30700.GSM255/GSM_RR/SysInfo4RestOS.tspec</para>
        ///  
        /// </summary>
        [global::System.Serializable]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class TagLSA_PARAMETERS {
            
            #region Unconstrained
            /// <summary>
            ///  
            /// Value of PRIO_THR IE
            /// <para>
            /// Possible behaviors:
            /// - varPrio_Thr contains the value of PRIO_THR IE
            /// </para>
            ///  
            /// </summary>
            public byte priothr { get; internal set; }
            
            /// <summary>
            ///  
            /// Value of LSA_OFFSET IE
            /// <para>
            /// Possible behaviors:
            /// - varOffsetParameter contains the value of LSA_OFFSET IE
            /// </para>
            ///  
            /// </summary>
            public byte lsa_offset { get; internal set; }
            
            /// <summary>
            ///  
            /// These fields are included to prevent LSA cell from failing if GALSAREN and MNC are not provided by the radio access framework
            /// <para>
            /// Possible behaviors:
            /// - UE_Camped_GALSAREN_MNC_Presence is present and indication bit(s) value is '1'
            /// </para>
            ///  
            /// </summary>
            public TagGALSAREN_MNC OptionalGALSAREN_MNC { get; internal set; }
            #endregion
            
            #region Public Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                priothr = (byte)frame.Data.ToUInt32BigEndian(cursor, 3); // [AttributeLength: 3]
                lsa_offset = (byte)frame.Data.ToUInt32BigEndian(cursor, 3); // [AttributeLength: 3]
                if(frame.Data.ToUInt32BigEndian(cursor, 1) == 1) // [AttributeLength: 1]
                {
                    var value = new TagGALSAREN_MNC();
                    value.Decode(frame, cursor, context);
                    OptionalGALSAREN_MNC = value;
                }
            }
            #endregion Public Methods
            
            #region Nested Types
            /// <summary>
            ///  
            /// <para>Line Number: 82, Tanker[50464-CSFB_22BAKC_WCG2_1]TSPEC_A.3_GSM.BlkRR.A30700.GSM255/GSM_RR/SysInfo4RestOS.tspec</para>
            ///  
            /// </summary>
            [global::System.Serializable]
            [GeneratedCode("EMPSL","2.0 (C#.NET)")]
            public class TagGALSAREN_MNC {
                
                #region Unconstrained
                /// <summary>
                ///  
                /// varGALSAREN contains the value of GALSAREN
                /// <para>
                /// Possible behaviors:
                /// - UE_Camped_GALSAREN_Value is present and indication bit(s) value is '1'
                /// </para>
                ///  
                /// </summary>
                public ushort galsaren { get; internal set; }
                
                /// <summary>
                ///  
                /// varMNC contains the value of MNC
                /// <para>
                /// Possible behaviors:
                /// - UE_Camped_MNC_Value is present and indication bit(s) value is '1'
                /// </para>
                ///  
                /// </summary>
                public ushort mnc { get; internal set; }
                #endregion
                
                #region Public Methods
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    galsaren = (ushort)frame.Data.ToUInt32BigEndian(cursor, 12); // [AttributeLength: 12]
                    mnc = (ushort)frame.Data.ToUInt32BigEndian(cursor, 12); // [AttributeLength: 12]
                }
                #endregion Public Methods
            }
            #endregion Nested Types
        }
        
        /// <summary>
        ///  
        /// <para>Line Number: 95, Tanker[50464-CSFB_22BAKC_WCG2_1]TSPEC_A.3_GSM.BlkRR.A30700.GSM255/GSM_RR/SysInfo4RestOS.tspec</para>
        ///  
        /// </summary>
        [global::System.Serializable]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class TagLSA_ID {
            private ReadOnlyCollection<IeLSA_Identity> m_lSAIdentities = null;
            
            #region Unconstrained
            /// <summary>
            ///  
            /// varlsa contains the value of LSA ID
            /// <para>
            /// Possible behaviors:
            /// - LSA_ID_Type is present and indication bit(s) value is '00'
            /// </para>
            ///  
            /// </summary>
            public IeLSA_Identity lsa_id { get; internal set; }
            
            /// <summary>
            ///  
            /// varlsa contains the value of LSA ID
            /// <para>
            /// Possible behaviors:
            /// - LSA_ID_Type is present and indication bit(s) value is '01'
            /// </para>
            ///  
            /// </summary>
            public ReadOnlyCollection<IeLSA_Identity> LSAIdentities
            {
                get
                {
                   if(m_lSAIdentities == null)
                   {
                      var lSAIdentities = new List<IeLSA_Identity>();
                      this.m_lSAIdentities = new ReadOnlyCollection<IeLSA_Identity>(lSAIdentities);
                   }
                   return m_lSAIdentities;
               }
                internal set
                {
                    m_lSAIdentities = value;
                }
            }
            #endregion
            
            #region Public Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var value = new IeLSA_Identity();
                value.Decode(frame, cursor, context);
                this.lsa_id = value;
                var lSAIdentities = new List<IeLSA_Identity>(8);
                for (int i=0; i<8 && frame.Data.ToUInt32BigEndian(cursor, 1) == 1; i++) 
                {
                    var elementValue = new IeLSA_Identity();
                    elementValue.Decode(frame, cursor, context);
                    lSAIdentities.Add(elementValue);
                }
                this.LSAIdentities = new ReadOnlyCollection<IeLSA_Identity>(lSAIdentities);
            }
            #endregion Public Methods
        }
        #endregion Nested Types
    }
}
