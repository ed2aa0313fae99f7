/*
 * Decodes a two-way choice selected by a width-1 field: either frequency information decoded from
 * the cursor, or an inter-RAT value. The property for the branch not taken stays null.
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
    public class IeRedirectionInfo
    {
        public void Decode(
                           DataFrame     frame,
                           Cursor        cursor,
                           DecoderContext context
                          )
        {

              // 0 decodes IeFrequencyInfo and 1 takes the inter-RAT branch. Other values leave
              // both properties null and read nothing further.
              _choice_2 = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
            switch (_choice_2)
            {
                case (byte)0:  
                    IeFrequencyInfo __frequencyInfo = new IeFrequencyInfo();
                    __frequencyInfo.Decode(frame, cursor, context);
                    OptionalfrequencyInfo = __frequencyInfo;
                    break;

                case (byte)1:  
                     // This branch reads nothing from the frame. The property is always set to the
                     // InterRATInfo value 0, and the cursor stays where the selector left it.
                     int __interRATInfo  = 0;
                    OptionalinterRATInfo =  new System.Nullable <InterRATInfo >((InterRATInfo)__interRATInfo);
                    break;
            }

        }

        /// <summary>
        /// implementation of IE _choice_2
        /// </summary>
        public byte _choice_2 { get;  internal set; }

        /// <summary>
        /// implementation of IE frequencyInfo
        /// </summary>
        public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }

        /// <summary>
        /// implementation of IE interRATInfo
        /// </summary>
        public System.Nullable <InterRATInfo > OptionalinterRATInfo { get; internal set; }
    }
}
