namespace NORRIRA.Decoder.Messages.L3Eps {
    using System;
    using System.Text;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// <remarks>
	/// <para> 3GPP TS 36.331 - RegisteredMME elem（3GPP TS 36.331 のRegisteredMME の要素）
	/// </para>
	/// </remarks>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRegisteredMME {
        
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_mmegi;
        
        private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
        
        private IePLMN_Identity _Optionalplmn_Identity;
        
        private IeMMEC _mmec;
        
        /// <remarks>
		/// <para>オプションのフラグ</para>
		/// </remarks>
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get {
                return _BitmapOfOptionalFlags;
            }
            internal set {
                _BitmapOfOptionalFlags = value;
            }
        }
        
        public IePLMN_Identity Optionalplmn_Identity {
            get {
                return _Optionalplmn_Identity;
            }
            internal set {
                _Optionalplmn_Identity = value;
            }
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_mmegi {
            get {
                if ((this.m__BitStringArray_mmegi == null)) {
                    m__BitStringArray_mmegi = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                }
                return this.m__BitStringArray_mmegi;
            }
            internal set {
                this.m__BitStringArray_mmegi = value;
            }
        }
        
        public IeMMEC mmec {
            get {
                return _mmec;
            }
            internal set {
                _mmec = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _local_IeAsn1OptionalBitmap;
            _local_IeAsn1OptionalBitmap = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            _local_IeAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = _local_IeAsn1OptionalBitmap;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IePLMN_Identity _lcoal_IePLMN_Identity;
                _lcoal_IePLMN_Identity = new IePLMN_Identity();
                _lcoal_IePLMN_Identity.Decode(frame, cursor, context);
                Optionalplmn_Identity = _lcoal_IePLMN_Identity;
            }
            System.Collections.Generic.List<byte> _local_byteList;
            _local_byteList = new System.Collections.Generic.List<byte>(16);
            int i;
            for (i = 0; (i < 16); i = (i + 1)) {
                _local_byteList.Add(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            _BitStringArray_mmegi = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_local_byteList);
            IeMMEC _local_IeMMEC;
            _local_IeMMEC = new IeMMEC();
            _local_IeMMEC.Decode(frame, cursor, context);
            mmec = _local_IeMMEC;
        }
    }
}
