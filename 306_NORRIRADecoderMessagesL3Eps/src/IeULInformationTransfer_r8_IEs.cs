using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// Generated class for sequence
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeULInformationTransfer_r8_IEs
    {
        /// <summary>
        /// Gets or sets a IeAsn1OptionalBitmap
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary>
        /// Gets or sets a byte
        /// </summary>
        public byte _choice_2 { get; internal set; }

        /// <summary>
        /// Gets or sets a Optional IeDedicatedInfoNAS
        /// </summary>
        public IeDedicatedInfoNAS OptionaldedicatedInfoNAS { get; internal set; }

        /// <summary>
        /// Gets or sets a Optional IeDedicatedInfoCDMA2000
        /// </summary>
        public IeDedicatedInfoCDMA2000 OptionaldedicatedInfoCDMA2000_1XRTT { get; internal set; }

        /// <summary>
        /// Gets or sets a Optional IeDedicatedInfoCDMA2000
        /// </summary>
        public IeDedicatedInfoCDMA2000 OptionaldedicatedInfoCDMA2000_HRPD { get; internal set; }

        /// <summary>
        /// Gets or sets a Optional IeULInformationTransfer_v8a0_IEs
        /// </summary>
        public IeULInformationTransfer_v8a0_IEs OptionalnonCriticalExtension { get; internal set; }

        /// <summary>
        /// Decodes and populates this instance from the supplied frame
        /// </summary>
        /// <param name="frame">Data frame</param>
        /// <param name="cursor">Current position within frame</param>
        /// <param name="context">Decoding context including version and variant</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap fIeAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            fIeAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = fIeAsn1OptionalBitmap;

            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            byte local3 = _choice_2;
            switch (local3)
            {
                 case 0:
                     IeDedicatedInfoNAS fIeDedicatedInfoNAS = new IeDedicatedInfoNAS();
                     fIeDedicatedInfoNAS.Decode(frame, cursor, context);
                     OptionaldedicatedInfoNAS = fIeDedicatedInfoNAS;
                     break;
                 case 1:
                     IeDedicatedInfoCDMA2000 fIeDedicatedInfoCDMA2000 = new IeDedicatedInfoCDMA2000();
                     fIeDedicatedInfoCDMA2000.Decode(frame, cursor, context);
                     OptionaldedicatedInfoCDMA2000_1XRTT = fIeDedicatedInfoCDMA2000;
                     break;
                 case 2:
                     IeDedicatedInfoCDMA2000 fIeDedicatedInfoCDMA20001 = new IeDedicatedInfoCDMA2000();
                     fIeDedicatedInfoCDMA20001.Decode(frame, cursor, context);
                     OptionaldedicatedInfoCDMA2000_HRPD = fIeDedicatedInfoCDMA20001;
                     break;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeULInformationTransfer_v8a0_IEs fOptionalnonCriticalExtension = new IeULInformationTransfer_v8a0_IEs();
                fOptionalnonCriticalExtension.Decode(frame, cursor, context);
                OptionalnonCriticalExtension = fOptionalnonCriticalExtension;
            }
        }
    }

}
