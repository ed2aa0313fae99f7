#region using

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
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
	/// RadioBearerSetup-v4b0ext-IEs ::= SEQUENCE { -- Branch: extensionRL5
	/// 	dummy											SSDT-UL											OPTIONAL,
	/// 	cell-id-PerRL-List								CellIdentity-PerRL-List					OPTIONAL
	/// }
	/// --ASN1STOP
	/// </summary>
	/// 
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRadioBearerSetup_v4b0ext_IEs
    {

		// MEMBERS =============================
		#region MEMBERS

        // COMPOSITION
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public SSDT_UL? Optionaldummy {get; internal set;} // Optional
		public IeCellIdentity_PerRL_List Optionalcell_id_PerRL_List {get; internal set;} // Optional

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
            numberOfOptionalFields = 2;
            BitmapOfOptionalFlags.Decode(frame, cursor, context, numberOfOptionalFields);
            
            // CHECK IF PRESENT: Optional Element "OPTIONAL"
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Optionaldummy = (SSDT_UL)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
            
            // CHECK IF PRESENT: Optional Element "OPTIONAL"
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                Optionalcell_id_PerRL_List = new IeCellIdentity_PerRL_List();
                Optionalcell_id_PerRL_List.Decode(frame, cursor, context);
            }
		}

		#endregion DECODE

	} // End of Class RadioBearerSetup_v4b0ext_IEs
}
