using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
    {
    
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeRAB_Info_Post
        {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}
        public IeRAB_Identity rab_Identity { get; internal set;}
        public CN_DomainIdentity cn_DomainIdentity { get; internal set;}
        public IeNAS_Synchronisation_Indicator Optionalnas_Synchronisation_Indicator { get; internal set;}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            {
            var result = new IeAsn1OptionalBitmap();
            result.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = result;
            }
            {
            var _value = new IeRAB_Identity();
            _value.Decode( frame, cursor, context );
            rab_Identity = _value;
            }
            {
            var _value = (uint)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
            cn_DomainIdentity = (CN_DomainIdentity)_value;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 )) {
                var _value = new IeNAS_Synchronisation_Indicator();
                _value.Decode( frame, cursor, context );
                Optionalnas_Synchronisation_Indicator = _value;
            }
            }
        }
    }
