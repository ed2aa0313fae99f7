using System;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [ParentMessage((byte)24, typeof(Layer3FtchMessage))]
    [Message((MessageIdentity)25624)]
    [DisplayName("Supplemental Channel Assignment")]
    public class FtchSupplementalChannelAssignment : Layer3FtchMessage
    {
        #region Private Members

        private IeConditionalCdmaLayer2Header_FTCH m_layer2Block;
        private byte m_uSE_RETRY_DELAY;
        private TagINCL_USE_RETRY_DELAY m_optionalINCL_USE_RETRY_DELAY;
        private byte m_rEV_INCLUDED;
        private TagINCL_REV_INCLUDED m_optionalINCL_REV_INCLUDED;
        private byte m_fOR_INCLUDED;
        private TagINCL_FOR_INCLUDED m_optionalINCL_FOR_INCLUDED;
        private IeConditionalCrc16Bits m_cRC;

        #endregion

        #region Protected Methods

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchSupplementalChannelAssignment));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new FtchSupplementalChannelAssignment(identity, data);
        }

        protected FtchSupplementalChannelAssignment(MessageIdentity identity, Frame data) : base(identity, data) { }

        #endregion

        #region Public Properties

        public IeConditionalCdmaLayer2Header_FTCH layer2Block
        {
            get
            {
                return m_layer2Block;
            }
            internal set
            {
                m_layer2Block = value;
            }
        }
        public byte USE_RETRY_DELAY
        {
            get
            {
                return m_uSE_RETRY_DELAY;
            }
            internal set
            {
                m_uSE_RETRY_DELAY = value;
            }
        }
        public TagINCL_USE_RETRY_DELAY OptionalINCL_USE_RETRY_DELAY
        {
            get
            {
                return m_optionalINCL_USE_RETRY_DELAY;
            }
            internal set
            {
                m_optionalINCL_USE_RETRY_DELAY = value;
            }
        }
        public byte REV_INCLUDED
        {
            get
            {
                return m_rEV_INCLUDED;
            }
            internal set
            {
                m_rEV_INCLUDED = value;
            }
        }
        public TagINCL_REV_INCLUDED OptionalINCL_REV_INCLUDED
        {
            get { return m_optionalINCL_REV_INCLUDED; }
            internal set
            {
                m_optionalINCL_REV_INCLUDED = value;
            }
        }
        public byte FOR_INCLUDED
        {
            get
            {
                return m_fOR_INCLUDED;
            }
            internal set
            {
                m_fOR_INCLUDED = value;
            }
        }
        public TagINCL_FOR_INCLUDED OptionalINCL_FOR_INCLUDED
        {
            get { return m_optionalINCL_FOR_INCLUDED; }
            internal set
            {
                m_optionalINCL_FOR_INCLUDED = value;
            }
        }
        public IeConditionalCrc16Bits CRC
        {
            get
            {
                return m_cRC;
            }
            internal set
            {
                m_cRC = value;
            }
        }


        #endregion

        #region Protected Internal Methods

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
            try
            {
                IeConditionalCdmaLayer2Header_FTCH _layer2Block = new IeConditionalCdmaLayer2Header_FTCH();
                _layer2Block.Decode(frame, cursor, context);
                this.layer2Block = _layer2Block;
                this.USE_RETRY_DELAY = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (USE_RETRY_DELAY == 1)
                {
                    TagINCL_USE_RETRY_DELAY _OptionalINCL_USE_RETRY_DELAY = new TagINCL_USE_RETRY_DELAY();
                    _OptionalINCL_USE_RETRY_DELAY.Decode(frame, cursor, context);
                    this.OptionalINCL_USE_RETRY_DELAY = _OptionalINCL_USE_RETRY_DELAY;
                }
                this.REV_INCLUDED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (REV_INCLUDED == 1)
                {
                    TagINCL_REV_INCLUDED _OptionalINCL_REV_INCLUDED = new TagINCL_REV_INCLUDED();
                    _OptionalINCL_REV_INCLUDED.Decode(frame, cursor, context);
                    this.OptionalINCL_REV_INCLUDED = _OptionalINCL_REV_INCLUDED;
                }
                this.FOR_INCLUDED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (FOR_INCLUDED == 1)
                {
                    TagINCL_FOR_INCLUDED _OptionalINCL_FOR_INCLUDED = new TagINCL_FOR_INCLUDED();
                    _OptionalINCL_FOR_INCLUDED.Decode(frame, cursor, context);
                    this.OptionalINCL_FOR_INCLUDED = _OptionalINCL_FOR_INCLUDED;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
            IeConditionalCrc16Bits _CRC = new IeConditionalCrc16Bits();
            _CRC.Decode(frame, cursor, context);
            this.CRC = _CRC;
        }
        

        #endregion

        #region Nested Types
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagINCL_USE_RETRY_DELAY
        {
            #region Private Members

            private byte m_rETRY_DELAY;

            #endregion

            #region Public Properties

            public byte RETRY_DELAY
            {
                get
                {
                    return m_rETRY_DELAY;
                }
                internal set
                {
                    m_rETRY_DELAY = value;
                }
            }


            #endregion

            #region Public Methods

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.RETRY_DELAY = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            #endregion

        }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagINCL_REV_INCLUDED
        {
            #region Private Members

            private byte m_rEV_DTX_DURATION;
            private byte m_eXPL_REV_START_TIME;
            private TagINCL_EXPL_REV_START_TIME m_optionalINCL_EXPL_REV_START_TIME;
            private byte m_uSE_REV_DURATION;
            private TagINCL_USE_REV_DURATION m_optionalINCL_USE_REV_DURATION;
            private byte m_uSE_REV_HDM_SEQ;
            private TagINCL_USE_REV_HDM_SEQ m_optionalINCL_USE_REV_HDM_SEQ;
            private byte m_nUM_REV_CODES;
            private byte m_uSE_T_ADD_ABORT;
            private byte m_uSE_SCRM_SEQ_NUM;
            private TagINCL_USE_SCRM_SEQ_NUM m_optionalINCL_USE_SCRM_SEQ_NUM;
            private byte m_rEV_PARMS_INCLUDED;
            private TagINCL_REV_PARMS_INCLUDED m_optionalINCL_REV_PARMS_INCLUDED;

            #endregion

            #region Public Properties

            public byte REV_DTX_DURATION
            {
                get
                {
                    return m_rEV_DTX_DURATION;
                }
                internal set
                {
                    m_rEV_DTX_DURATION = value;
                }
            }
            public byte EXPL_REV_START_TIME
            {
                get
                {
                    return m_eXPL_REV_START_TIME;
                }
                internal set
                {
                    m_eXPL_REV_START_TIME = value;
                }
            }
            public TagINCL_EXPL_REV_START_TIME OptionalINCL_EXPL_REV_START_TIME
            {
                get { return m_optionalINCL_EXPL_REV_START_TIME; }
                internal set
                {
                    m_optionalINCL_EXPL_REV_START_TIME = value;
                }
            }
            public byte USE_REV_DURATION
            {
                get
                {
                    return m_uSE_REV_DURATION;
                }
                internal set
                {
                    m_uSE_REV_DURATION = value;
                }
            }
            public TagINCL_USE_REV_DURATION OptionalINCL_USE_REV_DURATION
            {
                get { return m_optionalINCL_USE_REV_DURATION; }
                internal set
                {
                    m_optionalINCL_USE_REV_DURATION = value;
                }
            }
            public byte USE_REV_HDM_SEQ
            {
                get
                {
                    return m_uSE_REV_HDM_SEQ;
                }
                internal set
                {
                    m_uSE_REV_HDM_SEQ = value;
                }
            }
            public TagINCL_USE_REV_HDM_SEQ OptionalINCL_USE_REV_HDM_SEQ
            {
                get { return m_optionalINCL_USE_REV_HDM_SEQ; }
                internal set
                {
                    m_optionalINCL_USE_REV_HDM_SEQ = value;
                }
            }
            public byte NUM_REV_CODES
            {
                get
                {
                    return m_nUM_REV_CODES;
                }
                internal set
                {
                    m_nUM_REV_CODES = value;
                }
            }
            public byte USE_T_ADD_ABORT
            {
                get
                {
                    return m_uSE_T_ADD_ABORT;
                }
                internal set
                {
                    m_uSE_T_ADD_ABORT = value;
                }
            }
            public byte USE_SCRM_SEQ_NUM
            {
                get
                {
                    return m_uSE_SCRM_SEQ_NUM;
                }
                internal set
                {
                    m_uSE_SCRM_SEQ_NUM = value;
                }
            }
            public TagINCL_USE_SCRM_SEQ_NUM OptionalINCL_USE_SCRM_SEQ_NUM
            {
                get { return m_optionalINCL_USE_SCRM_SEQ_NUM; }
                internal set
                {
                    m_optionalINCL_USE_SCRM_SEQ_NUM = value;
                }
            }
            public byte REV_PARMS_INCLUDED
            {
                get
                {
                    return m_rEV_PARMS_INCLUDED;
                }
                internal set
                {
                    m_rEV_PARMS_INCLUDED = value;
                }
            }
            public TagINCL_REV_PARMS_INCLUDED OptionalINCL_REV_PARMS_INCLUDED
            {
                get { return m_optionalINCL_REV_PARMS_INCLUDED; }
                internal set
                {
                    m_optionalINCL_REV_PARMS_INCLUDED = value;
                }
            }


            #endregion

            #region Public Methods

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                REV_DTX_DURATION = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                EXPL_REV_START_TIME = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (EXPL_REV_START_TIME == 1)
                {
                    TagINCL_EXPL_REV_START_TIME _OptionalINCL_EXPL_REV_START_TIME = new TagINCL_EXPL_REV_START_TIME();
                    _OptionalINCL_EXPL_REV_START_TIME.Decode(frame, cursor, context);
                    this.OptionalINCL_EXPL_REV_START_TIME = _OptionalINCL_EXPL_REV_START_TIME;
                }
                USE_REV_DURATION = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (USE_REV_DURATION == 1)
                {
                    TagINCL_USE_REV_DURATION _OptionalINCL_USE_REV_DURATION = new TagINCL_USE_REV_DURATION();
                    _OptionalINCL_USE_REV_DURATION.Decode(frame, cursor, context);
                    this.OptionalINCL_USE_REV_DURATION = _OptionalINCL_USE_REV_DURATION;
                }
                USE_REV_HDM_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (USE_REV_HDM_SEQ == 1)
                {
                    TagINCL_USE_REV_HDM_SEQ _OptionalINCL_USE_REV_HDM_SEQ = new TagINCL_USE_REV_HDM_SEQ();
                    _OptionalINCL_USE_REV_HDM_SEQ.Decode(frame, cursor, context);
                    this.OptionalINCL_USE_REV_HDM_SEQ = _OptionalINCL_USE_REV_HDM_SEQ;
                }
                NUM_REV_CODES = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                USE_T_ADD_ABORT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                USE_SCRM_SEQ_NUM = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (USE_SCRM_SEQ_NUM == 1)
                {
                    TagINCL_USE_SCRM_SEQ_NUM _OptionalINCL_USE_SCRM_SEQ_NUM = new TagINCL_USE_SCRM_SEQ_NUM();
                    _OptionalINCL_USE_SCRM_SEQ_NUM.Decode(frame, cursor, context);
                    this.OptionalINCL_USE_SCRM_SEQ_NUM = _OptionalINCL_USE_SCRM_SEQ_NUM;
                }
                REV_PARMS_INCLUDED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (REV_PARMS_INCLUDED == 1)
                {
                    TagINCL_REV_PARMS_INCLUDED _OptionalINCL_REV_PARMS_INCLUDED = new TagINCL_REV_PARMS_INCLUDED();
                    _OptionalINCL_REV_PARMS_INCLUDED.Decode(frame, cursor, context);
                    this.OptionalINCL_REV_PARMS_INCLUDED = _OptionalINCL_REV_PARMS_INCLUDED;
                }
            }


            #endregion

            #region Nested Types
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagINCL_EXPL_REV_START_TIME
            {
                #region Private Members

                private byte m_rEV_START_TIME;

                #endregion

                #region Public Properties

                public byte REV_START_TIME
                {
                    get
                    {
                        return m_rEV_START_TIME;
                    }
                    internal set
                    {
                        m_rEV_START_TIME = value;
                    }
                }


                #endregion

                #region Public Methods

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.REV_START_TIME = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                }

                #endregion

            }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagINCL_USE_REV_DURATION
            {
                #region Private Members

                private byte m_rEV_DURATION;

                #endregion

                #region Public Properties

                public byte REV_DURATION
                {
                    get
                    {
                        return m_rEV_DURATION;
                    }
                    internal set
                    {
                        m_rEV_DURATION = value;
                    }
                }


                #endregion

                #region Public Methods

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.REV_DURATION = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }

                #endregion

            }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagINCL_USE_REV_HDM_SEQ
            {
                #region Private Members

                private byte m_rEV_LINKED_HDM_SEQ;

                #endregion

                #region Public Properties

                public byte REV_LINKED_HDM_SEQ
                {
                    get
                    {
                        return m_rEV_LINKED_HDM_SEQ;
                    }
                    internal set
                    {
                        m_rEV_LINKED_HDM_SEQ = value;
                    }
                }


                #endregion

                #region Public Methods

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.REV_LINKED_HDM_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                }

                #endregion

            }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagINCL_USE_SCRM_SEQ_NUM
            {
                #region Private Members

                private byte m_sCRM_SEQ_NUM;

                #endregion

                #region Public Properties

                public byte SCRM_SEQ_NUM
                {
                    get
                    {
                        return m_sCRM_SEQ_NUM;
                    }
                    internal set
                    {
                        m_sCRM_SEQ_NUM = value;
                    }
                }


                #endregion

                #region Public Methods

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.SCRM_SEQ_NUM = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                }

                #endregion

            }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagINCL_REV_PARMS_INCLUDED
            {
                #region Private Members

                private byte m_t_MULCHAN;
                private byte m_bEGIN_PREAMBLE;
                private byte m_rESUME_PREAMBLE;

                #endregion

                #region Public Properties

                public byte T_MULCHAN
                {
                    get
                    {
                        return m_t_MULCHAN;
                    }
                    internal set
                    {
                        m_t_MULCHAN = value;
                    }
                }
                public byte BEGIN_PREAMBLE
                {
                    get
                    {
                        return m_bEGIN_PREAMBLE;
                    }
                    internal set
                    {
                        m_bEGIN_PREAMBLE = value;
                    }
                }
                public byte RESUME_PREAMBLE
                {
                    get
                    {
                        return m_rESUME_PREAMBLE;
                    }
                    internal set
                    {
                        m_rESUME_PREAMBLE = value;
                    }
                }


                #endregion

                #region Public Methods

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.T_MULCHAN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    this.BEGIN_PREAMBLE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    this.RESUME_PREAMBLE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                }

                #endregion

            }
            #endregion
        }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagINCL_FOR_INCLUDED
        {
            #region Private Members

            private byte m_fOR_SUP_CONFIG;
            private TagFOR_SUP_CONFIG_01_or_11 m_optionalFOR_SUP_CONFIG_01_or_11;
            private byte m_uSE_FOR_DURATION;
            private TagINCL_USE_FOR_DURATION m_optionalINCL_USE_FOR_DURATION;
            private TagFOR_SUP_CONFIG_01_or_11_2 m_optionalFOR_SUP_CONFIG_01_or_11_2;
            private TagFOR_SUP_CONFIG_10_or_11 m_optionalFOR_SUP_CONFIG_10_or_11;

            #endregion

            #region Public Properties

            public byte FOR_SUP_CONFIG
            {
                get
                {
                    return m_fOR_SUP_CONFIG;
                }
                internal set
                {
                    m_fOR_SUP_CONFIG = value;
                }
            }
            public TagFOR_SUP_CONFIG_01_or_11 OptionalFOR_SUP_CONFIG_01_or_11
            {
                get { return m_optionalFOR_SUP_CONFIG_01_or_11; }
                internal set
                {
                    m_optionalFOR_SUP_CONFIG_01_or_11 = value;
                }
            }
            public byte USE_FOR_DURATION
            {
                get
                {
                    return m_uSE_FOR_DURATION;
                }
                internal set
                {
                    m_uSE_FOR_DURATION = value;
                }
            }
            public TagINCL_USE_FOR_DURATION OptionalINCL_USE_FOR_DURATION
            {
                get { return m_optionalINCL_USE_FOR_DURATION; }
                internal set
                {
                    m_optionalINCL_USE_FOR_DURATION = value;
                }
            }
            public TagFOR_SUP_CONFIG_01_or_11_2 OptionalFOR_SUP_CONFIG_01_or_11_2
            {
                get { return m_optionalFOR_SUP_CONFIG_01_or_11_2; }
                internal set
                {
                    m_optionalFOR_SUP_CONFIG_01_or_11_2 = value;
                }
            }
            public TagFOR_SUP_CONFIG_10_or_11 OptionalFOR_SUP_CONFIG_10_or_11
            {
                get { return m_optionalFOR_SUP_CONFIG_10_or_11; }
                internal set
                {
                    m_optionalFOR_SUP_CONFIG_10_or_11 = value;
                }
            }


            #endregion

            #region Public Methods

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                FOR_SUP_CONFIG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                if (FOR_SUP_CONFIG == 1 || FOR_SUP_CONFIG == 3)
                {
                    TagFOR_SUP_CONFIG_01_or_11 _OptionalFOR_SUP_CONFIG_01_or_11 = new TagFOR_SUP_CONFIG_01_or_11();
                    _OptionalFOR_SUP_CONFIG_01_or_11.Decode(frame, cursor, context);
                    this.OptionalFOR_SUP_CONFIG_01_or_11 = _OptionalFOR_SUP_CONFIG_01_or_11;
                }
                this.USE_FOR_DURATION = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (USE_FOR_DURATION == 1)
                {
                    TagINCL_USE_FOR_DURATION _OptionalINCL_USE_FOR_DURATION = new TagINCL_USE_FOR_DURATION();
                    _OptionalINCL_USE_FOR_DURATION.Decode(frame, cursor, context);
                    this.OptionalINCL_USE_FOR_DURATION = _OptionalINCL_USE_FOR_DURATION;
                }
                if (FOR_SUP_CONFIG == 1 || FOR_SUP_CONFIG == 3)
                {
                    TagFOR_SUP_CONFIG_01_or_11_2 _OptionalFOR_SUP_CONFIG_01_or_11_2 = new TagFOR_SUP_CONFIG_01_or_11_2();
                    _OptionalFOR_SUP_CONFIG_01_or_11_2.Decode(frame, cursor, context);
                    this.OptionalFOR_SUP_CONFIG_01_or_11_2 = _OptionalFOR_SUP_CONFIG_01_or_11_2;
                }
                if (FOR_SUP_CONFIG == 2 || FOR_SUP_CONFIG == 3)
                {
                    TagFOR_SUP_CONFIG_10_or_11 _OptionalFOR_SUP_CONFIG_10_or_11 = new TagFOR_SUP_CONFIG_10_or_11();
                    _OptionalFOR_SUP_CONFIG_10_or_11.Decode(frame, cursor, context);
                    this.OptionalFOR_SUP_CONFIG_10_or_11 = _OptionalFOR_SUP_CONFIG_10_or_11;
                }
            }

            #endregion

            #region Nested Types
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagFOR_SUP_CONFIG_01_or_11
            {
                #region Private Members

                private byte m_eXPL_FOR_START_TIME;
                private byte m_fOR_START_TIME;

                #endregion

                #region Public Properties

                public byte EXPL_FOR_START_TIME
                {
                    get
                    {
                        return m_eXPL_FOR_START_TIME;
                    }
                    internal set
                    {
                        m_eXPL_FOR_START_TIME = value;
                    }
                }
                public byte FOR_START_TIME
                {
                    get
                    {
                        return m_fOR_START_TIME;
                    }
                    internal set
                    {
                        m_fOR_START_TIME = value;
                    }
                }


                #endregion

                #region Public Methods

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.EXPL_FOR_START_TIME = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    if (EXPL_FOR_START_TIME == 1)
                    {
                        this.FOR_START_TIME = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                    }
                }

                #endregion

            }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagINCL_USE_FOR_DURATION
            {
                #region Private Members

                private byte m_fOR_DURATION;

                #endregion

                #region Public Properties

                public byte FOR_DURATION
                {
                    get
                    {
                        return m_fOR_DURATION;
                    }
                    internal set
                    {
                        m_fOR_DURATION = value;
                    }
                }


                #endregion

                #region Public Methods

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.FOR_DURATION = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }

                #endregion

            }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagFOR_SUP_CONFIG_01_or_11_2
            {
                #region Private Members

                private byte m_uSE_FOR_HDM_SEQ;
                private TagINCL_USE_FOR_HDM_SEQ m_optionalINCL_USE_FOR_HDM_SEQ;

                #endregion

                #region Public Properties

                public byte USE_FOR_HDM_SEQ
                {
                    get
                    {
                        return m_uSE_FOR_HDM_SEQ;
                    }
                    internal set
                    {
                        m_uSE_FOR_HDM_SEQ = value;
                    }
                }
                public TagINCL_USE_FOR_HDM_SEQ OptionalINCL_USE_FOR_HDM_SEQ
                {
                    get { return m_optionalINCL_USE_FOR_HDM_SEQ; }
                    internal set
                    {
                        m_optionalINCL_USE_FOR_HDM_SEQ = value;
                    }
                }


                #endregion

                #region Public Methods

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.USE_FOR_HDM_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    if (USE_FOR_HDM_SEQ == 1)
                    {
                        TagINCL_USE_FOR_HDM_SEQ _OptionalINCL_USE_FOR_HDM_SEQ = new TagINCL_USE_FOR_HDM_SEQ();
                        _OptionalINCL_USE_FOR_HDM_SEQ.Decode(frame, cursor, context);
                        this.OptionalINCL_USE_FOR_HDM_SEQ = _OptionalINCL_USE_FOR_HDM_SEQ;
                    }
                }

                #endregion

                #region Nested Types
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class TagINCL_USE_FOR_HDM_SEQ
                {
                    #region Private Members

                    private byte m_fOR_LINKED_HDM_SEQ;

                    #endregion

                    #region Public Properties

                    public byte FOR_LINKED_HDM_SEQ
                    {
                        get
                        {
                            return m_fOR_LINKED_HDM_SEQ;
                        }
                        internal set
                        {
                            m_fOR_LINKED_HDM_SEQ = value;
                        }
                    }


                    #endregion

                    #region Public Methods

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.FOR_LINKED_HDM_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    }

                    #endregion

                }
                #endregion
            }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagFOR_SUP_CONFIG_10_or_11
            {
                #region Private Members

                private byte m_nUM_SUP_PILOTS;
                private byte m_nUM_FOR_SUP;
                private ReadOnlyCollection<NUM_SUP_PILOTS_ARRAYElement> m_nUM_SUP_PILOTS_ARRAY;

                #endregion

                #region Public Properties

                public byte NUM_SUP_PILOTS
                {
                    get
                    {
                        return m_nUM_SUP_PILOTS;
                    }
                    internal set
                    {
                        m_nUM_SUP_PILOTS = value;
                    }
                }
                public byte NUM_FOR_SUP
                {
                    get
                    {
                        return m_nUM_FOR_SUP;
                    }
                    internal set
                    {
                        m_nUM_FOR_SUP = value;
                    }
                }
                public ReadOnlyCollection<NUM_SUP_PILOTS_ARRAYElement> NUM_SUP_PILOTS_ARRAY
                {
                    get
                    {
                        if (m_nUM_SUP_PILOTS_ARRAY == null)
                        {
                            m_nUM_SUP_PILOTS_ARRAY = new ReadOnlyCollection<NUM_SUP_PILOTS_ARRAYElement>(new List<NUM_SUP_PILOTS_ARRAYElement>());
                        }
                        return m_nUM_SUP_PILOTS_ARRAY;
                    }
                    internal set
                    {
                        m_nUM_SUP_PILOTS_ARRAY = value;
                    }
                }


                #endregion

                #region Public Methods

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.NUM_SUP_PILOTS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    this.NUM_FOR_SUP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    int arrLength = ((int)NUM_SUP_PILOTS);
                    if ((Int64)NUM_SUP_PILOTS > 8L)
                    {
                        arrLength = (int)8;
                    }
                    List<NUM_SUP_PILOTS_ARRAYElement> _NUM_SUP_PILOTS_ARRAY = new List<NUM_SUP_PILOTS_ARRAYElement>(arrLength);
                    for (int _index2 = 0; _index2 < arrLength; _index2++)
                    {
                        NUM_SUP_PILOTS_ARRAYElement element;
                        if (_index2 >= NUM_SUP_PILOTS)
                        {
                            break;
                        }
                        element = new NUM_SUP_PILOTS_ARRAYElement();
                        element.Decode(frame, cursor, context);
                        _NUM_SUP_PILOTS_ARRAY.Add(element);
                    }
                    this.NUM_SUP_PILOTS_ARRAY = new ReadOnlyCollection<NUM_SUP_PILOTS_ARRAYElement>(_NUM_SUP_PILOTS_ARRAY);
                }

                #endregion

                #region Nested Types
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class NUM_SUP_PILOTS_ARRAYElement
                {
                    #region Private Members

                    private ushort m_pILOT_PN;
                    private byte m_eXPL_CODE_CHAN;
                    private TagINCL_EXPL_CODE_CHAN m_optionalINCL_EXPL_CODE_CHAN;
                    private TagINCL_EXPL_CODE_CHAN_else m_optionalINCL_EXPL_CODE_CHAN_else;

                    #endregion

                    #region Public Properties

                    public ushort PILOT_PN
                    {
                        get
                        {
                            return m_pILOT_PN;
                        }
                        internal set
                        {
                            m_pILOT_PN = value;
                        }
                    }
                    public byte EXPL_CODE_CHAN
                    {
                        get
                        {
                            return m_eXPL_CODE_CHAN;
                        }
                        internal set
                        {
                            m_eXPL_CODE_CHAN = value;
                        }
                    }
                    public TagINCL_EXPL_CODE_CHAN OptionalINCL_EXPL_CODE_CHAN
                    {
                        get { return m_optionalINCL_EXPL_CODE_CHAN; }
                        internal set
                        {
                            m_optionalINCL_EXPL_CODE_CHAN = value;
                        }
                    }
                    public TagINCL_EXPL_CODE_CHAN_else OptionalINCL_EXPL_CODE_CHAN_else
                    {
                        get { return m_optionalINCL_EXPL_CODE_CHAN_else; }
                        internal set
                        {
                            m_optionalINCL_EXPL_CODE_CHAN_else = value;
                        }
                    }


                    #endregion

                    #region Public Methods

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.PILOT_PN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
                        this.EXPL_CODE_CHAN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        if (EXPL_CODE_CHAN == 1)
                        {
                            TagINCL_EXPL_CODE_CHAN _OptionalINCL_EXPL_CODE_CHAN = new TagINCL_EXPL_CODE_CHAN();
                            _OptionalINCL_EXPL_CODE_CHAN.Decode(frame, cursor, context);
                            this.OptionalINCL_EXPL_CODE_CHAN = _OptionalINCL_EXPL_CODE_CHAN;
                        }
                        else
                        {
                            TagINCL_EXPL_CODE_CHAN_else _OptionalINCL_EXPL_CODE_CHAN_else = new TagINCL_EXPL_CODE_CHAN_else();
                            _OptionalINCL_EXPL_CODE_CHAN_else.Decode(frame, cursor, context);
                            this.OptionalINCL_EXPL_CODE_CHAN_else = _OptionalINCL_EXPL_CODE_CHAN_else;
                        }
                    }

                    #endregion

                    #region Nested Types
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    [Serializable]
                    public class TagINCL_EXPL_CODE_CHAN
                    {
                        #region Private Members

                        private byte m_sUP_CODE_CHAN;

                        #endregion

                        #region Public Properties

                        public byte SUP_CODE_CHAN
                        {
                            get
                            {
                                return m_sUP_CODE_CHAN;
                            }
                            internal set
                            {
                                m_sUP_CODE_CHAN = value;
                            }
                        }


                        #endregion

                        #region Public Methods

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            this.SUP_CODE_CHAN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                        }

                        #endregion

                    }
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    [Serializable]
                    public class TagINCL_EXPL_CODE_CHAN_else
                    {
                        #region Private Members

                        private byte m_bASE_CODE_CHAN;

                        #endregion

                        #region Public Properties

                        public byte BASE_CODE_CHAN
                        {
                            get
                            {
                                return m_bASE_CODE_CHAN;
                            }
                            internal set
                            {
                                m_bASE_CODE_CHAN = value;
                            }
                        }


                        #endregion

                        #region Public Methods

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            this.BASE_CODE_CHAN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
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
