using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [MessageAttribute((MessageIdentity)0x6411)]
    [DisplayNameAttribute("Extended Handoff Direction")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute((byte)0x11, typeof (Layer3FtchMessage))]
    [Serializable]
    public class FtchExtendedHandoffDirection
        : Layer3FtchMessage
    {

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof (FtchExtendedHandoffDirection));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new FtchExtendedHandoffDirection(identity, data);
        }

        protected FtchExtendedHandoffDirection(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #region Properties

        private IeConditionalCdmaLayer2Header_FTCH m_layer2BlockValue;

        public IeConditionalCdmaLayer2Header_FTCH layer2Block
        {
            get
            {
                return m_layer2BlockValue;
            }

            internal set
            {
                m_layer2BlockValue = value;

            }
        }

        private byte m_USE_TIME;

        public byte USE_TIME
        {
            get
            {
                return m_USE_TIME;
            }

            internal set
            {
                m_USE_TIME = value;

            }
        }

        private IeACTION_TIME m_actionTime;

        public IeACTION_TIME ACTION_TIME
        {
            get
            {
                return m_actionTime;
            }

            internal set
            {
                m_actionTime = value;

            }
        }

        private byte m_HDM_SEQ;

        public byte HDM_SEQ
        {
            get
            {
                return m_HDM_SEQ;
            }

            internal set
            {
                m_HDM_SEQ = value;

            }
        }

        private byte m_SEARCH_INCLUDED;

        public byte SEARCH_INCLUDED
        {
            get
            {
                return m_SEARCH_INCLUDED;
            }

            internal set
            {
                m_SEARCH_INCLUDED = value;

            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_SEARCH_INCLUDED
        {
            private byte m_SRCH_WIN_A;

            public byte SRCH_WIN_A
            {
                get
                {
                    return m_SRCH_WIN_A;
                }

                internal set
                {
                    m_SRCH_WIN_A = value;

                }
            }

            private byte m_T_ADD;

            public byte T_ADD
            {
                get
                {
                    return m_T_ADD;
                }

                internal set
                {

                    m_T_ADD = value;

                }
            }
            private byte m_T_DROP;

            public byte T_DROP
            {
                get
                {
                    return m_T_DROP;
                }

                internal set
                {
                    m_T_DROP = value;

                }
            }

            private byte m_T_COMP;

            public byte T_COMP
            {
                get
                {
                    return m_T_COMP;
                }

                internal set
                {
                    m_T_COMP = value;

                }
            }

            private byte m_T_TDROP;

            public byte T_TDROP
            {
                get
                {
                    return m_T_TDROP;
                }

                internal set
                {
                    m_T_TDROP = value;

                }
            }


            #region decode
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {


                #region Decode SRCH_WIN_A                            
                SRCH_WIN_A = (byte)frame.Data.ToUInt32BigEndian(cursor, 4);
                #endregion

                #region Decode T_ADD                            
                T_ADD = (byte)frame.Data.ToUInt32BigEndian(cursor, 6);
                #endregion

                #region Decode T_DROP                            
                T_DROP = (byte)frame.Data.ToUInt32BigEndian(cursor, 6);
                #endregion

                #region Decode T_COMP                            
                T_COMP = (byte)frame.Data.ToUInt32BigEndian(cursor, 4);
                #endregion

                #region Decode T_TDROP                            
                T_TDROP = (byte)frame.Data.ToUInt32BigEndian(cursor, 4);
                #endregion

            }
            #endregion

        }

        private TagINCL_SEARCH_INCLUDED m_optionalINCL_SEARCH_INCLUDED;

        public TagINCL_SEARCH_INCLUDED OptionalINCL_SEARCH_INCLUDED
        {
            get
            {
                return m_optionalINCL_SEARCH_INCLUDED;
            }

            internal set
            {
                m_optionalINCL_SEARCH_INCLUDED = value;

            }
        }

        private byte m_HARD_INCLUDED;

        public byte HARD_INCLUDED
        {
            get
            {
                return m_HARD_INCLUDED;
            }

            internal set
            {
                m_HARD_INCLUDED = value;

            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_HARD_INCLUDED
        {
            private byte m_FRAME_OFFSET;

            public byte FRAME_OFFSET
            {
                get
                {
                    return m_FRAME_OFFSET;
                }

                internal set
                {
                    m_FRAME_OFFSET = value;

                }
            }

            private byte m_PRIVATE_LCM;

            public byte PRIVATE_LCM
            {
                get
                {
                    return m_PRIVATE_LCM;
                }

                internal set
                {
                    m_PRIVATE_LCM = value;

                }
            }
            private byte m_RESET_L2;

            public byte RESET_L2
            {
                get
                {
                    return m_RESET_L2;
                }

                internal set
                {
                    m_RESET_L2 = value;

                }
            }

            private byte m_RESET_FPC;

            public byte RESET_FPC
            {
                get
                {
                    return m_RESET_FPC;
                }

                internal set
                {
                    m_RESET_FPC = value;

                }
            }

            private byte m_SERV_NEG_TYPE;

            public byte SERV_NEG_TYPE
            {
                get
                {
                    return m_SERV_NEG_TYPE;
                }

                internal set
                {
                    m_SERV_NEG_TYPE = value;

                }
            }

            private byte m_ENCRYPT_MODE;

            public byte ENCRYPT_MODE
            {
                get
                {
                    return m_ENCRYPT_MODE;
                }

                internal set
                {
                    m_ENCRYPT_MODE = value;

                }
            }

            private byte m_NOM_PWR_EXT;

            public byte NOM_PWR_EXT
            {
                get
                {
                    return m_NOM_PWR_EXT;
                }

                internal set
                {
                    m_NOM_PWR_EXT = value;

                }
            }

            private byte m_NOM_PWR;

            public byte NOM_PWR
            {
                get
                {
                    return m_NOM_PWR;
                }

                internal set
                {
                    m_NOM_PWR = value;

                }
            }

            private byte m_NUM_PREAMBLE;

            public byte NUM_PREAMBLE
            {
                get
                {
                    return m_NUM_PREAMBLE;
                }

                internal set
                {
                    m_NUM_PREAMBLE = value;

                }
            }

            private byte m_BAND_CLASS;

            public byte BAND_CLASS
            {
                get
                {
                    return m_BAND_CLASS;
                }

                internal set
                {
                    m_BAND_CLASS = value;

                }
            }

            private UInt16 m_CDMA_FREQ;

            public UInt16 CDMA_FREQ
            {
                get
                {
                    return m_CDMA_FREQ;
                }

                internal set
                {
                    m_CDMA_FREQ = value;

                }
            }


            #region decode
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {


                #region Decode FRAME_OFFSET                            
                FRAME_OFFSET = (byte)frame.Data.ToUInt32BigEndian(cursor, 4);
                #endregion

                #region Decode PRIVATE_LCM                            
                PRIVATE_LCM = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                #endregion

                #region Decode RESET_L2                            
                RESET_L2 = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                #endregion

                #region Decode RESET_FPC                            
                RESET_FPC = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                #endregion

                #region Decode SERV_NEG_TYPE                            
                SERV_NEG_TYPE = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                #endregion

                #region Decode ENCRYPT_MODE                            
                ENCRYPT_MODE = (byte)frame.Data.ToUInt32BigEndian(cursor, 2);
                #endregion

                #region Decode NOM_PWR_EXT                            
                NOM_PWR_EXT = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                #endregion

                #region Decode NOM_PWR                            
                NOM_PWR = (byte)frame.Data.ToUInt32BigEndian(cursor, 4);
                #endregion

                #region Decode NUM_PREAMBLE                            
                NUM_PREAMBLE = (byte)frame.Data.ToUInt32BigEndian(cursor, 3);
                #endregion

                #region Decode BAND_CLASS                            
                BAND_CLASS = (byte)frame.Data.ToUInt32BigEndian(cursor, 5);
                #endregion

                #region Decode CDMA_FREQ                            
                CDMA_FREQ = (ushort)frame.Data.ToUInt32BigEndian(cursor, 11);
                #endregion

            }
            #endregion

        }

        private TagINCL_HARD_INCLUDED m_optionalINCL_HARD_INCLUDED;

        public TagINCL_HARD_INCLUDED OptionalINCL_HARD_INCLUDED
        {
            get
            {
                return m_optionalINCL_HARD_INCLUDED;
            }

            internal set
            {
                m_optionalINCL_HARD_INCLUDED = value;

            }
        }

        private byte m_ADD_LENGTH;

        public byte ADD_LENGTH
        {
            get
            {
                return m_ADD_LENGTH;
            }

            internal set
            {
                m_ADD_LENGTH = value;

            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_AdditionalFields
        {
            private ReadOnlyCollection<byte> m_p_REV_ARRAY;

            public ReadOnlyCollection<byte> P_REV_ARRAY
            {
                get
                {
                    if (this.m_p_REV_ARRAY == null)
                    {
                        this.m_p_REV_ARRAY = new ReadOnlyCollection<byte>(
                            new List<byte>());
                    }
                    return this.m_p_REV_ARRAY;
                }

                internal set
                {
                    m_p_REV_ARRAY = value;
                }
            }

            #region decode
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte ADD_LENGTH)
            {


                List<byte> p_rev_array = new List<byte>(ADD_LENGTH > 8 ? 8 : ADD_LENGTH);
                for (int i = 0; i < 8 && i < ADD_LENGTH; i++)
                {
                    p_rev_array.Add(frame.Data.ToByteBigEndian(cursor));
                }
                P_REV_ARRAY = new ReadOnlyCollection<byte>(p_rev_array);




            }
            #endregion

        }

        private TagINCL_AdditionalFields m_optionalINCL_AdditionalFields;

        public TagINCL_AdditionalFields OptionalINCL_AdditionalFields
        {
            get
            {
                return m_optionalINCL_AdditionalFields;
            }

            internal set
            {
                m_optionalINCL_AdditionalFields = value;

            }
        }

        private ReadOnlyCollection<ContentsElement> m_contents;

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ContentsElement
        {
            private UInt16 m_PILOT_PN;

            public UInt16 PILOT_PN
            {
                get
                {
                    return m_PILOT_PN;
                }

                internal set
                {
                    m_PILOT_PN = value;

                }
            }

            private byte m_PWR_COMB_IND;

            public byte PWR_COMB_IND
            {
                get
                {
                    return m_PWR_COMB_IND;
                }

                internal set
                {
                    m_PWR_COMB_IND = value;

                }
            }

            private byte m_CODE_CHAN;

            public byte CODE_CHAN
            {
                get
                {
                    return m_CODE_CHAN;
                }

                internal set
                {
                    m_CODE_CHAN = value;

                }
            }


            #region decode
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {


                #region Decode PILOT_PN                            
                PILOT_PN = (ushort)frame.Data.ToUInt32BigEndian(cursor, 9);
                #endregion

                #region Decode PWR_COMB_IND                            
                PWR_COMB_IND = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                #endregion

                #region Decode CODE_CHAN                            
                CODE_CHAN = frame.Data.ToByteBigEndian(cursor);
                #endregion

            }
            #endregion

        }

        private IeConditionalCrc16Bits m_crc;

        public IeConditionalCrc16Bits CRC
        {
            get
            {
                return m_crc;
            }

            internal set
            {
                m_crc = value;

            }
        }

        #endregion

        #region DecodeMessage
        /// <summary>
        /// Populates the FtchExtendedHandoffDirection message structure with data.
        /// </summary>
        /// <param name="frame">Source of the bitstream</param>
        /// <param name="cursor">Current position in the bitstream</param>
        /// <param name="context">Context containing information about the decoding process</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
            try
            {

                #region Decode layer2Block                            
                IeConditionalCdmaLayer2Header_FTCH m_layer2Block = new IeConditionalCdmaLayer2Header_FTCH();
                m_layer2Block.Decode(frame, cursor, context);
                layer2Block = m_layer2Block;
                #endregion

                #region Decode USE_TIME                            
                USE_TIME = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                #endregion

                #region Decode ACTION_TIME                            
                IeACTION_TIME m_ACTION_TIME = new IeACTION_TIME();
                m_ACTION_TIME.Decode(frame, cursor, context);
                ACTION_TIME = m_ACTION_TIME;
                #endregion

                #region Decode HDM_SEQ                            
                HDM_SEQ = (byte)frame.Data.ToUInt32BigEndian(cursor, 2);
                #endregion

                #region Decode SEARCH_INCLUDED                            
                SEARCH_INCLUDED = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                #endregion

                if (this.SEARCH_INCLUDED == 1)
                {
                    #region Decode OptionalINCL_SEARCH_INCLUDED                            
                    TagINCL_SEARCH_INCLUDED m_OptionalINCL_SEARCH_INCLUDED = new TagINCL_SEARCH_INCLUDED();
                    m_OptionalINCL_SEARCH_INCLUDED.Decode(frame, cursor, context);
                    OptionalINCL_SEARCH_INCLUDED = m_OptionalINCL_SEARCH_INCLUDED;
                    #endregion

                }

                #region Decode HARD_INCLUDED                            
                HARD_INCLUDED = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                #endregion

                if (this.HARD_INCLUDED == 1)
                {
                    #region Decode OptionalINCL_HARD_INCLUDED                            
                    TagINCL_HARD_INCLUDED m_OptionalINCL_HARD_INCLUDED = new TagINCL_HARD_INCLUDED();
                    m_OptionalINCL_HARD_INCLUDED.Decode(frame, cursor, context);
                    OptionalINCL_HARD_INCLUDED = m_OptionalINCL_HARD_INCLUDED;
                    #endregion

                }

                #region Decode ADD_LENGTH                            
                ADD_LENGTH = (byte)frame.Data.ToUInt32BigEndian(cursor, 3);
                #endregion

                if (this.ADD_LENGTH != 0)
                {
                    #region Decode OptionalINCL_AdditionalFields                            
                    TagINCL_AdditionalFields m_OptionalINCL_AdditionalFields = new TagINCL_AdditionalFields();
                    m_OptionalINCL_AdditionalFields.Decode(frame, cursor, context, this.ADD_LENGTH);
                    OptionalINCL_AdditionalFields = m_OptionalINCL_AdditionalFields;
                    #endregion

                }

                #region Decode Contents                            
                {
                    List<ContentsElement> list_Contents = new List<ContentsElement>(1024);
                    for (int i = 0; (i < 1024 && cursor.BitsLeft >= 18); i++)
                    {
                        ContentsElement m_Contents = new ContentsElement();
                        m_Contents.Decode(frame, cursor, context);
                        list_Contents.Add(m_Contents);
                    }

                    Contents = new ReadOnlyCollection<ContentsElement>(list_Contents);
                }
                #endregion

            }
            finally
            {
                cursor.PopBitLimit();
            }
            #region Decode CRC                            
            IeConditionalCrc16Bits m_CRC = new IeConditionalCrc16Bits();
            m_CRC.Decode(frame, cursor, context);
            CRC = m_CRC;
            #endregion


        }
        #endregion

        #region ReadOnyCollections



        public ReadOnlyCollection<ContentsElement> Contents
        {
            get
            {
                if (this.m_contents == null)
                {
                    this.m_contents = new ReadOnlyCollection<ContentsElement>(
                        new List<ContentsElement>());
                }
                return this.m_contents;
            }
            internal set
            {
                m_contents = value;
            }
        }



        #endregion
    }
}
