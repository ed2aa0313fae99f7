/*
 * Decodes a one-field extension by reading a single bit from the shared cursor into
 * predefinedConfigStatusInfo, so the property ends up 0 or 1. There is no presence bitmap, so the
 * bit is read on every call.
 */
#region [RRC] RRCConnectionRequest_v590ext_IEs

using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using DataLib = NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// <para>RRCConnectionRequest_v590ext_IEs</para>
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRRCConnectionRequest_v590ext_IEs
    {

        //====================================
        // Properties
        //====================================

        public byte predefinedConfigStatusInfo { get; internal set; }

        //====================================
        // Methods for encode / decode
        //====================================

        public void Decode(DataLib.DataFrame frame, DataLib.Cursor cursor,  DecoderContext context)
        {
            // The cast to byte loses nothing, because a one-bit read cannot exceed 1.
            predefinedConfigStatusInfo = (byte) DataLib.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
        // End Of 'Decode' method

    }
}
#endregion
