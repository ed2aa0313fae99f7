/*
 * Decodes a two-way choice: a width-1 selector followed by either nothing or a full
 * selected-services list, both read from the shared cursor. Only the property matching the
 * selector is set; the other stays null.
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
    public class IeMBMS_SelectedServiceInfo
    {
        public void Decode(
                           DataFrame     frame,
                           Cursor        cursor,
                           DecoderContext context
                          )
        {

              // 0 selects the empty none branch and 1 decodes IeMBMS_SelectedServicesListFull. Any
              // other value matches no case and leaves both properties null, so callers tell the
              // branches apart by _choice_2 or by which property is set.
              _choice_2 = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
            switch (_choice_2)
            {
                case (byte)0:  
                    Tagnone __none = new Tagnone();
                    __none.Decode(frame, cursor, context);
                    Optionalnone = __none;
                    break;

                case (byte)1:  
                    IeMBMS_SelectedServicesListFull __some = new IeMBMS_SelectedServicesListFull();
                    __some.Decode(frame, cursor, context);
                    Optionalsome = __some;
                    break;
            }

        }

        /// <summary>
        /// Helper class to decode choice none
        /// </summary>
        [
          Serializable,
          GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"),
        ]
        public class Tagnone
        {
            /// <summary>
            /// Reads nothing and leaves the cursor unchanged. The branch carries no data, so a
            /// non-null Optionalnone is the only sign, besides _choice_2, that it was chosen.
            /// </summary>
            public void Decode(
                               DataFrame     frame,
                               Cursor        cursor,
                               DecoderContext context
                              )
            {
            }
        }

        /// <summary>
        /// implementation of IE _choice_2
        /// </summary>
        public byte _choice_2 { get;  internal set; }

        /// <summary>
        /// implementation of IE none
        /// </summary>
        public Tagnone Optionalnone { get; internal set; }

        /// <summary>
        /// implementation of IE some
        /// </summary>
        public IeMBMS_SelectedServicesListFull Optionalsome { get; internal set; }
    }
}
