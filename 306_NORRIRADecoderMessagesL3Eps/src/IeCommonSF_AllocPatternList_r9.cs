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
    public class IeCommonSF_AllocPatternList_r9
    {
        private
            System.Collections.ObjectModel.ReadOnlyCollection<
                IeMBSFN_SubframeConfig>
                m__sequence_1;
        public byte _sequence_1_size
        {
            get;
            internal set;
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<
            IeMBSFN_SubframeConfig>
            _sequence_1
        {
            get 
            {
                if ( m__sequence_1 == null )
                {
                    m__sequence_1 =
                    new System.Collections.ObjectModel.ReadOnlyCollection<
                        IeMBSFN_SubframeConfig>
                            ( new System.Collections.Generic.List<IeMBSFN_SubframeConfig>() );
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
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 3 ) + 1);
            List<IeMBSFN_SubframeConfig> _sequence_1_Inst;
            int _sequence_1_size_tmp = 8;
            if ( (ulong)_sequence_1_size <= 8 ) _sequence_1_size_tmp = _sequence_1_size;
            _sequence_1_Inst = new System.Collections.Generic.List<IeMBSFN_SubframeConfig>( _sequence_1_size_tmp );
            for ( int count = 0; count < 8 && count < _sequence_1_size; count++ )
            {
                IeMBSFN_SubframeConfig item = new IeMBSFN_SubframeConfig();
                item.Decode( frame, cursor, context);
                _sequence_1_Inst.Add( item );
            }
            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<
                IeMBSFN_SubframeConfig>
                    ( _sequence_1_Inst );
        }
        public IeCommonSF_AllocPatternList_r9()
        {

        }
    }
}
