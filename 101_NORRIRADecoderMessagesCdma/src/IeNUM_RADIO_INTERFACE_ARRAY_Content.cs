using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// A class that provides access to the content contained in an instance of the Ie
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeNUM_RADIO_INTERFACE_ARRAY_Content
    {
        private byte m_rADIO_INTERFACE_TYPE;
        private byte m_rADIO_INTERFACE_LEN;
        private IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000 m_optionalRADIO_INTERFACE_TYPE_0000;

        /// <summary>
        /// Provides access to the element RADIO_INTERFACE_TYPE defined in Ie
        /// </summary>
        public byte RADIO_INTERFACE_TYPE
        {
            get {
                return this.m_rADIO_INTERFACE_TYPE;
            } 
            
            internal set {
this.m_rADIO_INTERFACE_TYPE = value;
            } 
        }
        
        /// <summary>
        /// Provides access to the element RADIO_INTERFACE_LEN defined in Ie
        /// </summary>
        public byte RADIO_INTERFACE_LEN
        {
            get {
                return this.m_rADIO_INTERFACE_LEN;
            } 
            
            internal set {
this.m_rADIO_INTERFACE_LEN = value;
            } 
        }
        
        /// <summary>
        /// Provides access to the element RADIO_INTERFACE_TYPE of type TagRADIO_INTERFACE_TYPE_0000 defined in Ie
        /// </summary>
        public IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000 OptionalRADIO_INTERFACE_TYPE_0000
        {
            get {
                return this.m_optionalRADIO_INTERFACE_TYPE_0000;
            } 
            
            internal set {
this.m_optionalRADIO_INTERFACE_TYPE_0000 = value;
            } 
        }

        /// <summary>
        /// Method that decodes the current Ie frame using the input cursor and decoding context
        /// </summary>
        /// <param name="frame">dataFrame to be decoded</param>
        /// <param name="cursor">Cursor representing the frame to be decoded</param>
        /// <param name="context">Context for the current decoding session</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.RADIO_INTERFACE_TYPE = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            this.RADIO_INTERFACE_LEN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(((int)(this.RADIO_INTERFACE_LEN)) * 8);
            try 
            {
                if ((this.RADIO_INTERFACE_TYPE == 0))
                {
                    IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000 optionalRADIO_INTERFACE_TYPE_0000 = new IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000();
                    optionalRADIO_INTERFACE_TYPE_0000.Decode(frame, cursor, context);
                    this.OptionalRADIO_INTERFACE_TYPE_0000 = optionalRADIO_INTERFACE_TYPE_0000;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        
        /// <summary>
        /// A class that provides access to the content contained in an instance of the Ie
        /// </summary>
        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagRADIO_INTERFACE_TYPE_0000
        {
            private const int NUM_PRI_NGHBR_ARRAYMaxAllowedInstances = 64;

            private ReadOnlyCollection<IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement> m_nUM_PRI_NGHBR_ARRAY;
            private byte m_cOMMON_INCL;
            private IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.TagINCL_COMMON_INCL1 m_optionalINCL_COMMON_INCL1;
            private byte m_sRCH_WIN_PN;
            private byte m_nUM_PRI_NGHBR;

            /// <summary>
            /// Provides access to the element COMMON_INCL defined in Ie
            /// </summary>
            public byte COMMON_INCL
            {
                get {
                    return this.m_cOMMON_INCL;
                } 
                
                internal set {
this.m_cOMMON_INCL = value;
                } 
            }
            
            /// <summary>
            /// Provides access to the element SRCH_WIN_PN defined in Ie
            /// </summary>
            public byte SRCH_WIN_PN
            {
                get {
                    return this.m_sRCH_WIN_PN;
                } 
                
                internal set {
this.m_sRCH_WIN_PN = value;
                } 
            }
            
            /// <summary>
            /// Provides access to the element NUM_PRI_NGHBR defined in Ie
            /// </summary>
            public byte NUM_PRI_NGHBR
            {
                get {
                    return this.m_nUM_PRI_NGHBR;
                } 
                
                internal set {
this.m_nUM_PRI_NGHBR = value;
                } 
            }
            
            /// <summary>
            /// Provides access to the element NUM_PRI_NGHBR_ARRAY defined in Ie
            /// </summary>
            public ReadOnlyCollection<IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement> NUM_PRI_NGHBR_ARRAY
            {
                get {
                    if ((this.m_nUM_PRI_NGHBR_ARRAY == null))
                    {
                        this.m_nUM_PRI_NGHBR_ARRAY = new ReadOnlyCollection<IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement>(new List<IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement>());
                    }
                    return this.m_nUM_PRI_NGHBR_ARRAY;
                } 
                
                internal set {
this.m_nUM_PRI_NGHBR_ARRAY = value;
                } 
            }
            
            /// <summary>
            /// Provides access to the element COMMON_INCL of type TagINCL_COMMON_INCL1 defined in Ie
            /// </summary>
            public IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.TagINCL_COMMON_INCL1 OptionalINCL_COMMON_INCL1
            {
                get {
                    return this.m_optionalINCL_COMMON_INCL1;
                } 
                
                internal set {
this.m_optionalINCL_COMMON_INCL1 = value;
                } 
            }

            /// <summary>
            /// Method that decodes the current Ie frame using the input cursor and decoding context
            /// </summary>
            /// <param name="frame">dataFrame to be decoded</param>
            /// <param name="cursor">Cursor representing the frame to be decoded</param>
            /// <param name="context">Context for the current decoding session</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.COMMON_INCL = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if ((this.COMMON_INCL == 1))
                {
                    IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.TagINCL_COMMON_INCL1 optionalINCL_COMMON_INCL1 = new IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.TagINCL_COMMON_INCL1();
                    optionalINCL_COMMON_INCL1.Decode(frame, cursor, context);
                    this.OptionalINCL_COMMON_INCL1 = optionalINCL_COMMON_INCL1;
                }
                this.SRCH_WIN_PN = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                this.NUM_PRI_NGHBR = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
                int initialCapacity;
                if ((this.NUM_PRI_NGHBR > IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYMaxAllowedInstances))
                {
                    initialCapacity = IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYMaxAllowedInstances;
                }
                else
                {
                    initialCapacity = this.NUM_PRI_NGHBR;
                }
                List<IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement> tmpNUM_PRI_NGHBR_ARRAY = new List<IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement>(initialCapacity);
                for (int i = 0; ((i 
                            < IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYMaxAllowedInstances) 
                            && (i < this.NUM_PRI_NGHBR)); i = (i + 1))
                {
                    IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement tmpItem = new IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement();
                    tmpItem.Decode(frame, cursor, context, this.COMMON_INCL);
                    tmpNUM_PRI_NGHBR_ARRAY.Add(tmpItem);
                }
                this.NUM_PRI_NGHBR_ARRAY = new ReadOnlyCollection<IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement>(tmpNUM_PRI_NGHBR_ARRAY);
            }
            
            /// <summary>
            /// A class that provides access to the content contained in an instance of the TagINCL_COMMON_INCL1
            /// </summary>
            [Serializable]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_COMMON_INCL1
            {
                private byte m_cOMMON_BAND_CLASS;
                private ushort m_cOMMON_NGHBR_FREQ;

                /// <summary>
                /// Provides access to the element COMMON_BAND_CLASS defined in TagINCL_COMMON_INCL1
                /// </summary>
                public byte COMMON_BAND_CLASS
                {
                    get {
                        return this.m_cOMMON_BAND_CLASS;
                    } 
                    
                    internal set {
this.m_cOMMON_BAND_CLASS = value;
                    } 
                }
                
                /// <summary>
                /// Provides access to the element COMMON_NGHBR_FREQ defined in TagINCL_COMMON_INCL1
                /// </summary>
                public ushort COMMON_NGHBR_FREQ
                {
                    get {
                        return this.m_cOMMON_NGHBR_FREQ;
                    } 
                    
                    internal set {
this.m_cOMMON_NGHBR_FREQ = value;
                    } 
                }

                /// <summary>
                /// Method that decodes the current TagINCL_COMMON_INCL1 frame using the input cursor and decoding context
                /// </summary>
                /// <param name="frame">dataFrame to be decoded</param>
                /// <param name="cursor">Cursor representing the frame to be decoded</param>
                /// <param name="context">Context for the current decoding session</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.COMMON_BAND_CLASS = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
                    this.COMMON_NGHBR_FREQ = ((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11)));
                }
            }
            
            /// <summary>
            /// A class that provides access to the content contained in an instance of the NUM_PRI_NGHBR_ARRAYElement
            /// </summary>
            [Serializable]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class NUM_PRI_NGHBR_ARRAYElement
            {
                private ushort m_sID;
                private ushort m_nID;
                private ushort m_pRI_NGHBR_PN;
                private byte m_aDD_PILOT_REC_INCL;
                private IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement.TagINCL_ADD_PILOT_REC_INCL m_optionalINCL_ADD_PILOT_REC_INCL;
                private IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement.TagINCL_COMMON_INCL2 m_optionalINCL_COMMON_INCL2;
                private byte m_uZID_INCL;
                private IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement.TagINCL_UZID_INCL m_optionalINCL_UZID_INCL;

                /// <summary>
                /// Provides access to the element SID defined in NUM_PRI_NGHBR_ARRAYElement
                /// </summary>
                public ushort SID
                {
                    get {
                        return this.m_sID;
                    } 
                    
                    internal set {
this.m_sID = value;
                    } 
                }
                
                /// <summary>
                /// Provides access to the element NID defined in NUM_PRI_NGHBR_ARRAYElement
                /// </summary>
                public ushort NID
                {
                    get {
                        return this.m_nID;
                    } 
                    
                    internal set {
this.m_nID = value;
                    } 
                }
                
                /// <summary>
                /// Provides access to the element PRI_NGHBR_PN defined in NUM_PRI_NGHBR_ARRAYElement
                /// </summary>
                public ushort PRI_NGHBR_PN
                {
                    get {
                        return this.m_pRI_NGHBR_PN;
                    } 
                    
                    internal set {
this.m_pRI_NGHBR_PN = value;
                    } 
                }
                
                /// <summary>
                /// Provides access to the element ADD_PILOT_REC_INCL defined in NUM_PRI_NGHBR_ARRAYElement
                /// </summary>
                public byte ADD_PILOT_REC_INCL
                {
                    get {
                        return this.m_aDD_PILOT_REC_INCL;
                    } 
                    
                    internal set {
this.m_aDD_PILOT_REC_INCL = value;
                    } 
                }
                
                /// <summary>
                /// Provides access to the element UZID_INCL defined in NUM_PRI_NGHBR_ARRAYElement
                /// </summary>
                public byte UZID_INCL
                {
                    get {
                        return this.m_uZID_INCL;
                    } 
                    
                    internal set {
this.m_uZID_INCL = value;
                    } 
                }
                
                /// <summary>
                /// Provides access to the element ADD_PILOT_REC_INCL of type TagINCL_ADD_PILOT_REC_INCL defined in NUM_PRI_NGHBR_ARRAYElement
                /// </summary>
                public IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement.TagINCL_ADD_PILOT_REC_INCL OptionalINCL_ADD_PILOT_REC_INCL
                {
                    get {
                        return this.m_optionalINCL_ADD_PILOT_REC_INCL;
                    } 
                    
                    internal set {
this.m_optionalINCL_ADD_PILOT_REC_INCL = value;
                    } 
                }
                
                /// <summary>
                /// Provides access to the element COMMON_INCL2 of type TagINCL_COMMON_INCL2 defined in NUM_PRI_NGHBR_ARRAYElement
                /// </summary>
                public IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement.TagINCL_COMMON_INCL2 OptionalINCL_COMMON_INCL2
                {
                    get {
                        return this.m_optionalINCL_COMMON_INCL2;
                    } 
                    
                    internal set {
this.m_optionalINCL_COMMON_INCL2 = value;
                    } 
                }
                
                /// <summary>
                /// Provides access to the element UZID_INCL of type TagINCL_UZID_INCL defined in NUM_PRI_NGHBR_ARRAYElement
                /// </summary>
                public IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement.TagINCL_UZID_INCL OptionalINCL_UZID_INCL
                {
                    get {
                        return this.m_optionalINCL_UZID_INCL;
                    } 
                    
                    internal set {
this.m_optionalINCL_UZID_INCL = value;
                    } 
                }

                /// <summary>
                /// Method that decodes the current NUM_PRI_NGHBR_ARRAYElement frame using the input cursor and decoding context
                /// </summary>
                /// <param name="frame">dataFrame to be decoded</param>
                /// <param name="cursor">Cursor representing the frame to be decoded</param>
                /// <param name="context">Context for the current decoding session</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte COMMON_INCL)
                {
                    this.SID = ((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15)));
                    this.NID = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                    this.PRI_NGHBR_PN = ((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9)));
                    this.ADD_PILOT_REC_INCL = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    if ((this.ADD_PILOT_REC_INCL == 1))
                    {
                        IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement.TagINCL_ADD_PILOT_REC_INCL optionalINCL_ADD_PILOT_REC_INCL = new IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement.TagINCL_ADD_PILOT_REC_INCL();
                        optionalINCL_ADD_PILOT_REC_INCL.Decode(frame, cursor, context);
                        this.OptionalINCL_ADD_PILOT_REC_INCL = optionalINCL_ADD_PILOT_REC_INCL;
                    }
                    if ((COMMON_INCL == 0))
                    {
                        IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement.TagINCL_COMMON_INCL2 optionalINCL_COMMON_INCL2 = new IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement.TagINCL_COMMON_INCL2();
                        optionalINCL_COMMON_INCL2.Decode(frame, cursor, context);
                        this.OptionalINCL_COMMON_INCL2 = optionalINCL_COMMON_INCL2;
                    }
                    this.UZID_INCL = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    if ((this.UZID_INCL == 1))
                    {
                        IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement.TagINCL_UZID_INCL optionalINCL_UZID_INCL = new IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement.TagINCL_UZID_INCL();
                        optionalINCL_UZID_INCL.Decode(frame, cursor, context);
                        this.OptionalINCL_UZID_INCL = optionalINCL_UZID_INCL;
                    }
                }
                
                /// <summary>
                /// A class that provides access to the content contained in an instance of the TagINCL_ADD_PILOT_REC_INCL
                /// </summary>
                [Serializable]
                [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class TagINCL_ADD_PILOT_REC_INCL
                {
                    private byte m_nGHBR_PILOT_REC_TYPE;
                    private byte m_rECORD_LEN;
                    private IeNGHBR_TypeSpecificFields m_nGHBR_PILOT_REC;

                    /// <summary>
                    /// Provides access to the element NGHBR_PILOT_REC_TYPE defined in TagINCL_ADD_PILOT_REC_INCL
                    /// </summary>
                    public byte NGHBR_PILOT_REC_TYPE
                    {
                        get {
                            return this.m_nGHBR_PILOT_REC_TYPE;
                        } 
                        
                        internal set {
this.m_nGHBR_PILOT_REC_TYPE = value;
                        } 
                    }
                    
                    /// <summary>
                    /// Provides access to the element RECORD_LEN defined in TagINCL_ADD_PILOT_REC_INCL
                    /// </summary>
                    public byte RECORD_LEN
                    {
                        get {
                            return this.m_rECORD_LEN;
                        } 
                        
                        internal set {
this.m_rECORD_LEN = value;
                        } 
                    }
                    
                    /// <summary>
                    /// Provides access to the element NGHBR_PILOT_REC defined in TagINCL_ADD_PILOT_REC_INCL
                    /// </summary>
                    public IeNGHBR_TypeSpecificFields NGHBR_PILOT_REC
                    {
                        get {
                            return this.m_nGHBR_PILOT_REC;
                        } 
                        
                        internal set {
this.m_nGHBR_PILOT_REC = value;
                        } 
                    }

                    /// <summary>
                    /// Method that decodes the current TagINCL_ADD_PILOT_REC_INCL frame using the input cursor and decoding context
                    /// </summary>
                    /// <param name="frame">dataFrame to be decoded</param>
                    /// <param name="cursor">Cursor representing the frame to be decoded</param>
                    /// <param name="context">Context for the current decoding session</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.NGHBR_PILOT_REC_TYPE = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                        this.RECORD_LEN = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                        IeNGHBR_TypeSpecificFields nGHBR_PILOT_REC = new IeNGHBR_TypeSpecificFields();
                        nGHBR_PILOT_REC.Decode(frame, cursor, context, this.NGHBR_PILOT_REC_TYPE, this.RECORD_LEN);
                        this.NGHBR_PILOT_REC = nGHBR_PILOT_REC;
                    }
                }
                
                /// <summary>
                /// A class that provides access to the content contained in an instance of the TagINCL_COMMON_INCL2
                /// </summary>
                [Serializable]
                [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class TagINCL_COMMON_INCL2
                {
                    private byte m_bAND_CLASS;
                    private ushort m_nGHBR_FREQ;

                    /// <summary>
                    /// Provides access to the element BAND_CLASS defined in TagINCL_COMMON_INCL2
                    /// </summary>
                    public byte BAND_CLASS
                    {
                        get {
                            return this.m_bAND_CLASS;
                        } 
                        
                        internal set {
this.m_bAND_CLASS = value;
                        } 
                    }
                    
                    /// <summary>
                    /// Provides access to the element NGHBR_FREQ defined in TagINCL_COMMON_INCL2
                    /// </summary>
                    public ushort NGHBR_FREQ
                    {
                        get {
                            return this.m_nGHBR_FREQ;
                        } 
                        
                        internal set {
this.m_nGHBR_FREQ = value;
                        } 
                    }

                    /// <summary>
                    /// Method that decodes the current TagINCL_COMMON_INCL2 frame using the input cursor and decoding context
                    /// </summary>
                    /// <param name="frame">dataFrame to be decoded</param>
                    /// <param name="cursor">Cursor representing the frame to be decoded</param>
                    /// <param name="context">Context for the current decoding session</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.BAND_CLASS = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
                        this.NGHBR_FREQ = ((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11)));
                    }
                }
                
                /// <summary>
                /// A class that provides access to the content contained in an instance of the TagINCL_UZID_INCL
                /// </summary>
                [Serializable]
                [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class TagINCL_UZID_INCL
                {
                    private const int UZID_ARRAYMaxAllowedInstances = 16;

                    private ReadOnlyCollection<IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement.TagINCL_UZID_INCL.UZID_ARRAYElement> m_uZID_ARRAY;
                    private byte m_nUM_UZID;

                    /// <summary>
                    /// Provides access to the element NUM_UZID defined in TagINCL_UZID_INCL
                    /// </summary>
                    public byte NUM_UZID
                    {
                        get {
                            return this.m_nUM_UZID;
                        } 
                        
                        internal set {
this.m_nUM_UZID = value;
                        } 
                    }
                    
                    /// <summary>
                    /// Provides access to the element UZID_ARRAY defined in TagINCL_UZID_INCL
                    /// </summary>
                    public ReadOnlyCollection<IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement.TagINCL_UZID_INCL.UZID_ARRAYElement> UZID_ARRAY
                    {
                        get {
                            if ((this.m_uZID_ARRAY == null))
                            {
                                this.m_uZID_ARRAY = new ReadOnlyCollection<IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement.TagINCL_UZID_INCL.UZID_ARRAYElement>(new List<IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement.TagINCL_UZID_INCL.UZID_ARRAYElement>());
                            }
                            return this.m_uZID_ARRAY;
                        } 
                        
                        internal set {
this.m_uZID_ARRAY = value;
                        } 
                    }

                    /// <summary>
                    /// Method that decodes the current TagINCL_UZID_INCL frame using the input cursor and decoding context
                    /// </summary>
                    /// <param name="frame">dataFrame to be decoded</param>
                    /// <param name="cursor">Cursor representing the frame to be decoded</param>
                    /// <param name="context">Context for the current decoding session</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.NUM_UZID = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                        int maxAllowedInstances;
                        if ((this.NUM_UZID > IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement.TagINCL_UZID_INCL.UZID_ARRAYMaxAllowedInstances))
                        {
                            maxAllowedInstances = IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement.TagINCL_UZID_INCL.UZID_ARRAYMaxAllowedInstances;
                        }
                        else
                        {
                            maxAllowedInstances = this.NUM_UZID;
                        }
                        List<IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement.TagINCL_UZID_INCL.UZID_ARRAYElement> tmpUZID_ARRAY = new List<IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement.TagINCL_UZID_INCL.UZID_ARRAYElement>(maxAllowedInstances);
                        for (int i = 0; ((i 
                                    < IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement.TagINCL_UZID_INCL.UZID_ARRAYMaxAllowedInstances) 
                                    && (i < this.NUM_UZID)); i = (i + 1))
                        {
                            IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement.TagINCL_UZID_INCL.UZID_ARRAYElement tmpItem = new IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement.TagINCL_UZID_INCL.UZID_ARRAYElement();
                            tmpItem.Decode(frame, cursor, context);
                            tmpUZID_ARRAY.Add(tmpItem);
                        }
                        this.UZID_ARRAY = new ReadOnlyCollection<IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement.TagINCL_UZID_INCL.UZID_ARRAYElement>(tmpUZID_ARRAY);
                    }
                    
                    /// <summary>
                    /// A class that provides access to the content contained in an instance of the UZID_ARRAYElement
                    /// </summary>
                    [Serializable]
                    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    public class UZID_ARRAYElement
                    {
                        private ushort m_uZID;
                        private byte m_uZ_REV;
                        private byte m_tEMP_SUB;

                        /// <summary>
                        /// Provides access to the element UZID defined in UZID_ARRAYElement
                        /// </summary>
                        public ushort UZID
                        {
                            get {
                                return this.m_uZID;
                            } 
                            
                            internal set {
this.m_uZID = value;
                            } 
                        }
                        
                        /// <summary>
                        /// Provides access to the element UZ_REV defined in UZID_ARRAYElement
                        /// </summary>
                        public byte UZ_REV
                        {
                            get {
                                return this.m_uZ_REV;
                            } 
                            
                            internal set {
this.m_uZ_REV = value;
                            } 
                        }
                        
                        /// <summary>
                        /// Provides access to the element TEMP_SUB defined in UZID_ARRAYElement
                        /// </summary>
                        public byte TEMP_SUB
                        {
                            get {
                                return this.m_tEMP_SUB;
                            } 
                            
                            internal set {
this.m_tEMP_SUB = value;
                            } 
                        }

                        /// <summary>
                        /// Method that decodes the current UZID_ARRAYElement frame using the input cursor and decoding context
                        /// </summary>
                        /// <param name="frame">dataFrame to be decoded</param>
                        /// <param name="cursor">Cursor representing the frame to be decoded</param>
                        /// <param name="context">Context for the current decoding session</param>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            this.UZID = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                            this.UZ_REV = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                            this.TEMP_SUB = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                        }
                    }
                }
            }
        }
    }
}
