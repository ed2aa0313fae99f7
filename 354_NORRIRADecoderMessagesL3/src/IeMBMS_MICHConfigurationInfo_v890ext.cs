namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// <summary>
    ///<para>Information Element: IEMBMS_MICHConfigurationInfo_v890ext</para>
    ///<para>Message: SysInfoType5</para>
    ///<para>Release: Release99</para>
    ///<para>Version: $version$</para>
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]	
    public class IeMBMS_MICHConfigurationInfo_v890ext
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
        /// <para>Optional: imb384</para>
        /// </summary>
        public Tagimb384 Optionalimb384 
        { 
            get; 
            internal set; 
        }

        /// <summary>
        /// Method to decode IeMBMS_MICHConfigurationInfo_v890ext PDU
        /// </summary>
        /// <param name="frame">Frame received over the air</param>
        /// <param name="cursor">Cursor holding the present bit position in the frame</param>
        /// <param name="context">Holds the references for plugins and message types</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = 0;
            switch(_choice_2)
            {
                case 0:
                    Tagimb384 imb384 = new Tagimb384();
                    imb384.Decode(frame, cursor, context);
                    this.Optionalimb384 = imb384;
                    break;
                default:
                    break;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]	
        public class Tagimb384
        {
            /// <summary>
            /// <para>This IE defines the number of channelisation codes used for transmission of MBMS notification indicators in a radio frame.</para>
            /// </summary>
            public IeChannelisationCode256 channelisationCode256 
            { 
                get; 
                internal set; 
            }

            /// <summary>
            /// <para>This IE defines the set of possible numbers of notification indicators in a radio frame.</para>
            /// </summary>
            public MBMS_NI_CountPerFrame_IMB384 ni_CountPerFrame 
            { 
                get; 
                internal set; 
            }

            /// <summary>
            /// Method to decode Tagimb384 PDU
            /// </summary>
            /// <param name="frame">Frame received over the air</param>
            /// <param name="cursor">Cursor holding the present bit position in the frame</param>
            /// <param name="context">Holds the references for plugins and message types</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeChannelisationCode256 channelisationCode256 = new IeChannelisationCode256();
                channelisationCode256.Decode(frame, cursor, context);
                this.channelisationCode256 = channelisationCode256;
                
                uint ni_CountPerFrameTemp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                ni_CountPerFrame = (MBMS_NI_CountPerFrame_IMB384)ni_CountPerFrameTemp;
            }
        }
    }
}
