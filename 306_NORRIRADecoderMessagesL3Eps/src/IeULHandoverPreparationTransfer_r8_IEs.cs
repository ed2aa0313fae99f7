using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps {
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeULHandoverPreparationTransfer_r8_IEs {
        
        IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;

        CDMA2000_Type m_cdma2000_Type;

        Tagmeid m_Optionalmeid;

        IeDedicatedInfoCDMA2000 m_dedicatedInfo;

        IeULHandoverPreparationTransfer_v8a0_IEs m_OptionalnonCriticalExtension;

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get {
                return this.m_BitmapOfOptionalFlags;
            }

            internal set {
                this.m_BitmapOfOptionalFlags = value;
            }
        }
        
        public CDMA2000_Type cdma2000_Type {
            get {
                return this.m_cdma2000_Type;
            }

            internal set {
                this.m_cdma2000_Type = value;
            }
        }
        
        public Tagmeid Optionalmeid {
            get {
                return this.m_Optionalmeid;
            }

            internal set {
                this.m_Optionalmeid = value;
            }
        }
        
        public IeDedicatedInfoCDMA2000 dedicatedInfo {
            get {
                return this.m_dedicatedInfo;
            }

            internal set {
                this.m_dedicatedInfo = value;
            }
        }
        
        public IeULHandoverPreparationTransfer_v8a0_IEs OptionalnonCriticalExtension {
            get {
                return this.m_OptionalnonCriticalExtension;
            }

            internal set {
                this.m_OptionalnonCriticalExtension = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitmap;
            int typeValue = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.cdma2000_Type = ((CDMA2000_Type)(typeValue));
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeULHandoverPreparationTransfer_r8_IEs.Tagmeid meid = new IeULHandoverPreparationTransfer_r8_IEs.Tagmeid();
                meid.Decode(frame, cursor, context);
                this.Optionalmeid = meid;
            }
            IeDedicatedInfoCDMA2000 dedicatedInfoValue = new IeDedicatedInfoCDMA2000();
            dedicatedInfoValue.Decode(frame, cursor, context);
            this.dedicatedInfo = dedicatedInfoValue;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IeULHandoverPreparationTransfer_v8a0_IEs nonCriticalExtension = new IeULHandoverPreparationTransfer_v8a0_IEs();
                nonCriticalExtension.Decode(frame, cursor, context);
                this.OptionalnonCriticalExtension = nonCriticalExtension;
            }
        }
        
        [System.Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagmeid {
            
            ReadOnlyCollection<byte> m__BitStringArray_meid;
            
            public ReadOnlyCollection<byte> _BitStringArray_meid {
                get {
                    if ((this.m__BitStringArray_meid == null)) {
                        this.m__BitStringArray_meid = new ReadOnlyCollection<byte>(new List<byte>());
                    }
                    return this.m__BitStringArray_meid;
                }

                internal set {
                    this.m__BitStringArray_meid = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                List<byte> bits = new List<byte>(56);
                for (int index = 0; (index < 56); index = (index + 1)) {
                    bits.Add(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
                }
                this._BitStringArray_meid = new ReadOnlyCollection<byte>(bits);
            }
        }
    }
}
