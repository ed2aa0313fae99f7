using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePredefinedConfigIdentityAndValueTag
    {

        public IePredefinedConfigIdentity predefinedConfigIdentity { get; internal set;  }
        public IePredefinedConfigValueTag predefinedConfigValueTag { get; internal set;  }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IePredefinedConfigIdentity __predefinedConfigIdentity = new IePredefinedConfigIdentity();
            __predefinedConfigIdentity.Decode(frame, cursor, context);
            predefinedConfigIdentity = __predefinedConfigIdentity;

            IePredefinedConfigValueTag __predefinedConfigValueTag = new IePredefinedConfigValueTag();
            __predefinedConfigValueTag.Decode(frame, cursor, context);
            predefinedConfigValueTag = __predefinedConfigValueTag;
        }
    }
}
