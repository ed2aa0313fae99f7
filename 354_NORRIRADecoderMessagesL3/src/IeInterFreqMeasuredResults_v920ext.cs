using System;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// class IeInterFreqMeasuredResults_v920ext
    /// </summary>    
    [SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeInterFreqMeasuredResults_v920ext
    {
        #region Properties
        /// <summary>
        /// Gets or sets field BitmapOfOptionalFlags
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary>
        /// Gets or sets field interFreqCellMeasuredResultsList
        /// </summary>
        public IeInterFreqCellMeasuredResultsList_v920ext OptionalinterFreqCellMeasuredResultsList { get; internal set; }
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
            objBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = objBitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeInterFreqCellMeasuredResultsList_v920ext objinterFreqCellMeasuredResultsList = new IeInterFreqCellMeasuredResultsList_v920ext();
                objinterFreqCellMeasuredResultsList.Decode(frame, cursor, context);
                this.OptionalinterFreqCellMeasuredResultsList = objinterFreqCellMeasuredResultsList;
            }
        }
        #endregion
    }
}
