using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeHandoverFromEUTRAPreparationRequest_v1020_IEs
    {
        IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return _BitmapOfOptionalFlags; }
            internal set { _BitmapOfOptionalFlags = value; }
        }
        IeDummyIE _OptionaldualRxTxRedirectIndicator_r10;
        public IeDummyIE OptionaldualRxTxRedirectIndicator_r10
        {
            get { return _OptionaldualRxTxRedirectIndicator_r10; }
            internal set { _OptionaldualRxTxRedirectIndicator_r10 = value; }
        }
        IeCarrierFreqCDMA2000 _OptionalredirectCarrierCDMA2000_1XRTT_r10;
        public IeCarrierFreqCDMA2000 OptionalredirectCarrierCDMA2000_1XRTT_r10
        {
            get { return _OptionalredirectCarrierCDMA2000_1XRTT_r10; }
            internal set { _OptionalredirectCarrierCDMA2000_1XRTT_r10 = value; }
        }
        TagnonCriticalExtension _OptionalnonCriticalExtension;
        public TagnonCriticalExtension OptionalnonCriticalExtension
        {
            get { return _OptionalnonCriticalExtension; }
            internal set { _OptionalnonCriticalExtension = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDummyIE optionaldualRxTxRedirectIndicator_r10 = new IeDummyIE();
                optionaldualRxTxRedirectIndicator_r10.Decode(frame, cursor, context);
                OptionaldualRxTxRedirectIndicator_r10 = optionaldualRxTxRedirectIndicator_r10;
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCarrierFreqCDMA2000 optionalredirectCarrierCDMA2000_1XRTT_r10 = new IeCarrierFreqCDMA2000();
                optionalredirectCarrierCDMA2000_1XRTT_r10.Decode(frame, cursor, context);
                OptionalredirectCarrierCDMA2000_1XRTT_r10 = optionalredirectCarrierCDMA2000_1XRTT_r10;
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                TagnonCriticalExtension optionalnonCriticalExtension = new TagnonCriticalExtension();
                optionalnonCriticalExtension.Decode(frame, cursor, context);
                OptionalnonCriticalExtension = optionalnonCriticalExtension;
            }
        }
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagnonCriticalExtension
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }
}
