using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Core;
namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSystemInformationBlockType6_v8h0_IEs
    {
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagcarrierFreqListUTRA_FDD_v8h0
        {
            private
                System.Collections.ObjectModel.ReadOnlyCollection<
                    IeCarrierFreqInfoUTRA_FDD_v8h0>
                    m__sequence_1;
            public byte _sequence_1_size
            {
                get;
                internal set;
            }
            public System.Collections.ObjectModel.ReadOnlyCollection<
                IeCarrierFreqInfoUTRA_FDD_v8h0>
                _sequence_1
            {
                get 
                {
                    if ( m__sequence_1 == null )
                    {
                        m__sequence_1 =
                        new System.Collections.ObjectModel.ReadOnlyCollection<
                            IeCarrierFreqInfoUTRA_FDD_v8h0>
                                ( new System.Collections.Generic.List<IeCarrierFreqInfoUTRA_FDD_v8h0>() );
                    }
                    return m__sequence_1;
                }
                internal set
                {
                    m__sequence_1 = value;
                }
            }
            public void Decode(
                NORRIRA.DataModel.DataFrame frame,
                NORRIRA.DataModel.Cursor cursor,
                NORRIRA.Decoder.Framework.DecoderContext context)
            {
                _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 4 ) + 1);
                List<IeCarrierFreqInfoUTRA_FDD_v8h0> _sequence_1_Inst;
                int _sequence_1_size_tmp = 16;
                if ( (ulong)_sequence_1_size <= 16 ) _sequence_1_size_tmp = _sequence_1_size;
                _sequence_1_Inst = new System.Collections.Generic.List<IeCarrierFreqInfoUTRA_FDD_v8h0>( _sequence_1_size_tmp );
                for ( int count = 0; count < 16 && count < _sequence_1_size; count++ )
                {
                    IeCarrierFreqInfoUTRA_FDD_v8h0 item = new IeCarrierFreqInfoUTRA_FDD_v8h0();
                    item.Decode( frame, cursor, context);
                    _sequence_1_Inst.Add( item );
                }
                _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<
                    IeCarrierFreqInfoUTRA_FDD_v8h0>
                        ( _sequence_1_Inst );
            }
        }
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagnonCriticalExtension
        {
            public void Decode(
                NORRIRA.DataModel.DataFrame frame,
                NORRIRA.DataModel.Cursor cursor,
                NORRIRA.Decoder.Framework.DecoderContext context)
            {
            }
        }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        public IeSystemInformationBlockType6_v8h0_IEs.TagcarrierFreqListUTRA_FDD_v8h0 OptionalcarrierFreqListUTRA_FDD_v8h0
        {
            get;
            internal set;
        }
        public IeSystemInformationBlockType6_v8h0_IEs.TagnonCriticalExtension OptionalnonCriticalExtension
        {
            get;
            internal set;
        }
        public void Decode(
            NORRIRA.DataModel.DataFrame frame,
            NORRIRA.DataModel.Cursor cursor,
            NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags_mod = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_mod.Decode( frame, cursor, context, 2);
            BitmapOfOptionalFlags = BitmapOfOptionalFlags_mod;
            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ) )
            {
                IeSystemInformationBlockType6_v8h0_IEs.TagcarrierFreqListUTRA_FDD_v8h0 OptionalcarrierFreqListUTRA_FDD_v8h0_mod = new IeSystemInformationBlockType6_v8h0_IEs.TagcarrierFreqListUTRA_FDD_v8h0();
                OptionalcarrierFreqListUTRA_FDD_v8h0_mod.Decode( frame, cursor, context);
                OptionalcarrierFreqListUTRA_FDD_v8h0 = OptionalcarrierFreqListUTRA_FDD_v8h0_mod;
            }
            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 1 ) )
            {
                IeSystemInformationBlockType6_v8h0_IEs.TagnonCriticalExtension OptionalnonCriticalExtension_mod = new IeSystemInformationBlockType6_v8h0_IEs.TagnonCriticalExtension();
                OptionalnonCriticalExtension_mod.Decode( frame, cursor, context);
                OptionalnonCriticalExtension = OptionalnonCriticalExtension_mod;
            }
        }
    }
}
