/*
 * Decodes FDD reselection info for another radio access technology. A one-flag presence bitmap
 * comes first, then a 1-bit identifier and a search-quality element. The optional HCS search level
 * follows only if its flag is set, and the limit search-quality element comes last. The optional
 * member sits mid-stream, so the flag is consulted between the mandatory reads.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRAT_FDD_Info
    {
        #region Members

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public RAT_Identifier rat_Identifier { get; internal set; }
        public IeS_SearchQual s_SearchRAT { get; internal set; }
        public IeS_SearchRXLEV Optionals_HCS_RAT { get; internal set; }
        public IeS_SearchQual s_Limit_SearchRAT { get; internal set; }

        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap Datum00 = new IeAsn1OptionalBitmap();
            // The bitmap is read before any mandatory field, even though the member it governs
            // appears later in the stream.
            Datum00.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = Datum00;

            // One bit is read and cast to RAT_Identifier, so only the values 0 and 1 can result.
            int Datum01 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            rat_Identifier = (RAT_Identifier)Datum01;

            IeS_SearchQual Datum02 = new IeS_SearchQual();
            Datum02.Decode(frame, cursor, context);
            s_SearchRAT = Datum02;
            // When flag 0 is clear, no HCS bits are read, and the limit element below starts right
            // after s_SearchRAT.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeS_SearchRXLEV Datum03 = new IeS_SearchRXLEV();
                Datum03.Decode(frame, cursor, context);
                Optionals_HCS_RAT = Datum03;
            }

            // This mandatory element is read last whether or not the optional one was present.
            IeS_SearchQual Datum04 = new IeS_SearchQual();
            Datum04.Decode(frame, cursor, context);
            s_Limit_SearchRAT = Datum04;
        }
        #endregion

        #region Constructor
        #endregion

    }
}
