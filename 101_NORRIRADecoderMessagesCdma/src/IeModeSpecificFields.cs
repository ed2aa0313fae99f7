using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma {
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [Serializable()]
    public class IeModeSpecificFields {
    
        private TagSEARCH_MODE_0000 m_optionalSEARCH_MODE_0000;
    
        private TagSEARCH_MODE_0001 m_optionalSEARCH_MODE_0001;
    
        private TagSEARCH_MODE_0010 m_optionalSEARCH_MODE_0010;
    
        public TagSEARCH_MODE_0000 OptionalSEARCH_MODE_0000 {
            get {
                return m_optionalSEARCH_MODE_0000;
            }
            internal set {
                m_optionalSEARCH_MODE_0000 = value;
            }
        }
    
        public TagSEARCH_MODE_0001 OptionalSEARCH_MODE_0001 {
            get {
                return m_optionalSEARCH_MODE_0001;
            }
            internal set {
                m_optionalSEARCH_MODE_0001 = value;
            }
        }
    
        public TagSEARCH_MODE_0010 OptionalSEARCH_MODE_0010 {
            get {
                return m_optionalSEARCH_MODE_0010;
            }
            internal set {
                m_optionalSEARCH_MODE_0010 = value;
            }
        }
    
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context,   byte SEARCH_MODE , byte MODE_SPECIFIC_LEN ) {
            cursor.PushBitLimit(MODE_SPECIFIC_LEN * 8);
            try {
                switch ( SEARCH_MODE ) {
                    case 0:
                    TagSEARCH_MODE_0000 current = new TagSEARCH_MODE_0000();
                    current.Decode(frame,cursor,context);
                    OptionalSEARCH_MODE_0000 = current;
                    break;
                    case 1:
                    TagSEARCH_MODE_0001 current1 = new TagSEARCH_MODE_0001();
                    current1.Decode(frame,cursor,context);
                    OptionalSEARCH_MODE_0001 = current1;
                    break;
                    case 2:
                    TagSEARCH_MODE_0010 current2 = new TagSEARCH_MODE_0010();
                    current2.Decode(frame,cursor,context);
                    OptionalSEARCH_MODE_0010 = current2;
                    break;
                }//switch
            } finally {
                //Exit limited cursor here
                cursor.PopBitLimit();
            }//try/finally
        }
    
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        [Serializable()]
        public class TagSEARCH_MODE_0000 {
    
            private byte m_bAND_CLASS;
    
            private ushort m_cDMA_FREQ;
    
            private byte m_sF_TOTAL_EC_THRESH;
    
            private byte m_sF_TOTAL_EC_IO_THRESH;
    
            private byte m_dIFF_RX_PWR_THRESH;
    
            private byte m_mIN_TOTAL_PILOT_EC_IO;
    
            private byte m_cF_T_ADD;
    
            private byte m_tF_WAIT_TIME;
    
            private byte m_cF_PILOT_INC;
    
            private byte m_cF_SRCH_WIN_N;
    
            private byte m_cF_SRCH_WIN_R;
    
            private byte m_rESERVED_2;
    
            private byte m_pILOT_UPDATE;
    
            private TagINCL_PILOT_UPDATE m_optionalINCL_PILOT_UPDATE;
    
            public byte BAND_CLASS {
                get {
                    return m_bAND_CLASS;
                }
                internal set {
                    m_bAND_CLASS = value;
                }
            }
    
            public ushort CDMA_FREQ {
                get {
                    return m_cDMA_FREQ;
                }
                internal set {
                    m_cDMA_FREQ = value;
                }
            }
    
            public byte SF_TOTAL_EC_THRESH {
                get {
                    return m_sF_TOTAL_EC_THRESH;
                }
                internal set {
                    m_sF_TOTAL_EC_THRESH = value;
                }
            }
    
            public byte SF_TOTAL_EC_IO_THRESH {
                get {
                    return m_sF_TOTAL_EC_IO_THRESH;
                }
                internal set {
                    m_sF_TOTAL_EC_IO_THRESH = value;
                }
            }
    
            public byte DIFF_RX_PWR_THRESH {
                get {
                    return m_dIFF_RX_PWR_THRESH;
                }
                internal set {
                    m_dIFF_RX_PWR_THRESH = value;
                }
            }
    
            public byte MIN_TOTAL_PILOT_EC_IO {
                get {
                    return m_mIN_TOTAL_PILOT_EC_IO;
                }
                internal set {
                    m_mIN_TOTAL_PILOT_EC_IO = value;
                }
            }
    
            public byte CF_T_ADD {
                get {
                    return m_cF_T_ADD;
                }
                internal set {
                    m_cF_T_ADD = value;
                }
            }
    
            public byte TF_WAIT_TIME {
                get {
                    return m_tF_WAIT_TIME;
                }
                internal set {
                    m_tF_WAIT_TIME = value;
                }
            }
    
            public byte CF_PILOT_INC {
                get {
                    return m_cF_PILOT_INC;
                }
                internal set {
                    m_cF_PILOT_INC = value;
                }
            }
    
            public byte CF_SRCH_WIN_N {
                get {
                    return m_cF_SRCH_WIN_N;
                }
                internal set {
                    m_cF_SRCH_WIN_N = value;
                }
            }
    
            public byte CF_SRCH_WIN_R {
                get {
                    return m_cF_SRCH_WIN_R;
                }
                internal set {
                    m_cF_SRCH_WIN_R = value;
                }
            }
    
            public byte RESERVED_2 {
                get {
                    return m_rESERVED_2;
                }
                internal set {
                    m_rESERVED_2 = value;
                }
            }
    
            public byte PILOT_UPDATE {
                get {
                    return m_pILOT_UPDATE;
                }
                internal set {
                    m_pILOT_UPDATE = value;
                }
            }
    
            public TagINCL_PILOT_UPDATE OptionalINCL_PILOT_UPDATE {
                get {
                    return m_optionalINCL_PILOT_UPDATE;
                }
                internal set {
                    m_optionalINCL_PILOT_UPDATE = value;
                }
            }
    
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                BAND_CLASS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,5);
                CDMA_FREQ = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,11);
                SF_TOTAL_EC_THRESH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,5);
                SF_TOTAL_EC_IO_THRESH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,5);
                DIFF_RX_PWR_THRESH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,5);
                MIN_TOTAL_PILOT_EC_IO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,5);
                CF_T_ADD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,6);
                TF_WAIT_TIME = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,4);
                CF_PILOT_INC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,4);
                CF_SRCH_WIN_N = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,4);
                CF_SRCH_WIN_R = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,4);
                RESERVED_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,5);
                PILOT_UPDATE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                if ( PILOT_UPDATE == 1 ) {
                    TagINCL_PILOT_UPDATE current = new TagINCL_PILOT_UPDATE();
                    current.Decode(frame,cursor,context);
                    OptionalINCL_PILOT_UPDATE = current;
                }//if
            }
        
            [GeneratedCode("EMPSL","2.0 (C#.NET)")]
            [Serializable()]
            public class TagINCL_PILOT_UPDATE {
        
                private ReadOnlyCollection<NUM_PILOTS_ARRAYElement> m_nUM_PILOTS_ARRAY;
        
                private ReadOnlyCollection<NUM_PILOTS_ARRAY_2Element> m_nUM_PILOTS_ARRAY_2;
        
                private byte m_nUM_PILOTS;
        
                private byte m_cF_NGHBR_SRCH_MODE;
        
                private byte m_cF_SRCH_OFFSET_INCL;
        
                public byte NUM_PILOTS {
                    get {
                        return m_nUM_PILOTS;
                    }
                    internal set {
                        m_nUM_PILOTS = value;
                    }
                }
        
                public byte CF_NGHBR_SRCH_MODE {
                    get {
                        return m_cF_NGHBR_SRCH_MODE;
                    }
                    internal set {
                        m_cF_NGHBR_SRCH_MODE = value;
                    }
                }
        
                public ReadOnlyCollection<NUM_PILOTS_ARRAYElement> NUM_PILOTS_ARRAY {
                    get {
                        if ((m_nUM_PILOTS_ARRAY == null)) {
                            m_nUM_PILOTS_ARRAY = new ReadOnlyCollection<NUM_PILOTS_ARRAYElement>(new List<NUM_PILOTS_ARRAYElement>());
                        }
                        return m_nUM_PILOTS_ARRAY;
                    }
                    internal set {
                        m_nUM_PILOTS_ARRAY = value;
                    }
                }
        
                public byte CF_SRCH_OFFSET_INCL {
                    get {
                        return m_cF_SRCH_OFFSET_INCL;
                    }
                    internal set {
                        m_cF_SRCH_OFFSET_INCL = value;
                    }
                }
        
                public ReadOnlyCollection<NUM_PILOTS_ARRAY_2Element> NUM_PILOTS_ARRAY_2 {
                    get {
                        if ((m_nUM_PILOTS_ARRAY_2 == null)) {
                            m_nUM_PILOTS_ARRAY_2 = new ReadOnlyCollection<NUM_PILOTS_ARRAY_2Element>(new List<NUM_PILOTS_ARRAY_2Element>());
                        }
                        return m_nUM_PILOTS_ARRAY_2;
                    }
                    internal set {
                        m_nUM_PILOTS_ARRAY_2 = value;
                    }
                }
        
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    NUM_PILOTS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,6);
                    CF_NGHBR_SRCH_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2);
                    int num;
                    if ( NUM_PILOTS > 64 ) {
                        num = 64;
                    }else {
                        num = NUM_PILOTS;
                    }//if
                    List<NUM_PILOTS_ARRAYElement> listNUM_PILOTS_ARRAY = new List<NUM_PILOTS_ARRAYElement>(num);
                    for (int m=0; ( ( m < 64 )                     && ( m < NUM_PILOTS ) ); m =  (m + 1) ) {
                        NUM_PILOTS_ARRAYElement current = new NUM_PILOTS_ARRAYElement();
                        current.Decode(frame,cursor,context,CF_NGHBR_SRCH_MODE);
                        listNUM_PILOTS_ARRAY.Add(current);
                    }
                    NUM_PILOTS_ARRAY = new ReadOnlyCollection<NUM_PILOTS_ARRAYElement>(listNUM_PILOTS_ARRAY);
                    CF_SRCH_OFFSET_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                    int num2;
                    if ( NUM_PILOTS > 64 ) {
                        num2 = 64;
                    }else {
                        num2 = NUM_PILOTS;
                    }//if
                    List<NUM_PILOTS_ARRAY_2Element> listNUM_PILOTS_ARRAY_2 = new List<NUM_PILOTS_ARRAY_2Element>(num2);
                    for (int j=0; ( ( j < 64 )                     && ( j < NUM_PILOTS ) ); j =  (j + 1) ) {
                        NUM_PILOTS_ARRAY_2Element current1 = new NUM_PILOTS_ARRAY_2Element();
                        current1.Decode(frame,cursor,context,CF_SRCH_OFFSET_INCL);
                        listNUM_PILOTS_ARRAY_2.Add(current1);
                    }
                    NUM_PILOTS_ARRAY_2 = new ReadOnlyCollection<NUM_PILOTS_ARRAY_2Element>(listNUM_PILOTS_ARRAY_2);
                }
        
                [GeneratedCode("EMPSL","2.0 (C#.NET)")]
                [Serializable()]
                public class NUM_PILOTS_ARRAYElement {
            
                    private ushort m_nGHBR_PN;
            
                    private byte m_sEARCH_SET;
            
                    private TagCF_NGHBR_SRCH_MODE_01_or_11 m_optionalCF_NGHBR_SRCH_MODE_01_or_11;
            
                    private TagCF_NGHBR_SRCH_MODE_10_or_11 m_optionalCF_NGHBR_SRCH_MODE_10_or_11;
            
                    public ushort NGHBR_PN {
                        get {
                            return m_nGHBR_PN;
                        }
                        internal set {
                            m_nGHBR_PN = value;
                        }
                    }
            
                    public byte SEARCH_SET {
                        get {
                            return m_sEARCH_SET;
                        }
                        internal set {
                            m_sEARCH_SET = value;
                        }
                    }
            
                    public TagCF_NGHBR_SRCH_MODE_01_or_11 OptionalCF_NGHBR_SRCH_MODE_01_or_11 {
                        get {
                            return m_optionalCF_NGHBR_SRCH_MODE_01_or_11;
                        }
                        internal set {
                            m_optionalCF_NGHBR_SRCH_MODE_01_or_11 = value;
                        }
                    }
            
                    public TagCF_NGHBR_SRCH_MODE_10_or_11 OptionalCF_NGHBR_SRCH_MODE_10_or_11 {
                        get {
                            return m_optionalCF_NGHBR_SRCH_MODE_10_or_11;
                        }
                        internal set {
                            m_optionalCF_NGHBR_SRCH_MODE_10_or_11 = value;
                        }
                    }
            
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context,   byte CF_NGHBR_SRCH_MODE ) {
                        NGHBR_PN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,9);
                        SEARCH_SET = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                        if ( ( CF_NGHBR_SRCH_MODE == 1 ) 
                                    || ( CF_NGHBR_SRCH_MODE == 3 ) ) {
                            TagCF_NGHBR_SRCH_MODE_01_or_11 current = new TagCF_NGHBR_SRCH_MODE_01_or_11();
                            current.Decode(frame,cursor,context);
                            OptionalCF_NGHBR_SRCH_MODE_01_or_11 = current;
                        }//if
                        if ( ( CF_NGHBR_SRCH_MODE == 2 ) 
                                    || ( CF_NGHBR_SRCH_MODE == 3 ) ) {
                            TagCF_NGHBR_SRCH_MODE_10_or_11 current1 = new TagCF_NGHBR_SRCH_MODE_10_or_11();
                            current1.Decode(frame,cursor,context);
                            OptionalCF_NGHBR_SRCH_MODE_10_or_11 = current1;
                        }//if
                    }
            
                    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
                    [Serializable()]
                    public class TagCF_NGHBR_SRCH_MODE_01_or_11 {
                
                        private byte m_sEARCH_PRIORITY;
                
                        public byte SEARCH_PRIORITY {
                            get {
                                return m_sEARCH_PRIORITY;
                            }
                            internal set {
                                m_sEARCH_PRIORITY = value;
                            }
                        }
                
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                            SEARCH_PRIORITY = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2);
                        }//Decode
                    }// TagCF_NGHBR_SRCH_MODE_01_or_11
            
                    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
                    [Serializable()]
                    public class TagCF_NGHBR_SRCH_MODE_10_or_11 {
                
                        private byte m_sRCH_WIN_NGHBR;
                
                        public byte SRCH_WIN_NGHBR {
                            get {
                                return m_sRCH_WIN_NGHBR;
                            }
                            internal set {
                                m_sRCH_WIN_NGHBR = value;
                            }
                        }
                
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                            SRCH_WIN_NGHBR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,4);
                        }//Decode
                    }// TagCF_NGHBR_SRCH_MODE_10_or_11
                    
                    
                }// NUM_PILOTS_ARRAYElement
        
                [GeneratedCode("EMPSL","2.0 (C#.NET)")]
                [Serializable()]
                public class NUM_PILOTS_ARRAY_2Element {
            
                    private byte m_aDD_PILOT_REC_INCL;
            
                    private TagINCL_ADD_PILOT_REC_INCL m_optionalINCL_ADD_PILOT_REC_INCL;
            
                    private TagINCL_CF_SRCH_OFFSET_INCL m_optionalINCL_CF_SRCH_OFFSET_INCL;
            
                    public byte ADD_PILOT_REC_INCL {
                        get {
                            return m_aDD_PILOT_REC_INCL;
                        }
                        internal set {
                            m_aDD_PILOT_REC_INCL = value;
                        }
                    }
            
                    public TagINCL_ADD_PILOT_REC_INCL OptionalINCL_ADD_PILOT_REC_INCL {
                        get {
                            return m_optionalINCL_ADD_PILOT_REC_INCL;
                        }
                        internal set {
                            m_optionalINCL_ADD_PILOT_REC_INCL = value;
                        }
                    }
            
                    public TagINCL_CF_SRCH_OFFSET_INCL OptionalINCL_CF_SRCH_OFFSET_INCL {
                        get {
                            return m_optionalINCL_CF_SRCH_OFFSET_INCL;
                        }
                        internal set {
                            m_optionalINCL_CF_SRCH_OFFSET_INCL = value;
                        }
                    }
            
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context,   byte CF_SRCH_OFFSET_INCL ) {
                        ADD_PILOT_REC_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                        if ( ADD_PILOT_REC_INCL == 1 ) {
                            TagINCL_ADD_PILOT_REC_INCL current = new TagINCL_ADD_PILOT_REC_INCL();
                            current.Decode(frame,cursor,context);
                            OptionalINCL_ADD_PILOT_REC_INCL = current;
                        }//if
                        if ( CF_SRCH_OFFSET_INCL == 1 ) {
                            TagINCL_CF_SRCH_OFFSET_INCL current1 = new TagINCL_CF_SRCH_OFFSET_INCL();
                            current1.Decode(frame,cursor,context);
                            OptionalINCL_CF_SRCH_OFFSET_INCL = current1;
                        }//if
                    }
            
                    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
                    [Serializable()]
                    public class TagINCL_ADD_PILOT_REC_INCL {
                
                        private byte m_nGHBR_PILOT_REC_TYPE;
                
                        private byte m_rECORD_LEN;
                
                        private IeNGHBR_TypeSpecificFields m_nGHBR_TypeSpecificFields;
                
                        public byte NGHBR_PILOT_REC_TYPE {
                            get {
                                return m_nGHBR_PILOT_REC_TYPE;
                            }
                            internal set {
                                m_nGHBR_PILOT_REC_TYPE = value;
                            }
                        }
                
                        public byte RECORD_LEN {
                            get {
                                return m_rECORD_LEN;
                            }
                            internal set {
                                m_rECORD_LEN = value;
                            }
                        }
                
                        public IeNGHBR_TypeSpecificFields NGHBR_TypeSpecificFields {
                            get {
                                return m_nGHBR_TypeSpecificFields;
                            }
                            internal set {
                                m_nGHBR_TypeSpecificFields = value;
                            }
                        }
                
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                            NGHBR_PILOT_REC_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,3);
                            RECORD_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,3);
                            IeNGHBR_TypeSpecificFields current = new IeNGHBR_TypeSpecificFields();
                            current.Decode(frame,cursor,context,NGHBR_PILOT_REC_TYPE,RECORD_LEN);
                            NGHBR_TypeSpecificFields = current;
                        }
                    }// TagINCL_ADD_PILOT_REC_INCL
            
                    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
                    [Serializable()]
                    public class TagINCL_CF_SRCH_OFFSET_INCL {
                
                        private byte m_sRCH_OFFSET_NGHBR;
                
                        public byte SRCH_OFFSET_NGHBR {
                            get {
                                return m_sRCH_OFFSET_NGHBR;
                            }
                            internal set {
                                m_sRCH_OFFSET_NGHBR = value;
                            }
                        }
                
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                            SRCH_OFFSET_NGHBR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,3);
                        }
                    }// TagINCL_CF_SRCH_OFFSET_INCL
                    
                    
                }// NUM_PILOTS_ARRAY_2Element
                
                
            }// TagINCL_PILOT_UPDATE
            
            
        }// TagSEARCH_MODE_0000
        
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        [Serializable()]
        public class TagSEARCH_MODE_0001 {
    
            private ReadOnlyCollection<ushort> m_nUM_ANALOG_FREQS_ARRAY;
    
            private byte m_bAND_CLASS;
    
            private byte m_sF_TOTAL_EC_THRESH;
    
            private byte m_sF_TOTAL_EC_IO_THRESH;
    
            private byte m_rESERVED_4;
    
            private byte m_nUM_ANALOG_FREQS;
    
            public byte BAND_CLASS {
                get {
                    return m_bAND_CLASS;
                }
                internal set {
                    m_bAND_CLASS = value;
                }
            }
    
            public byte SF_TOTAL_EC_THRESH {
                get {
                    return m_sF_TOTAL_EC_THRESH;
                }
                internal set {
                    m_sF_TOTAL_EC_THRESH = value;
                }
            }
    
            public byte SF_TOTAL_EC_IO_THRESH {
                get {
                    return m_sF_TOTAL_EC_IO_THRESH;
                }
                internal set {
                    m_sF_TOTAL_EC_IO_THRESH = value;
                }
            }
    
            public byte RESERVED_4 {
                get {
                    return m_rESERVED_4;
                }
                internal set {
                    m_rESERVED_4 = value;
                }
            }
    
            public byte NUM_ANALOG_FREQS {
                get {
                    return m_nUM_ANALOG_FREQS;
                }
                internal set {
                    m_nUM_ANALOG_FREQS = value;
                }
            }
    
            public ReadOnlyCollection<ushort> NUM_ANALOG_FREQS_ARRAY {
                get {
                    if ((m_nUM_ANALOG_FREQS_ARRAY == null)) {
                        m_nUM_ANALOG_FREQS_ARRAY = new ReadOnlyCollection<ushort>(new List<ushort>());
                    }
                    return m_nUM_ANALOG_FREQS_ARRAY;
                }
                internal set {
                    m_nUM_ANALOG_FREQS_ARRAY = value;
                }
            }
    
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                BAND_CLASS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,5);
                SF_TOTAL_EC_THRESH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,5);
                SF_TOTAL_EC_IO_THRESH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,5);
                RESERVED_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,6);
                NUM_ANALOG_FREQS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,3);
                int num;
                if ( NUM_ANALOG_FREQS > 8 ) {
                    num = 8;
                }else {
                    num = NUM_ANALOG_FREQS;
                }//if
                List<ushort> listNUM_ANALOG_FREQS_ARRAY = new List<ushort>(num);
                for (int i=0; ( ( i < 8 )                 && ( i < NUM_ANALOG_FREQS ) ); i =  (i + 1) ) {
                    listNUM_ANALOG_FREQS_ARRAY.Add((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,11));
                }
                NUM_ANALOG_FREQS_ARRAY = new ReadOnlyCollection<ushort>(listNUM_ANALOG_FREQS_ARRAY);
            }
        }// TagSEARCH_MODE_0001
        
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        [Serializable()]
        public class TagSEARCH_MODE_0010 {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            }
        }// TagSEARCH_MODE_0010
    }//IeModeSpecificFields
}//namespace
