using System;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("MELVEVIK", "2.0 (C#.NET)")]
public class IeUECapabilityInformation_v690ext_IEs
{
    #region [Fields]
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        { get; internal set; }
    public TagueCapabilityContainer OptionalueCapabilityContainer
        { get; internal set; }
    #endregion

    #region [Public Methods]
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        IeAsn1OptionalBitmap ieBitmapOfOptionalFlags_1 = new IeAsn1OptionalBitmap();
        ieBitmapOfOptionalFlags_1.Decode(frame, cursor, context, 1);
        this.BitmapOfOptionalFlags = ieBitmapOfOptionalFlags_1;
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            TagueCapabilityContainer ieOptionalueCapabilityContainer_1 = new TagueCapabilityContainer();
            ieOptionalueCapabilityContainer_1.Decode(frame, cursor, context);
            this.OptionalueCapabilityContainer = ieOptionalueCapabilityContainer_1;
        }
    }
    #endregion
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MELVEVIK", "2.0 (C#.NET)")]
    public class TagueCapabilityContainer
    {
        #region [Fields]
        public IeAsn1PerSemiConstrainedWholeNumber bitStringLengthueCapabilityContainer
            { get; internal set; }
        public IeUE_CapabilityContainer_IEs containing
            { get; internal set; }
        #endregion
    
        #region [Public Methods]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1PerSemiConstrainedWholeNumber iebitStringLengthueCapabilityContainer_1 = new IeAsn1PerSemiConstrainedWholeNumber();
            iebitStringLengthueCapabilityContainer_1.Decode(frame, cursor, context);
            this.bitStringLengthueCapabilityContainer = iebitStringLengthueCapabilityContainer_1;
            cursor.PushBitLimit((int)this.bitStringLengthueCapabilityContainer.value);
            try
            {
                IeUE_CapabilityContainer_IEs iecontaining_1 = new IeUE_CapabilityContainer_IEs();
                iecontaining_1.Decode(frame, cursor, context);
                this.containing = iecontaining_1;
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        #endregion
    }
}
}
