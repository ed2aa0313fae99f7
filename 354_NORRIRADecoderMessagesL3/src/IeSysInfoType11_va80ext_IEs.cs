/*
 * Decodes an extension holding one optional member. A one-flag bitmap is read, and
 * multipleFrequencyInfoListFDD is decoded only when flag 0 is set; otherwise the property stays
 * null and nothing more is read from the cursor.
 */
using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.L3
{
    [
      Serializable,
      GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"),
    ]
    public class IeSysInfoType11_va80ext_IEs
    {
        /// <summary>
        /// Contains the IeAsn1OptionalBitmap
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }


        /// <summary>
        /// implementation of IE multipleFrequencyInfoListFDD
        /// </summary>
        public IeMultipleFrequencyInfoListFDD OptionalmultipleFrequencyInfoListFDD { get; internal set; }

        public void Decode(
                           DataFrame     frame,
                           Cursor        cursor,
                           DecoderContext context
                          )
        {

              // The bitmap must be read first because it precedes the optional member in the
              // stream. The 1 matches the single flag tested below.
              IeAsn1OptionalBitmap __bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = __bitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMultipleFrequencyInfoListFDD __multipleFrequencyInfoListFDD = new IeMultipleFrequencyInfoListFDD();
                __multipleFrequencyInfoListFDD.Decode(frame, cursor, context);
                OptionalmultipleFrequencyInfoListFDD = __multipleFrequencyInfoListFDD;
            }
        }
    }
}
