namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// <summary>
    ///<para>Information Element: IEPLMN_Type</para>
    ///<para>Message: RRCConnectionSetup</para>
    ///<para>Release: Release99</para>
    ///<para>Version: $version$</para>
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]	
    public class IePLMN_Type
    {
        /// <summary>
        /// <para>Tag: tag</para>
        /// </summary>
        public byte _choice_2
        {
            get;
            internal set;
        }

        /// <summary>
        /// <para>Optional: gsm-MAPplmn-Identity</para>
        /// </summary>
        public IePLMN_Identity Optionalgsm_MAPplmn_Identity 
        { 
            get; 
            internal set; 
        }

        /// <summary>
        /// <para>Optional: ansi-41</para>
        /// </summary>
        public Tagansi_41 Optionalansi_41 
        { 
            get; 
            internal set; 
        }

        /// <summary>
        /// <para>Optional: gsm-MAP-and-ANSI-41</para>
        /// </summary>
        public Taggsm_MAP_and_ANSI_41 Optionalgsm_MAP_and_ANSI_41 
        { 
            get; 
            internal set; 
        }

        /// <summary>
        /// <para>Optional: spare</para>
        /// </summary>
        public Tagspare Optionalspare 
        { 
            get; 
            internal set; 
        }

        /// <summary>
        /// Method to decode IePLMN_Type PDU
        /// </summary>
        /// <param name="frame">Frame received over the air</param>
        /// <param name="cursor">Cursor holding the present bit position in the frame</param>
        /// <param name="context">Holds the references for plugins and message types</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch(_choice_2)
            {
                case 0:
                    IePLMN_Identity gsm_MAPplmn_Identity = new IePLMN_Identity();
                    gsm_MAPplmn_Identity.Decode(frame, cursor, context);
                    this.Optionalgsm_MAPplmn_Identity = gsm_MAPplmn_Identity;
                    break;
                case 1:
                    Tagansi_41 ansi_41 = new Tagansi_41();
                    ansi_41.Decode(frame, cursor, context);
                    this.Optionalansi_41 = ansi_41;
                    break;
                case 2:
                    Taggsm_MAP_and_ANSI_41 gsm_MAP_and_ANSI_41 = new Taggsm_MAP_and_ANSI_41();
                    gsm_MAP_and_ANSI_41.Decode(frame, cursor, context);
                    this.Optionalgsm_MAP_and_ANSI_41 = gsm_MAP_and_ANSI_41;
                    break;
                case 3:
                    Tagspare spare = new Tagspare();
                    spare.Decode(frame, cursor, context);
                    this.Optionalspare = spare;
                    break;
                default:
                    break;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]	
        public class Tagansi_41
        {
            /// <summary>
            /// <para>This IE is used in IE 'PLMN-Type' if the PLMN operate according to ANSI-41.</para>
            /// </summary>
            public IeP_REV p_REV 
            { 
                get; 
                internal set; 
            }

            /// <summary>
            /// <para>This IE is used in IE 'PLMN-Type' if the PLMN operate according to ANSI-41.</para>
            /// </summary>
            public IeMin_P_REV min_P_REV 
            { 
                get; 
                internal set; 
            }

            /// <summary>
            /// <para>This IE is used in IE 'PLMN-Type' if the PLMN operate according to ANSI-41.</para>
            /// </summary>
            public IeSID sid 
            { 
                get; 
                internal set; 
            }
            
            /// <summary>
            /// <para>This IE is used in IE 'PLMN-Type' if the PLMN operate according to ANSI-41.</para>
            /// </summary>
            public IeNID nid 
            { 
                get; 
                internal set; 
            }

            /// <summary>
            /// Method to decode Tagansi_41 PDU
            /// </summary>
            /// <param name="frame">Frame received over the air</param>
            /// <param name="cursor">Cursor holding the present bit position in the frame</param>
            /// <param name="context">Holds the references for plugins and message types</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeP_REV p_REV = new IeP_REV();
                p_REV.Decode(frame, cursor, context);
                this.p_REV = p_REV;
                
                IeMin_P_REV min_P_REV = new IeMin_P_REV();
                min_P_REV.Decode(frame, cursor, context);
                this.min_P_REV = min_P_REV;
                
                IeSID sid = new IeSID();
                sid.Decode(frame, cursor, context);
                this.sid = sid;
                
                IeNID nid = new IeNID();
                nid.Decode(frame, cursor, context);
                this.nid = nid;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]	
        public class Taggsm_MAP_and_ANSI_41
        {
            /// <summary>
            /// <para>This IE is used in IE 'PLMN-Type' if the PLMN operate according to GSM MAP and ANSI-41.</para>
            /// </summary>
            public IePLMN_Identity plmn_Identity 
            { 
                get; 
                internal set; 
            }

            /// <summary>
            /// <para>This IE is used in IE 'PLMN-Type' if the PLMN operate according to GSM MAP and ANSI-41.</para>
            /// </summary>
            public IeP_REV p_REV 
            { 
                get; 
                internal set; 
            }

            /// <summary>
            /// <para>This IE is used in IE 'PLMN-Type' if the PLMN operate according to GSM MAP and ANSI-41.</para>
            /// </summary>
            public IeMin_P_REV min_P_REV 
            { 
                get; 
                internal set; 
            }

            /// <summary>
            /// <para>This IE is used in IE 'PLMN-Type' if the PLMN operate according to GSM MAP and ANSI-41.</para>
            /// </summary>
            public IeSID sid 
            { 
                get; 
                internal set; 
            }
            
            /// <summary>
            /// <para>This IE is used in IE 'PLMN-Type' if the PLMN operate according to GSM MAP and ANSI-41.</para>
            /// </summary>
            public IeNID nid 
            { 
                get; 
                internal set; 
            }

            /// <summary>
            /// Method to decode Taggsm_MAP_and_ANSI_41 PDU
            /// </summary>
            /// <param name="frame">Frame received over the air</param>
            /// <param name="cursor">Cursor holding the present bit position in the frame</param>
            /// <param name="context">Holds the references for plugins and message types</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IePLMN_Identity plmn_Identity = new IePLMN_Identity();
                plmn_Identity.Decode(frame, cursor, context);
                this.plmn_Identity = plmn_Identity;
                
                IeP_REV p_REV = new IeP_REV();
                p_REV.Decode(frame, cursor, context);
                this.p_REV = p_REV;
                
                IeMin_P_REV min_P_REV = new IeMin_P_REV();
                min_P_REV.Decode(frame, cursor, context);
                this.min_P_REV = min_P_REV;
                
                IeSID sid = new IeSID();
                sid.Decode(frame, cursor, context);
                this.sid = sid;
                
                IeNID nid = new IeNID();
                nid.Decode(frame, cursor, context);
                this.nid = nid;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]	
        public class Tagspare
        {
            /// <summary>
            /// Method to decode Tagspare PDU
            /// </summary>
            /// <param name="frame">Frame received over the air</param>
            /// <param name="cursor">Cursor holding the present bit position in the frame</param>
            /// <param name="context">Holds the references for plugins and message types</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }
}
