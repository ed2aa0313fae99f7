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
    public class IeRRCConnectionReestablishmentComplete_r8_IEs
    {
        /// <summary>
        /// Gets or sets a IeAsn1OptionalBitmap
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary>
        /// Gets or sets a Optional IeRRCConnectionReestablishmentComplete_v920_IEs
        /// </summary>
        public IeRRCConnectionReestablishmentComplete_v920_IEs OptionalnonCriticalExtension { get; internal set; }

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

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeRRCConnectionReestablishmentComplete_v920_IEs fOptionalnonCriticalExtension = new IeRRCConnectionReestablishmentComplete_v920_IEs();
                fOptionalnonCriticalExtension.Decode(frame, cursor, context);
                OptionalnonCriticalExtension = fOptionalnonCriticalExtension;
            }
        }

        /// <summary>
        /// Initializes a new instance of the IeRRCConnectionReestablishmentComplete_r8_IEs class.
        /// </summary>
        public IeRRCConnectionReestablishmentComplete_r8_IEs()
        {
        }
    }

}
