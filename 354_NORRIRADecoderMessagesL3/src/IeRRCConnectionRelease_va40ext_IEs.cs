#region using

using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

#endregion




namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// 
	/// RRCConnectionRelease_va40ext_IEs = SEQUENCE { -- Branch: extensionRL9
	/// 	extendedWaitTime									ExtendedWaitTime							OPTIONAL
	/// }
	/// --ASN1STOP
	/// </summary>
	/// 
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRRCConnectionRelease_va40ext_IEs
    {

		// MEMBERS =============================
		#region MEMBERS

        // COMPOSITION
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeExtendedWaitTime OptionalextendedWaitTime {get; internal set;} // Optional

		#endregion MEMBERS

  
		// INITIALIZATION ======================
		#region INITIALIZATION


		#endregion INITIALIZATION


		// DECODE ==============================
		#region DECODE

		/// <summary>
		/// This method decodes the members of this Class from the specified frame
		/// using the specified cursor.
		/// </summary>
		/// <param name="frame">the frame containing the encoded data of this Class</param>
		/// <param name="cursor">keeps track of the decoding position within the frame</param>
		/// <param name="context">used by the decoder to reference the bitmap to use
		/// and to store a reference to the new object</param>
		public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
		{
            int numberOfOptionalFields;

            // OPTIONAL FLAGS BITMAP
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            numberOfOptionalFields = 1;
            BitmapOfOptionalFlags.Decode(frame, cursor, context, numberOfOptionalFields);
            
            // CHECK IF PRESENT: Optional Element "OPTIONAL"
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalextendedWaitTime = new IeExtendedWaitTime();
                OptionalextendedWaitTime.Decode(frame, cursor, context);
            }
		}

		#endregion DECODE

	} // End of Class RRCConnectionRelease_va40ext_IEs
}
