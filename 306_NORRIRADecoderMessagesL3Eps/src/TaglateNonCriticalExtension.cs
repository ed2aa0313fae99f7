using System;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    public partial class IeSystemInformationBlockType4
    {
        public partial class TagExtension
        {
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public partial class TaglateNonCriticalExtension
            {
                IeAsn1PerSemiConstrainedWholeNumber _ExtensionFieldLength0;
                /// <summary>The ExtensionFieldLength0 element</summary>
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0
                {
                    get
                    {
                        return _ExtensionFieldLength0;
                    }
                    internal set{
                        _ExtensionFieldLength0 = value;
                    }
                }
                IeAsn1PerDynamicOctetString _lateNonCriticalExtension;
                /// <summary>The lateNonCriticalExtension element</summary>
                public IeAsn1PerDynamicOctetString lateNonCriticalExtension
                {
                    get
                    {
                        return _lateNonCriticalExtension;
                    }
                    internal set{
                        _lateNonCriticalExtension = value;
                    }
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1PerSemiConstrainedWholeNumber ieAsn1PerSemiConstrainedWholeNumber = new IeAsn1PerSemiConstrainedWholeNumber();
                    ieAsn1PerSemiConstrainedWholeNumber.Decode(frame, cursor, context);
                    ExtensionFieldLength0 = ieAsn1PerSemiConstrainedWholeNumber;
                    cursor.PushBitLimit(8 * ExtensionFieldLength0.value);
                    try
                    {
                        IeAsn1PerDynamicOctetString ieAsn1PerDynamicOctetString = new IeAsn1PerDynamicOctetString();
                        ieAsn1PerDynamicOctetString.Decode(frame, cursor, context);
                        lateNonCriticalExtension = ieAsn1PerDynamicOctetString;
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
            }
        }
    }
}
