using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [Serializable]
    public class IeDomainSpecificAccessRestriction_v670ext
    {
        public byte _choice_2 { get; internal set; }
        public TagnoRestriction OptionalnoRestriction { get; internal set; }
        public Tagrestriction Optionalrestriction { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch((int)_choice_2)
            {
                case 0:
                    var noRestriction = new TagnoRestriction();
                    noRestriction.Decode(frame, cursor, context);
                    OptionalnoRestriction = noRestriction;
                break;

                case 1:
                    var restriction = new Tagrestriction();
                    restriction.Decode(frame, cursor, context);
                    Optionalrestriction = restriction;
                break;
            }
        }
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        [Serializable]
        public class TagnoRestriction
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        [Serializable]
        public class Tagrestriction
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsrestriction { get; internal set; }
            public IeAccessClassBarredList OptionaldomainSpecficAccessClassBarredList { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                BitmapOfOptionalFlagsrestriction = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsrestriction.Decode(frame, cursor, context, 1);
                if(BitmapOfOptionalFlagsrestriction.BitFlagIsValidAndEnabled(0))
                {
                    var domainSpecficAccessClassBarredList = new IeAccessClassBarredList();
                    domainSpecficAccessClassBarredList.Decode(frame, cursor, context);
                    OptionaldomainSpecficAccessClassBarredList = domainSpecficAccessClassBarredList;
                }
            }
        }
    }
}
