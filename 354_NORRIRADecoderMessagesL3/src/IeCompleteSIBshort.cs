/*
 * Decodes a SIB type followed by its variable-length data block, reading both in order from the
 * shared cursor.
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
    public class IeCompleteSIBshort
    {
        /// <summary>
        /// implementation of IE sib_Type
        /// </summary>
        public SIB_Type sib_Type { get;  internal set; }

        /// <summary>
        /// implementation of IE sib_Data_variable
        /// </summary>
        public IeSIB_Data_variable sib_Data_variable { get; internal set; }

        public void Decode(
                           DataFrame     frame,
                           Cursor        cursor,
                           DecoderContext context
                          )
        {

             // The width-5 value is cast to SIB_Type without a range check, so a number with no
             // named member is kept as a raw enum value.
             int __sib_Type  =  (int)frame.Data.ToUInt32BigEndian(cursor, 5);
            sib_Type =  (SIB_Type)__sib_Type;

            // This must follow the type read, because the data block starts where the type field
            // ended.
            IeSIB_Data_variable __sib_Data_variable = new IeSIB_Data_variable();
            __sib_Data_variable.Decode(frame, cursor, context);
            sib_Data_variable = __sib_Data_variable;
        }
    }
}
