using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// Represents Fwd_Tch_Power_Control messasge.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.Cdma_B10_FtchPowerControl)]
    [ParentMessageAttribute(0x19, typeof(Layer3FtchMessage))]
    [DisplayName("Power Control")]
    public class FtchPowerControl : Layer3FtchMessage
    {
        #region Methods
        /// <summary>
        /// Creates an instance of the message by examining data.
        /// </summary>
        protected static new Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof(FtchPowerControl) );
        }

        /// <summary>
        /// Creates an instance of the message by using the MessageIdentity value.
        /// </summary>
        protected static new Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new FtchPowerControl( identity, data);
        }

        /// <summary>
        /// Constructs a new instance of the class, initializing it with a frame and a message identity.
        /// </summary>
        /// <param name="identity" type="MessageIdentity">IDs</param>
        /// <param name="data" type="Frame">Frame containing data</param>
        /// <remarks>Only meant for derived classes.</remarks>
        protected FtchPowerControl( MessageIdentity identity, Frame data )
            : base( identity, data )
        {}

        #endregion
        #region Properties
        private IeConditionalCdmaLayer2Header_FTCH m_layer2Block = null;
        /// <summary>
        /// Gets or sets the Layer2Block.
        /// </summary>
        public IeConditionalCdmaLayer2Header_FTCH layer2Block
        {
            get { return m_layer2Block; }
            internal set { m_layer2Block = value; }
        }

        private byte m_pWR_CNTL_STEP = 0;
        /// <summary>
        /// Gets or sets the PWR_CNTL_STEP.
        /// </summary>
        public byte PWR_CNTL_STEP
        {
            get { return m_pWR_CNTL_STEP; }
            internal set { m_pWR_CNTL_STEP = value; }
        }

        private byte m_uSE_TIME = 0;
        /// <summary>
        /// Gets or sets the USE_TIME.
        /// </summary>
        public byte USE_TIME
        {
            get { return m_uSE_TIME; }
            internal set { m_uSE_TIME = value; }
        }

        private TagINCL_USE_TIME m_optionalINCL_USE_TIME = null;
        /// <summary>
        /// Gets or sets the OptionalINCL_USE_TIME.
        /// </summary>
        public TagINCL_USE_TIME OptionalINCL_USE_TIME
        {
            get { return m_optionalINCL_USE_TIME; }
            internal set { m_optionalINCL_USE_TIME = value; }
        }

        private byte m_fPC_INCL = 0;
        /// <summary>
        /// Gets or sets the FPC_INCL.
        /// </summary>
        public byte FPC_INCL
        {
            get { return m_fPC_INCL; }
            internal set { m_fPC_INCL = value; }
        }

        private TagINCL_FPC_INCL m_optionalINCL_FPC_INCL = null;
        /// <summary>
        /// Gets or sets the OptionalINCL_FPC_INCL.
        /// </summary>
        public TagINCL_FPC_INCL OptionalINCL_FPC_INCL
        {
            get { return m_optionalINCL_FPC_INCL; }
            internal set { m_optionalINCL_FPC_INCL = value; }
        }

        private byte m_rPC_INCL = 0;
        /// <summary>
        /// Gets or sets the RPC_INCL.
        /// </summary>
        public byte RPC_INCL
        {
            get { return m_rPC_INCL; }
            internal set { m_rPC_INCL = value; }
        }

        private TagINCL_RPC_INCL m_optionalINCL_RPC_INCL = null;
        /// <summary>
        /// Gets or sets the OptionalINCL_RPC_INCL.
        /// </summary>
        public TagINCL_RPC_INCL OptionalINCL_RPC_INCL
        {
            get { return m_optionalINCL_RPC_INCL; }
            internal set { m_optionalINCL_RPC_INCL = value; }
        }

        private IeConditionalCrc16Bits m_cRC = null;
        /// <summary>
        /// Gets or sets the CRC.
        /// </summary>
        public IeConditionalCrc16Bits CRC
        {
            get { return m_cRC; }
            internal set { m_cRC = value; }
        }

        #endregion
        #region Message model identity


        #endregion
        #region Decode function.
        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            base.DecodeMessage( frame, cursor, context );

            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));

            try
            {
                //layer2Block
                IeConditionalCdmaLayer2Header_FTCH _layer2Block = new IeConditionalCdmaLayer2Header_FTCH();
                _layer2Block.Decode(frame, cursor, context);
                layer2Block = _layer2Block;

                //PWR_CNTL_STEP
                PWR_CNTL_STEP = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

                //USE_TIME
                USE_TIME = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                //INCL_USE_TIME
                if (USE_TIME == 1)
                {
                    TagINCL_USE_TIME _OptionalINCL_USE_TIME = new TagINCL_USE_TIME();
                    _OptionalINCL_USE_TIME.Decode(frame, cursor, context);
                    OptionalINCL_USE_TIME = _OptionalINCL_USE_TIME;
                }

                //FPC_INCL
                FPC_INCL = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                //INCL_FPC_INCL
                if (FPC_INCL == 1)
                {
                    TagINCL_FPC_INCL _OptionalINCL_FPC_INCL = new TagINCL_FPC_INCL();
                    _OptionalINCL_FPC_INCL.Decode(frame, cursor, context);
                    OptionalINCL_FPC_INCL = _OptionalINCL_FPC_INCL;
                }

                //RPC_INCL
                RPC_INCL = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                //INCL_RPC_INCL
                if (RPC_INCL == 1)
                {
                    TagINCL_RPC_INCL _OptionalINCL_RPC_INCL = new TagINCL_RPC_INCL();
                    _OptionalINCL_RPC_INCL.Decode(frame, cursor, context);
                    OptionalINCL_RPC_INCL = _OptionalINCL_RPC_INCL;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
            //CRC
            IeConditionalCrc16Bits _CRC = new IeConditionalCrc16Bits();
            _CRC.Decode(frame, cursor, context);
            CRC = _CRC;

        }

        #endregion

        #region Nested types
        /// <summary>
        /// Actual parser class. 
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_USE_TIME
        {
            private IeACTION_TIME m_aCTION_TIME = null;
            /// <summary>
            /// Gets or sets the ACTION_TIME.
            /// </summary>
            public IeACTION_TIME ACTION_TIME
            {
                get { return m_aCTION_TIME; }
                internal set { m_aCTION_TIME = value; }
            }


            #region Decode function.
            public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
            {
                //ACTION_TIME
                IeACTION_TIME _ACTION_TIME = new IeACTION_TIME();
                _ACTION_TIME.Decode(frame, cursor, context);
                ACTION_TIME = _ACTION_TIME;

            }

            #endregion
        }

        /// <summary>
        /// Actual parser class. 
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_FPC_INCL
        {
            private byte m_fPC_MODE = 0;
            /// <summary>
            /// Gets or sets the FPC_MODE.
            /// </summary>
            public byte FPC_MODE
            {
                get { return m_fPC_MODE; }
                internal set { m_fPC_MODE = value; }
            }

            private byte m_fPC_PRI_CHAN = 0;
            /// <summary>
            /// Gets or sets the FPC_PRI_CHAN.
            /// </summary>
            public byte FPC_PRI_CHAN
            {
                get { return m_fPC_PRI_CHAN; }
                internal set { m_fPC_PRI_CHAN = value; }
            }

            private byte m_fPC_OLPC_FCH_INCL = 0;
            /// <summary>
            /// Gets or sets the FPC_OLPC_FCH_INCL.
            /// </summary>
            public byte FPC_OLPC_FCH_INCL
            {
                get { return m_fPC_OLPC_FCH_INCL; }
                internal set { m_fPC_OLPC_FCH_INCL = value; }
            }

            private TagINCL_FPC_OLPC_FCH_INCL m_optionalINCL_FPC_OLPC_FCH_INCL = null;
            /// <summary>
            /// Gets or sets the OptionalINCL_FPC_OLPC_FCH_INCL.
            /// </summary>
            public TagINCL_FPC_OLPC_FCH_INCL OptionalINCL_FPC_OLPC_FCH_INCL
            {
                get { return m_optionalINCL_FPC_OLPC_FCH_INCL; }
                internal set { m_optionalINCL_FPC_OLPC_FCH_INCL = value; }
            }

            /// <summary>
            /// This class holds the values of OptionalINCL_FPC_OLPC_FCH_INCL element.
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_FPC_OLPC_FCH_INCL
            {
                private IeFrameRateError m_fPC_FCH_FER = null;
                /// <summary>
                /// Gets or sets the FPC_FCH_FER.
                /// </summary>
                public IeFrameRateError FPC_FCH_FER
                {
                    get { return m_fPC_FCH_FER; }
                    internal set { m_fPC_FCH_FER = value; }
                }

                private byte m_fPC_FCH_MIN_SETPT = 0;
                /// <summary>
                /// Gets or sets the FPC_FCH_MIN_SETPT.
                /// </summary>
                public byte FPC_FCH_MIN_SETPT
                {
                    get { return m_fPC_FCH_MIN_SETPT; }
                    internal set { m_fPC_FCH_MIN_SETPT = value; }
                }

                private byte m_fPC_FCH_MAX_SETPT = 0;
                /// <summary>
                /// Gets or sets the FPC_FCH_MAX_SETPT.
                /// </summary>
                public byte FPC_FCH_MAX_SETPT
                {
                    get { return m_fPC_FCH_MAX_SETPT; }
                    internal set { m_fPC_FCH_MAX_SETPT = value; }
                }


                #region Decode function.
                public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
                {
                    //FPC_FCH_FER
                    IeFrameRateError _FPC_FCH_FER = new IeFrameRateError();
                    _FPC_FCH_FER.Decode(frame, cursor, context);
                    FPC_FCH_FER = _FPC_FCH_FER;

                    //FPC_FCH_MIN_SETPT
                    FPC_FCH_MIN_SETPT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                    //FPC_FCH_MAX_SETPT
                    FPC_FCH_MAX_SETPT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
                #endregion
            }

            private byte m_fPC_OLPC_DCCH_INCL = 0;
            /// <summary>
            /// Gets or sets the FPC_OLPC_DCCH_INCL.
            /// </summary>
            public byte FPC_OLPC_DCCH_INCL
            {
                get { return m_fPC_OLPC_DCCH_INCL; }
                internal set { m_fPC_OLPC_DCCH_INCL = value; }
            }

            private TagINCL_FPC_OLPC_DCCH_INCL m_optionalINCL_FPC_OLPC_DCCH_INCL = null;
            /// <summary>
            /// Gets or sets the OptionalINCL_FPC_OLPC_DCCH_INCL.
            /// </summary>
            public TagINCL_FPC_OLPC_DCCH_INCL OptionalINCL_FPC_OLPC_DCCH_INCL
            {
                get { return m_optionalINCL_FPC_OLPC_DCCH_INCL; }
                internal set { m_optionalINCL_FPC_OLPC_DCCH_INCL = value; }
            }

            /// <summary>
            /// This class holds the values of OptionalINCL_FPC_OLPC_DCCH_INCL element.
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_FPC_OLPC_DCCH_INCL
            {
                private IeFrameRateError m_fPC_DCCH_FER = null;
                /// <summary>
                /// Gets or sets the FPC_DCCH_FER.
                /// </summary>
                public IeFrameRateError FPC_DCCH_FER
                {
                    get { return m_fPC_DCCH_FER; }
                    internal set { m_fPC_DCCH_FER = value; }
                }

                private byte m_fPC_DCCH_MIN_SETPT = 0;
                /// <summary>
                /// Gets or sets the FPC_DCCH_MIN_SETPT.
                /// </summary>
                public byte FPC_DCCH_MIN_SETPT
                {
                    get { return m_fPC_DCCH_MIN_SETPT; }
                    internal set { m_fPC_DCCH_MIN_SETPT = value; }
                }

                private byte m_fPC_DCCH_MAX_SETPT = 0;
                /// <summary>
                /// Gets or sets the FPC_DCCH_MAX_SETPT.
                /// </summary>
                public byte FPC_DCCH_MAX_SETPT
                {
                    get { return m_fPC_DCCH_MAX_SETPT; }
                    internal set { m_fPC_DCCH_MAX_SETPT = value; }
                }


                #region Decode function.
                public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
                {
                    //FPC_DCCH_FER
                    IeFrameRateError _FPC_DCCH_FER = new IeFrameRateError();
                    _FPC_DCCH_FER.Decode(frame, cursor, context);
                    FPC_DCCH_FER = _FPC_DCCH_FER;

                    //FPC_DCCH_MIN_SETPT
                    FPC_DCCH_MIN_SETPT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                    //FPC_DCCH_MAX_SETPT
                    FPC_DCCH_MAX_SETPT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
                #endregion
            }

            private TagINCL_FPC_SEC_CHAN m_optionalINCL_FPC_SEC_CHAN = null;
            /// <summary>
            /// Gets or sets the OptionalINCL_FPC_SEC_CHAN.
            /// </summary>
            public TagINCL_FPC_SEC_CHAN OptionalINCL_FPC_SEC_CHAN
            {
                get { return m_optionalINCL_FPC_SEC_CHAN; }
                internal set { m_optionalINCL_FPC_SEC_CHAN = value; }
            }

            /// <summary>
            /// This class holds the values of OptionalINCL_FPC_SEC_CHAN element.
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_FPC_SEC_CHAN
            {
                private byte m_fPC_SEC_CHAN = 0;
                /// <summary>
                /// Gets or sets the FPC_SEC_CHAN.
                /// </summary>
                public byte FPC_SEC_CHAN
                {
                    get { return m_fPC_SEC_CHAN; }
                    internal set { m_fPC_SEC_CHAN = value; }
                }


                #region Decode function.
                public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
                {
                    //FPC_SEC_CHAN
                    FPC_SEC_CHAN = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                }
                #endregion
            }

            private byte m_nUM_SUP = 0;
            /// <summary>
            /// Gets or sets the NUM_SUP.
            /// </summary>
            public byte NUM_SUP
            {
                get { return m_nUM_SUP; }
                internal set { m_nUM_SUP = value; }
            }

            private ReadOnlyCollection<NUM_SUP_ARRAYElement> m_nUM_SUP_ARRAY = null;
            /// <summary>
            /// Gets or sets the NUM_SUP_ARRAY.
            /// </summary>
            public ReadOnlyCollection<NUM_SUP_ARRAYElement> NUM_SUP_ARRAY
            {
                get
                {
                    if( m_nUM_SUP_ARRAY == null )
                        m_nUM_SUP_ARRAY = new ReadOnlyCollection<NUM_SUP_ARRAYElement>(new List<NUM_SUP_ARRAYElement>());
                    return m_nUM_SUP_ARRAY;
                }
                internal set { m_nUM_SUP_ARRAY = value; }
            }

            /// <summary>
            /// This class holds the values of NUM_SUP_ARRAY element.
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class NUM_SUP_ARRAYElement
            {
                private byte m_sCH_ID = 0;
                /// <summary>
                /// Gets or sets the SCH_ID.
                /// </summary>
                public byte SCH_ID
                {
                    get { return m_sCH_ID; }
                    internal set { m_sCH_ID = value; }
                }

                private IeFrameRateError m_fPC_SCH_FER = null;
                /// <summary>
                /// Gets or sets the FPC_SCH_FER.
                /// </summary>
                public IeFrameRateError FPC_SCH_FER
                {
                    get { return m_fPC_SCH_FER; }
                    internal set { m_fPC_SCH_FER = value; }
                }

                private byte m_fPC_SCH_MIN_SETPT = 0;
                /// <summary>
                /// Gets or sets the FPC_SCH_MIN_SETPT.
                /// </summary>
                public byte FPC_SCH_MIN_SETPT
                {
                    get { return m_fPC_SCH_MIN_SETPT; }
                    internal set { m_fPC_SCH_MIN_SETPT = value; }
                }

                private byte m_fPC_SCH_MAX_SETPT = 0;
                /// <summary>
                /// Gets or sets the FPC_SCH_MAX_SETPT.
                /// </summary>
                public byte FPC_SCH_MAX_SETPT
                {
                    get { return m_fPC_SCH_MAX_SETPT; }
                    internal set { m_fPC_SCH_MAX_SETPT = value; }
                }


                #region Decode function.
                public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
                {
                    //SCH_ID
                    SCH_ID = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                    //FPC_SCH_FER
                    IeFrameRateError _FPC_SCH_FER = new IeFrameRateError();
                    _FPC_SCH_FER.Decode(frame, cursor, context);
                    FPC_SCH_FER = _FPC_SCH_FER;

                    //FPC_SCH_MIN_SETPT
                    FPC_SCH_MIN_SETPT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                    //FPC_SCH_MAX_SETPT
                    FPC_SCH_MAX_SETPT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }

                #endregion
            }

            private byte m_fPC_THRESH_INCL = 0;
            /// <summary>
            /// Gets or sets the FPC_THRESH_INCL.
            /// </summary>
            public byte FPC_THRESH_INCL
            {
                get { return m_fPC_THRESH_INCL; }
                internal set { m_fPC_THRESH_INCL = value; }
            }

            private TagINCL_FPC_THRESH_INCL m_optionalINCL_FPC_THRESH_INCL = null;
            /// <summary>
            /// Gets or sets the OptionalINCL_FPC_THRESH_INCL.
            /// </summary>
            public TagINCL_FPC_THRESH_INCL OptionalINCL_FPC_THRESH_INCL
            {
                get { return m_optionalINCL_FPC_THRESH_INCL; }
                internal set { m_optionalINCL_FPC_THRESH_INCL = value; }
            }

            /// <summary>
            /// This class holds the values of OptionalINCL_FPC_THRESH_INCL element.
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_FPC_THRESH_INCL
            {
                private byte m_fPC_SETPT_THRESH = 0;
                /// <summary>
                /// Gets or sets the FPC_SETPT_THRESH.
                /// </summary>
                public byte FPC_SETPT_THRESH
                {
                    get { return m_fPC_SETPT_THRESH; }
                    internal set { m_fPC_SETPT_THRESH = value; }
                }


                #region Decode function.
                public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
                {
                    //FPC_SETPT_THRESH
                    FPC_SETPT_THRESH = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                }
                #endregion
            }

            private byte m_fPC_THRESH_SCH_INCL = 0;
            /// <summary>
            /// Gets or sets the FPC_THRESH_SCH_INCL.
            /// </summary>
            public byte FPC_THRESH_SCH_INCL
            {
                get { return m_fPC_THRESH_SCH_INCL; }
                internal set { m_fPC_THRESH_SCH_INCL = value; }
            }

            private TagINCL_FPC_THRESH_SCH_INCL m_optionalINCL_FPC_THRESH_SCH_INCL = null;
            /// <summary>
            /// Gets or sets the OptionalINCL_FPC_THRESH_SCH_INCL.
            /// </summary>
            public TagINCL_FPC_THRESH_SCH_INCL OptionalINCL_FPC_THRESH_SCH_INCL
            {
                get { return m_optionalINCL_FPC_THRESH_SCH_INCL; }
                internal set { m_optionalINCL_FPC_THRESH_SCH_INCL = value; }
            }

            /// <summary>
            /// This class holds the values of OptionalINCL_FPC_THRESH_SCH_INCL element.
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_FPC_THRESH_SCH_INCL
            {
                private byte m_fPC_SETPT_THRESH_SCH = 0;
                /// <summary>
                /// Gets or sets the FPC_SETPT_THRESH_SCH.
                /// </summary>
                public byte FPC_SETPT_THRESH_SCH
                {
                    get { return m_fPC_SETPT_THRESH_SCH; }
                    internal set { m_fPC_SETPT_THRESH_SCH = value; }
                }


                #region Decode function.
                public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
                {
                    //FPC_SETPT_THRESH_SCH
                    FPC_SETPT_THRESH_SCH = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                }
                #endregion
            }
            #region Decode function.
            public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
            {
                //FPC_MODE
                FPC_MODE = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

                //FPC_PRI_CHAN
                FPC_PRI_CHAN = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                //FPC_OLPC_FCH_INCL
                FPC_OLPC_FCH_INCL = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                //INCL_FPC_OLPC_FCH_INCL
                if (FPC_OLPC_FCH_INCL == 1)
                {
                    TagINCL_FPC_OLPC_FCH_INCL _OptionalINCL_FPC_OLPC_FCH_INCL = new TagINCL_FPC_OLPC_FCH_INCL();
                    _OptionalINCL_FPC_OLPC_FCH_INCL.Decode(frame, cursor, context);
                    OptionalINCL_FPC_OLPC_FCH_INCL = _OptionalINCL_FPC_OLPC_FCH_INCL;
                }

                //FPC_OLPC_DCCH_INCL
                FPC_OLPC_DCCH_INCL = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                //INCL_FPC_OLPC_DCCH_INCL
                if (FPC_OLPC_DCCH_INCL == 1)
                {
                    TagINCL_FPC_OLPC_DCCH_INCL _OptionalINCL_FPC_OLPC_DCCH_INCL = new TagINCL_FPC_OLPC_DCCH_INCL();
                    _OptionalINCL_FPC_OLPC_DCCH_INCL.Decode(frame, cursor, context);
                    OptionalINCL_FPC_OLPC_DCCH_INCL = _OptionalINCL_FPC_OLPC_DCCH_INCL;
                }

                //INCL_FPC_SEC_CHAN
                if ((FPC_MODE == 1) || (FPC_MODE == 2) || (FPC_MODE == 5) || (FPC_MODE == 6))
                {
                    TagINCL_FPC_SEC_CHAN _OptionalINCL_FPC_SEC_CHAN = new TagINCL_FPC_SEC_CHAN();
                    _OptionalINCL_FPC_SEC_CHAN.Decode(frame, cursor, context);
                    OptionalINCL_FPC_SEC_CHAN = _OptionalINCL_FPC_SEC_CHAN;
                }

                //NUM_SUP
                NUM_SUP = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                {
                    int arraySize = NUM_SUP;
                    if( arraySize > 4 )
                        arraySize = 4;
                    List<NUM_SUP_ARRAYElement> NUM_SUP_ARRAY_ = new List<NUM_SUP_ARRAYElement>(arraySize);
                    for (int i = 0; i < NUM_SUP; i++)
                    {
                        if( i >= 4 ) //More data than we can handle.
                            break;

                        NUM_SUP_ARRAYElement elemNUM_SUP_ARRAY_ = new NUM_SUP_ARRAYElement();
                        elemNUM_SUP_ARRAY_.Decode(frame, cursor, context);

                        //Add to array.
                        NUM_SUP_ARRAY_.Add(elemNUM_SUP_ARRAY_);
                    }
                    NUM_SUP_ARRAY = new ReadOnlyCollection<NUM_SUP_ARRAYElement>(NUM_SUP_ARRAY_);
                }
                //FPC_THRESH_INCL
                FPC_THRESH_INCL = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                //INCL_FPC_THRESH_INCL
                if (FPC_THRESH_INCL == 1)
                {
                    TagINCL_FPC_THRESH_INCL _OptionalINCL_FPC_THRESH_INCL = new TagINCL_FPC_THRESH_INCL();
                    _OptionalINCL_FPC_THRESH_INCL.Decode(frame, cursor, context);
                    OptionalINCL_FPC_THRESH_INCL = _OptionalINCL_FPC_THRESH_INCL;
                }

                //FPC_THRESH_SCH_INCL
                FPC_THRESH_SCH_INCL = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                //INCL_FPC_THRESH_SCH_INCL
                if (FPC_THRESH_SCH_INCL == 1)
                {
                    TagINCL_FPC_THRESH_SCH_INCL _OptionalINCL_FPC_THRESH_SCH_INCL = new TagINCL_FPC_THRESH_SCH_INCL();
                    _OptionalINCL_FPC_THRESH_SCH_INCL.Decode(frame, cursor, context);
                    OptionalINCL_FPC_THRESH_SCH_INCL = _OptionalINCL_FPC_THRESH_SCH_INCL;
                }

            }

            #endregion
        }

        /// <summary>
        /// Actual parser class. 
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_RPC_INCL
        {
            private byte m_rPC_NUM_REC = 0;
            /// <summary>
            /// Gets or sets the RPC_NUM_REC.
            /// </summary>
            public byte RPC_NUM_REC
            {
                get { return m_rPC_NUM_REC; }
                internal set { m_rPC_NUM_REC = value; }
            }

            private ReadOnlyCollection<IeRPC_ADJ_REC_TypeSpecific> m_rPC_NUM_REC_ARRAY = null;
            /// <summary>
            /// Gets or sets the RPC_NUM_REC_ARRAY.
            /// </summary>
            public ReadOnlyCollection<IeRPC_ADJ_REC_TypeSpecific> RPC_NUM_REC_ARRAY
            {
                get
                {
                    if( m_rPC_NUM_REC_ARRAY == null )
                        m_rPC_NUM_REC_ARRAY = new ReadOnlyCollection<IeRPC_ADJ_REC_TypeSpecific>(new List<IeRPC_ADJ_REC_TypeSpecific>());
                    return m_rPC_NUM_REC_ARRAY;
                }
                internal set { m_rPC_NUM_REC_ARRAY = value; }
            }


            #region Decode function.
            public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
            {
                //RPC_NUM_REC
                RPC_NUM_REC = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                {
                    int arraySize = RPC_NUM_REC;
                    if( arraySize > 4 )
                        arraySize = 4;
                    List<IeRPC_ADJ_REC_TypeSpecific> RPC_NUM_REC_ARRAY_ = new List<IeRPC_ADJ_REC_TypeSpecific>(arraySize);
                    for (int i = 0; i < RPC_NUM_REC; i++)
                    {
                        if( i >= 4 ) //More data than we can handle.
                            break;

                        IeRPC_ADJ_REC_TypeSpecific elemRPC_NUM_REC_ARRAY_ = new IeRPC_ADJ_REC_TypeSpecific();
                        elemRPC_NUM_REC_ARRAY_.Decode(frame, cursor, context);

                        //Add to array.
                        RPC_NUM_REC_ARRAY_.Add(elemRPC_NUM_REC_ARRAY_);
                    }
                    RPC_NUM_REC_ARRAY = new ReadOnlyCollection<IeRPC_ADJ_REC_TypeSpecific>(RPC_NUM_REC_ARRAY_);
                }
            }

            #endregion
        }

        #endregion


    }
}
