using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

// Section "6.3.1 System information blocks" subsection "SystemInformationBlockType5-v8h0-IEs" 3GPP (www.3gpp.org)

 namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// 6.3.1 System information blocks<br/>
    ///6.3.1.1      SystemInformationBlockType5<br/>
    ///IE SystemInformationBlockType5-v8h0-IEs<br/>
    ///
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSystemInformationBlockType5_v8h0_IEs
    {
        private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
        private TaginterFreqCarrierFreqList_v8h0 _OptionalinterFreqCarrierFreqList_v8h0;
        private IeSystemInformationBlockType5_v9e0_IEs _OptionalnonCriticalExtension;

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return _BitmapOfOptionalFlags; }
            internal set { _BitmapOfOptionalFlags = value; }
        }
        /// <summary>
        /// optionally have size 0, will not create a struct if there are no elements in the optional size
        /// </summary>
        public TaginterFreqCarrierFreqList_v8h0 OptionalinterFreqCarrierFreqList_v8h0
        {
            get { return _OptionalinterFreqCarrierFreqList_v8h0; }
            internal set { _OptionalinterFreqCarrierFreqList_v8h0 = value; }
        }

        public IeSystemInformationBlockType5_v9e0_IEs OptionalnonCriticalExtension
        {
            get { return _OptionalnonCriticalExtension; }
            internal set { _OptionalnonCriticalExtension = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(IeAsn1OptionalBitmapMap.SystemInformationBlockType5_v8h0_IEsOptionalinterFreqCarrierFreqList_v8h0)){
                TaginterFreqCarrierFreqList_v8h0 tmpinterFreqCarrierFreqList_v8h0 = new TaginterFreqCarrierFreqList_v8h0();tmpinterFreqCarrierFreqList_v8h0.Decode(frame, cursor, context);OptionalinterFreqCarrierFreqList_v8h0 = tmpinterFreqCarrierFreqList_v8h0;}
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(IeAsn1OptionalBitmapMap.SystemInformationBlockType5_v8h0_IEsOptionalnonCriticalExtension)){
                IeSystemInformationBlockType5_v9e0_IEs tmpIeSystemInformationBlockType5_v9e0_IEs = new IeSystemInformationBlockType5_v9e0_IEs();tmpIeSystemInformationBlockType5_v9e0_IEs.Decode(frame, cursor, context);OptionalnonCriticalExtension = tmpIeSystemInformationBlockType5_v9e0_IEs;}
        }

        // Section "6.3.1 System information blocks" subsection "SystemInformationBlockType5-v8h0-IEs'S'interFreqCarrierFreqList-v8h0" 3GPP (www.3gpp.org)

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TaginterFreqCarrierFreqList_v8h0
        {
            private ReadOnlyCollection<IeInterFreqCarrierFreqInfo_v8h0> m__sequence_1;
            private byte m__sequence_1_size;

            /// <summary>
            /// used for the OF-field
            /// </summary>
            public byte _sequence_1_size
            {
                get { return m__sequence_1_size; }
                internal set { m__sequence_1_size = value; }
            }

            public ReadOnlyCollection<IeInterFreqCarrierFreqInfo_v8h0> _sequence_1
            {
                get { if (m__sequence_1 == null){ m__sequence_1 = new ReadOnlyCollection<IeInterFreqCarrierFreqInfo_v8h0>(new List<IeInterFreqCarrierFreqInfo_v8h0>());}return m__sequence_1;}
                internal set { m__sequence_1 = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);var capacity_0 = _sequence_1_size < 8LU ? _sequence_1_size : 8;var tmp_sequence_1 = new List<IeInterFreqCarrierFreqInfo_v8h0>(capacity_0);int _sequence_1i = 0;while (_sequence_1i < _sequence_1_size && _sequence_1i < 8){
                    IeInterFreqCarrierFreqInfo_v8h0 item = new IeInterFreqCarrierFreqInfo_v8h0();item.Decode(frame, cursor, context);tmp_sequence_1.Add(item);
                    _sequence_1i++;}_sequence_1 = new ReadOnlyCollection<IeInterFreqCarrierFreqInfo_v8h0>(tmp_sequence_1);}
        }
    }
}
