/*
 * Decodes an extension element of the FDD downlink physical-channel capability: a five-flag
 * presence bitmap, then up to five optional elements. Each element is decoded only when its flag
 * is set, and in flag order. Flag 0 gates an HS-DSCH physical-layer category extension, and flags
 * 1 to 4 each gate an IeDummyIE, so only the property a value lands in tells those four apart. A
 * cleared flag leaves its property null and consumes nothing from the cursor.
 */
using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_PhysChCapabilityFDD_v770ext
    {
        /// <summary>
        /// Kept after Decode so a caller can check which flags were set, including for the four
        /// IeDummyIE fields.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
        public IeHSDSCH_physical_layer_category_ext Optionalhsdsch_physical_layer_category_ext {get; internal set;}
        public IeDummyIE OptionalhsscchlessHsdschOperation {get; internal set;}
        public IeDummyIE OptionalenhancedFdpch {get; internal set;}
        public IeDummyIE OptionalhsdschReception_CellFach {get; internal set;}
        public IeDummyIE OptionalhsdschReception_CellUraPch {get; internal set;}
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            // The 5 is the count of optional fields. Flag order 0 to 4 is also the read order, so
            // the blocks below must stay in this sequence to keep the shared cursor aligned.
            ieAsn1OptionalBitmap.Decode(frame, cursor, context, 5);
            BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var nhsdschPhysicalLayerCategoryExt = new IeHSDSCH_physical_layer_category_ext();
                nhsdschPhysicalLayerCategoryExt.Decode(frame, cursor, context);
                Optionalhsdsch_physical_layer_category_ext = nhsdschPhysicalLayerCategoryExt;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var nhsscchlessHsdschOperation = new IeDummyIE();
                nhsscchlessHsdschOperation.Decode(frame, cursor, context);
                OptionalhsscchlessHsdschOperation = nhsscchlessHsdschOperation;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var nenhancedFdpch = new IeDummyIE();
                nenhancedFdpch.Decode(frame, cursor, context);
                OptionalenhancedFdpch = nenhancedFdpch;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                var nhsdschReceptionCellFach = new IeDummyIE();
                nhsdschReceptionCellFach.Decode(frame, cursor, context);
                OptionalhsdschReception_CellFach = nhsdschReceptionCellFach;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                var nhsdschReceptionCellUraPch = new IeDummyIE();
                nhsdschReceptionCellUraPch.Decode(frame, cursor, context);
                OptionalhsdschReception_CellUraPch = nhsdschReceptionCellUraPch;
            }
        }
    }
}
