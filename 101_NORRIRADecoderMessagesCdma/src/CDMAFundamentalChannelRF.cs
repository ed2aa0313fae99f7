using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder;

#pragma warning disable 162, 219, 1591
#region IeServiceOptionNumberImplicit

namespace NORRIRA.Decoder.Messages.Cdma
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeServiceOptionNumberImplicit
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        private System.Byte dwn;

        /// <summary>
        ///<para>PARAMETER SERVICE_OPTION_1</para>
        ///<para>!OPTIMIZE_CPP ENABLED</para>
        ///<para>POS_SCHEMA_ID UINT8</para> 
        ///<para>!CPPIF         SASN_CPP_CDMA_SERVICECONFIGURATION </para> 
        ///<para>!MUTABLE       CDMAServiceConfigurationOTASchema </para>
        ///<para>8</para>
        /// </summary>
        ///
        /// <value>
        /// Type: System.Byte
        /// 
        /// Min Value: 0
        /// Max Value: 255
        /// </value>
        public System.Byte ServiceOption1
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            get
            {
                return this.dwn;
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            internal set
            {
                this.dwn = value;
            }
        }

        #region Decode
        ///
        /// <summary>
        /// This function decodes a bitstream and populates this typedef
        /// </summary>
        ///
        /// <param name="frame">
        /// Protocol Message Buffer Records
        /// </param>
        /// <param name="cursor">
        /// Position on a bit basis in a UINT8 Array
        /// </param>
        /// <param name="context">
        /// Configuration and Parameter
        /// </param>
        ///
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ServiceOption1 = 0;
        }
        #endregion
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public IeServiceOptionNumberImplicit()
		{
		}
    }
    #endregion
    #region IeFOR_SCH_ID_DATA_2

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeFOR_SCH_ID_DATA_2
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        private ReadOnlyCollection<IeNUM_3X_REC_ARRAY_ELEMENT> m_nUM_3X_REC_ARRAY = null;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        private System.Byte dwo;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        private System.Byte dwp;

        /// <summary>
        ///<para>PARAMETER FOR_SCH_ID</para>
        ///<para>MUTABLE CDMAServiceConfigurationOTASchema BithackUint8Value</para>
        ///<para>1</para>
        /// </summary>
        ///
        /// <value>
        /// Type: System.Byte
        /// 
        /// Min Value: 0
        /// Max Value: 1
        /// </value>
        public System.Byte FOR_SCH_ID
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            get
            {
                return this.dwo;
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            internal set
            {
                this.dwo = value;
            }
        }
        /// <summary>
        ///<para>PARAMETER NUM_3X_REC</para>
        ///<para>Number of records less 1; at most 33 records are decoded.</para>
        ///<para>5</para>
        /// </summary>
        ///
        /// <value>
        /// Type: System.Byte
        /// 
        /// Min Value: 0
        /// Max Value: 31
        /// </value>
        public System.Byte NUM_3X_REC
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            get
            {
                return this.dwp;
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            internal set
            {
                this.dwp = value;
            }
        }


        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public ReadOnlyCollection<IeNUM_3X_REC_ARRAY_ELEMENT> NUM_3X_REC_ARRAY
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            get
            {
                if (m_nUM_3X_REC_ARRAY == null)
                {
                    m_nUM_3X_REC_ARRAY = new ReadOnlyCollection<IeNUM_3X_REC_ARRAY_ELEMENT>(new List<IeNUM_3X_REC_ARRAY_ELEMENT>());
                }
                return m_nUM_3X_REC_ARRAY;
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            internal set
            {
                m_nUM_3X_REC_ARRAY = value;
            }
        }

        #region Decode
        ///
        /// <summary>
        /// This function decodes a bitstream and populates this typedef
        /// </summary>
        ///
        /// <param name="frame">
        /// Protocol Message Buffer Records
        /// </param>
        /// <param name="cursor">
        /// Position on a bit basis in a UINT8 Array
        /// </param>
        /// <param name="context">
        /// Configuration and Parameter
        /// </param>
        /// <param name="state">
        /// User defined decode state
        /// </param>
        ///
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, IeFOR_SCH_ID_DATA_INTRA_STATE state)
        {
            this.FOR_SCH_ID = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.NUM_3X_REC = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            int capacity = this.NUM_3X_REC + 1 <= 33 ? this.NUM_3X_REC + 1 : 33;
            List<IeNUM_3X_REC_ARRAY_ELEMENT> list = new List<IeNUM_3X_REC_ARRAY_ELEMENT>(capacity);
            for (int by = 0; by < 33 && by < this.NUM_3X_REC + 1; by++)
            {
                IeNUM_3X_REC_ARRAY_ELEMENT ieNUM_3X_REC_ARRAY_ELEMENT = new IeNUM_3X_REC_ARRAY_ELEMENT();
                ieNUM_3X_REC_ARRAY_ELEMENT.Decode(frame, cursor, context, this.FOR_SCH_ID, state);
                list.Add(ieNUM_3X_REC_ARRAY_ELEMENT);
            }
            this.NUM_3X_REC_ARRAY = new ReadOnlyCollection<IeNUM_3X_REC_ARRAY_ELEMENT>(list);
        }
        #endregion
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public IeFOR_SCH_ID_DATA_2()
		{
		}
    }
    #endregion
    #region IeForwardTrafficChannelMAC_ProtocolAttributeRecord

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeForwardTrafficChannelMAC_ProtocolAttributeRecord
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        private System.Byte dwq;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        private System.Byte dwr;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        private TagAttributeID_0x00 dws;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        private TagAttributeID_0x01 dwt;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        private TagAttributeID_else dwu;

        /// <summary>
        ///<para>PARAMETER Length</para>
        ///<para>6/C.S0063-A-3 Record length (not including this field)</para>
        ///<para>8</para>
        /// </summary>
        ///
        /// <value>
        /// Type: System.Byte
        ///
        /// Min Value: 0
        /// Max Value: 255
        /// </value>
        public System.Byte Length
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            get
            {
                return this.dwq;
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            internal set
            {
                this.dwq = value;
            }
        }

        /// <summary>
        ///<para>PARAMETER AttributeID</para>
        ///<para>6/C.S0063-A-3 6.5.4.6 type definitions, This field specifies the IDs of the type of MAC Attributes that follow.</para>
        ///<para>8</para>
        /// </summary>
        ///
        /// <value>
        /// Type: System.Byte
        /// 
        /// Min Value: 0
        /// Max Value: 255
        /// </value>
        public System.Byte AttributeID
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            get
            {
                return this.dwr;
			}
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            internal set
            {
				this.dwr = value;
			}
        }

        /// <summary>
        ///<para>PARAMETER purpose of OptionalAttributeID_0x00, OptionalAttributeID_0x01, OptionalAttributeID_else</para>
        ///<para>1 6/C.S0063-A-3 6.5.4.6 type definitions, OPTIONAL</para>
        /// </summary>
        ///
        /// <value>
        /// Type: IeForwardTrafficChannelMAC_ProtocolAttributeRecord.TagAttributeID_0x00
        /// Type: IeForwardTrafficChannelMAC_ProtocolAttributeRecord.TagAttributeID_0x01
        /// Type: IeForwardTrafficChannelMAC_ProtocolAttributeRecord.TagAttributeID_else
        /// </value>
        public TagAttributeID_0x00 OptionalAttributeID_0x00
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            get
            {
				return this.dws;
			}
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            internal set
            {
                this.dws = value;
            }
        }
        ///<summary>
        ///<para>PARAMETER purpose of OptionalAttributeID_0x00, OptionalAttributeID_0x01, OptionalAttributeID_else</para>
        ///<para>1 6/C.S0063-A-3 6.5.4.6 type definitions, OPTIONAL</para>
        /// </summary>
        ///
        /// <value>
        /// Type: IeForwardTrafficChannelMAC_ProtocolAttributeRecord.TagAttributeID_0x00
        /// Type: IeForwardTrafficChannelMAC_ProtocolAttributeRecord.TagAttributeID_0x01
        /// Type: IeForwardTrafficChannelMAC_ProtocolAttributeRecord.TagAttributeID_else
        /// </value>
        public TagAttributeID_0x01 OptionalAttributeID_0x01
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            get
            {
                return this.dwt;
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            internal set
            {
                this.dwt = value;
            }
        }
        ///<summary>
        ///<para>
        /// PARAMETER purpose of OptionalAttributeID_0x00, OptionalAttributeID_0x01, OptionalAttributeID_else
        /// </para>
        /// <para>
        /// 1 6/C.S0063-A-3 6.5.4.6 type definitions, OPTIONAL
        /// </para>
        /// </summary>
        ///
        /// <value>
        /// Type: IeForwardTrafficChannelMAC_ProtocolAttributeRecord.TagAttributeID_0x00
        /// Type: IeForwardTrafficChannelMAC_ProtocolAttributeRecord.TagAttributeID_0x01
        /// Type: IeForwardTrafficChannelMAC_ProtocolAttributeRecord.TagAttributeID_else
        /// </value>
        public TagAttributeID_else OptionalAttributeID_else
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            get
            {
                return this.dwu;
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            internal set
            {
                this.dwu = value;
            }
        }

        #region Decode
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit((int)this.Length * 8);
            try
            {
                this.AttributeID = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (this.AttributeID == 0)
                {
                    TagAttributeID_0x00 tagAttributeID_0x = new TagAttributeID_0x00();
                    tagAttributeID_0x.Decode(frame, cursor, context);
                    this.OptionalAttributeID_0x00 = tagAttributeID_0x;
                }
                else if (this.AttributeID == 1)
                {
                    TagAttributeID_0x01 tagAttributeID_0x2 = new TagAttributeID_0x01();
                    tagAttributeID_0x2.Decode(frame, cursor, context);
                    this.OptionalAttributeID_0x01 = tagAttributeID_0x2;
                }
                else
                {
                    TagAttributeID_else tagAttributeID_else = new TagAttributeID_else();
                    tagAttributeID_else.Decode(frame, cursor, context);
                    this.OptionalAttributeID_else = tagAttributeID_else;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        #endregion
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public IeForwardTrafficChannelMAC_ProtocolAttributeRecord()
		{
		}
        #region TagAttributeID_0x00
        ///
        /// <summary>
        /// The following fields need to be parsed if "AttributeID==0".  Same for rest of code below.
        /// </summary>
        /// 
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [System.SerializableAttribute()]
        public class TagAttributeID_0x00
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            private ReadOnlyCollection<HandoffDelaysArrayElement> m_handoffDelaysArray = null;

            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public ReadOnlyCollection<HandoffDelaysArrayElement> HandoffDelaysArray
            {
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                get
                {
                    if (this.m_handoffDelaysArray == null)
                    {
                        this.m_handoffDelaysArray = new ReadOnlyCollection<HandoffDelaysArrayElement>(new List<HandoffDelaysArrayElement>());
                    }
                    return this.m_handoffDelaysArray;
                }
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                internal set
                {
                    this.m_handoffDelaysArray = value;
                }
            }

            #region Decode
            ///
            /// <summary>
            /// This function decodes a bitstream and populates this typedef
            /// </summary>
            ///
            /// <param name="frame">
            /// Protocol Message Buffer Records
            /// </param>
            /// <param name="cursor">
            /// Position on a bit basis in a UINT8 Array
            /// </param>
            /// <param name="context">
            /// Configuration and Parameter
            /// </param>
            ///
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                List<HandoffDelaysArrayElement> list = new List<HandoffDelaysArrayElement>(1024);
                for (int i = 0; i < 1024 && cursor.BitsLeft >= 24; i++)
                {
                    HandoffDelaysArrayElement handoffDelaysArrayElement = new HandoffDelaysArrayElement();
                    handoffDelaysArrayElement.Decode(frame, cursor, context);
                    list.Add(handoffDelaysArrayElement);
                }
                this.HandoffDelaysArray = new ReadOnlyCollection<HandoffDelaysArrayElement>(list);
            }

            #endregion
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public TagAttributeID_0x00()
            {
            }

            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [System.SerializableAttribute()]
            public class HandoffDelaysArrayElement
            {
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                private System.Byte dwv;
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                private System.Byte dww;
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                private System.Byte dwx;

                /// <summary>
                ///<para>PARAMETER ValueID</para>
                ///</summary>
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public System.Byte ValueID
                {
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    get
                    {
                        return this.dwv;
                    }
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    internal set
                    {
                        this.dwv = value;
                    }
                }
                ///
                /// <summary>
                /// PARAMETER SofterHandoffDelay
                /// </summary>
                /// 
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public System.Byte SofterHandoffDelay
                {
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    get
                    {
                        return this.dww;
                    }
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    internal set
                    {
                        this.dww = value;
                    }
                }

                ///
                /// <summary>
                /// PARAMETER SoftHandoffDelay
                /// </summary>
                ///
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public System.Byte SoftHandoffDelay
                {
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    get
                    {
                        return this.dwx;
                    }
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    internal set
                    {
                        this.dwx = value;
                    }
                }

                #region Decode
                ///
                /// <summary>
                /// This function decodes a bitstream and populates this typedef
                /// </summary>
                ///
                /// <param name="frame">
                /// Protocol Message Buffer Records
                /// </param>
                /// <param name="cursor">
                /// Position on a bit basis in a UINT8 Array
                /// </param>
                /// <param name="context">
                /// Configuration and Parameter
                /// </param>
                ///
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.ValueID = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.SofterHandoffDelay = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.SoftHandoffDelay = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }

                #endregion
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public HandoffDelaysArrayElement()
                {
                }
            }

        }
        #endregion
        #region TagAttributeID_0x01

        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [System.SerializableAttribute()]
        public class TagAttributeID_0x01
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            private ReadOnlyCollection<DRCLockArrayElement> m_dRCLockArray = null;
            #region Decode
            ///
            /// <summary>
            /// This function decodes a bitstream and populates this typedef
            /// </summary>
            ///
            /// <param name="frame">
            /// Protocol Message Buffer Records
            /// </param>
            /// <param name="cursor">
            /// Position on a bit basis in a UINT8 Array
            /// </param>
            /// <param name="context">
            /// Configuration and Parameter
            /// </param>
            ///
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                List<DRCLockArrayElement> list = new List<DRCLockArrayElement>(1024);
                for (int i = 0; i < 1024 && cursor.BitsLeft >= 16; i++)
                {
                    DRCLockArrayElement dRCLockArrayElement = new DRCLockArrayElement();
                    dRCLockArrayElement.Decode(frame, cursor, context);
                    list.Add(dRCLockArrayElement);
                }
                this.DRCLockArray = new ReadOnlyCollection<DRCLockArrayElement>(list);
            }

            #endregion
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public ReadOnlyCollection<DRCLockArrayElement> DRCLockArray
            {
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                get
                {
                    if (this.m_dRCLockArray == null)
                    {
                        this.m_dRCLockArray = new ReadOnlyCollection<DRCLockArrayElement>(new List<DRCLockArrayElement>());
                    }
                    return this.m_dRCLockArray;
                }
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                internal set
                {
                    this.m_dRCLockArray = value;
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public TagAttributeID_0x01()
            {
            }

            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [System.SerializableAttribute()]
            public class DRCLockArrayElement
            {
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                private System.Byte dwy;
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                private System.Byte dwz;
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                private System.Byte dxa;
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                private System.Byte dxb;

                /// <summary>
                ///<para>PARAMETER ValueID</para>
                /// </summary>
                ///
                /// <value>
                /// Type: System.Byte
                /// Number(s) of bits:  8
                /// Min Value: 0
                /// Max Value: 255
                /// </value>
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public System.Byte ValueID
                {
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    get
                    {
                        return this.dwy;
                    }
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    internal set
                    {
                        this.dwy = value;
                    }
                }
                /// <summary>
                ///<para>PARAMETER DRCLockPeriod</para>
                /// </summary>
                ///
                /// <value>
                /// Type: System.Byte
                /// Number(s) of bits: 1
                /// Min Value: 0
                /// Max Value: 1
                /// </value>
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public System.Byte DRCLockPeriod
                {
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    get
                    {
                        return this.dwz;
                    }
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    internal set
                    {
                        this.dwz = value;
                    }
                }

                /// <summary>
                /// PARAMETER DRCLockLength
                /// </summary>
                ///
                /// <value>
                /// Type: System.Byte
                /// Number(s) of bits: 2
                /// Min Value: 0
                /// Max Value: 3
                /// </value>
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public System.Byte DRCLockLength
                {
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    get
                    {
                        return this.dxa;
                    }
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    internal set
                    {
                        this.dxa = value;
                    }
                }
                /// <summary>
                /// PARAMETER Reserved
                /// </summary>
                ///
                /// <value>
                /// Type: System.Byte
                /// 
                /// Number(s) of bits: 5
                /// Min Value: 0
                /// Max Value: 31
                /// </value>
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public System.Byte Reserved
                {
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    get
                    {
                        return this.dxb;
                    }
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    internal set
                    {
                        this.dxb = value;
                    }
                }
                #region Decode
                ///
                /// <summary>
                /// This function decodes a bitstream and populates this typedef
                /// </summary>
                ///
                /// <param name="frame">
                /// Protocol Message Buffer Records
                /// </param>
                /// <param name="cursor">
                /// Position on a bit basis in a UINT8 Array
                /// </param>
                /// <param name="context">
                /// Configuration and Parameter
                /// </param>
                ///
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.ValueID = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.DRCLockPeriod = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    this.DRCLockLength = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    this.Reserved = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                }
                #endregion
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public DRCLockArrayElement()
                {
                }
            }
        }
        #endregion
        #region TagAttributeID_else

        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [System.SerializableAttribute()]
        public class TagAttributeID_else
        {
            #region Decode
            ///
            /// <summary>
            /// This function decodes a bitstream and populates this typedef
            /// </summary>
            ///
            /// <param name="frame">
            /// Protocol Message Buffer Records
            /// </param>
            /// <param name="cursor">
            /// Position on a bit basis in a UINT8 Array
            /// </param>
            /// <param name="context">
            /// Configuration and Parameter
            /// </param>
            ///
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }

            #endregion
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public TagAttributeID_else()
            {
            }
        }
        #endregion
    }
    #endregion
    #region IeStreamApplication_ConfigurationRequest

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeStreamApplication_ConfigurationRequest
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        private ReadOnlyCollection<IeAttributeRecord> m_attributeOverrideArray = null;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        private System.Byte dxc;

        /// <summary>
        ///<para>PARAMETER TransactionID</para>
        ///<para>13/C.S0063-A-3 2.6.4.1.1 type definitions, Control Plane Application Transaction ID</para>
        /// </summary>
        /// <value>
        /// Type: System.Byte
        /// Min Value: 0
        /// Max Value: 255
        /// </value>
        public System.Byte TransactionID
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            get
            {
                return this.dxc;
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            internal set
            {
                this.dxc = value;
            }
        }
        ///<summary>
        ///<para>
        /// PARAMETER AttributeOverrideArray
        /// </para>
        /// <para>
        /// Byte 0 | Byte 1 | Attribute Record 0 | Byte 2 | Byte 3 | Attribute Record
        /// 1 ... Length does not include the AttributeOverrideArray length in
        /// Byte 0. ,6/5 5.9.1 Length,13/ A.S0063-A-3 2.6.4.1.1 type definitions, Stream Administration Attribute Record
        /// Overrides
        /// </para>
        /// </summary>
        /// <value>
        /// Type: IeAttributeRecord
        /// </value>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public ReadOnlyCollection<IeAttributeRecord> AttributeOverrideArray
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            get
            {
				if (this.m_attributeOverrideArray == null)
				{
					this.m_attributeOverrideArray = new ReadOnlyCollection<IeAttributeRecord>(new List<IeAttributeRecord>());
				}
				return this.m_attributeOverrideArray;
			}
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            internal set
            {
                this.m_attributeOverrideArray = value;
            }
        }


        #region Decode
        ///
        /// <summary>
        /// This function decodes a bitstream and populates this typedef
        /// </summary>
        ///
        /// <param name="frame">
        /// Protocol Message Buffer Records
        /// </param>
        /// <param name="cursor">
        /// Position on a bit basis in a UINT8 Array
        /// </param>
        /// <param name="context">
        /// Configuration and Parameter
        /// </param>
        ///
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.TransactionID = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            List<IeAttributeRecord> list = new List<IeAttributeRecord>(1024);
            for (int num = 0; num < 1024 && cursor.BitsLeft >= 16; num++)
            {
                IeAttributeRecord ieAttributeRecord = new IeAttributeRecord();
                ieAttributeRecord.Decode(frame, cursor, context);
                list.Add(ieAttributeRecord);
            }
            this.AttributeOverrideArray = new ReadOnlyCollection<IeAttributeRecord>(list);
        }
        #endregion
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public IeStreamApplication_ConfigurationRequest()
        {
        }
    }
    #endregion
}
#pragma warning restore 162, 219, 1591
