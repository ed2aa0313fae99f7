/*
 * Decodes one complete system-information block from a bit stream. A 5-bit type value is read
 * big-endian from the shared cursor, then 226 payload bits follow, each stored as its own byte in
 * a read-only list. Until Decode runs, the payload property returns an empty list.
 */
#region [RRC] CompleteSystemInformation

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using DataLib = NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// <para>CompleteSIB</para>
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCompleteSIB
    {

        //====================================
        // Properties
        //====================================

        public SIB_Type sib_Type { get; internal set; }

        /// <summary>
        /// Stays null until Decode or the internal setter assigns it. The getter swaps null for an
        /// empty list, so callers never receive null.
        /// </summary>
        private ReadOnlyCollection<byte> m__BitStringArray_sib_Data_fixed;
        public ReadOnlyCollection<byte> _BitStringArray_sib_Data_fixed
        {
            get
            {
                if (m__BitStringArray_sib_Data_fixed == null)
                {
                    m__BitStringArray_sib_Data_fixed = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_sib_Data_fixed;
            }
            internal set
            {
                m__BitStringArray_sib_Data_fixed = value;
            }
        }

        //====================================
        // Contructor(s)
        //====================================

        public IeCompleteSIB
        (
        )
        {
        }

        //====================================
        // Methods for encode / decode
        //====================================

        public void Decode(DataLib.DataFrame frame, DataLib.Cursor cursor,  DecoderContext context)
        {
            // Five bits give a value from 0 to 31, cast straight to SIB_Type. The type is read
            // before the payload because both take their bits from the same cursor.
            sib_Type = (SIB_Type) DataLib.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            {
                var array = new List<byte>((int)226);
                for (int __index = 0; __index < 226; __index++)
                { 
                    // Each of the 226 one-bit reads becomes a byte holding 0 or 1, so the list has
                    // 226 entries rather than packed bytes.
                    array.Add((byte)DataLib.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                this._BitStringArray_sib_Data_fixed = new ReadOnlyCollection<byte>(array);
            }
        }
        // End Of 'Decode' method

    }
}
#endregion
