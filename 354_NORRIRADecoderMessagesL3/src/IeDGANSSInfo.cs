using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDGANSSInfo
    {
        /// <summary>
        /// Length=2.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        public IeGANSS_Signal_Id OptionalganssSignalId
        {
            get;
            internal set;
        }
        public GANSS_Status_Health ganssStatusHealth
        {
            get;
            internal set;
        }
        public IeDGANSSSignalInformationList OptionaldgansssignalInformationList
        {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalganssSignalId = new IeGANSS_Signal_Id();
                OptionalganssSignalId.Decode(frame, cursor, context);
            }
            ganssStatusHealth = (GANSS_Status_Health)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionaldgansssignalInformationList = new IeDGANSSSignalInformationList();
                OptionaldgansssignalInformationList.Decode(frame, cursor, context);
            }
        }
    }
}
