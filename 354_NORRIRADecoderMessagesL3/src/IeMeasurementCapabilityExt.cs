using System;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// class IeMeasurementCapabilityExt
    /// </summary>    
    [SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasurementCapabilityExt
    {
        #region Properties
        /// <summary>
        /// Gets or sets field BitmapOfOptionalFlags
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary>
        /// Gets or sets field compressedModeMeasCapabFDDList
        /// </summary>
        public IeCompressedModeMeasCapabFDDList compressedModeMeasCapabFDDList { get; internal set; }

        /// <summary>
        /// Gets or sets field compressedModeMeasCapabTDDList
        /// </summary>
        public IeCompressedModeMeasCapabTDDList OptionalcompressedModeMeasCapabTDDList { get; internal set; }

        /// <summary>
        /// Gets or sets field compressedModeMeasCapabGSMList
        /// </summary>
        public IeCompressedModeMeasCapabGSMList OptionalcompressedModeMeasCapabGSMList { get; internal set; }

        /// <summary>
        /// Gets or sets field compressedModeMeasCapabMC
        /// </summary>
        public IeCompressedModeMeasCapabMC OptionalcompressedModeMeasCapabMC { get; internal set; }
        #endregion


        #region Method - Decode
        /// <summary>
        /// Method Decode
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap objBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            objBitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = objBitmapOfOptionalFlags;

            IeCompressedModeMeasCapabFDDList objcompressedModeMeasCapabFDDList = new IeCompressedModeMeasCapabFDDList();
            objcompressedModeMeasCapabFDDList.Decode(frame, cursor, context);
            this.compressedModeMeasCapabFDDList = objcompressedModeMeasCapabFDDList;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeCompressedModeMeasCapabTDDList objcompressedModeMeasCapabTDDList = new IeCompressedModeMeasCapabTDDList();
                objcompressedModeMeasCapabTDDList.Decode(frame, cursor, context);
                this.OptionalcompressedModeMeasCapabTDDList = objcompressedModeMeasCapabTDDList;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCompressedModeMeasCapabGSMList objcompressedModeMeasCapabGSMList = new IeCompressedModeMeasCapabGSMList();
                objcompressedModeMeasCapabGSMList.Decode(frame, cursor, context);
                this.OptionalcompressedModeMeasCapabGSMList = objcompressedModeMeasCapabGSMList;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeCompressedModeMeasCapabMC objcompressedModeMeasCapabMC = new IeCompressedModeMeasCapabMC();
                objcompressedModeMeasCapabMC.Decode(frame, cursor, context);
                this.OptionalcompressedModeMeasCapabMC = objcompressedModeMeasCapabMC;
            }
        }
        #endregion
    }
}
