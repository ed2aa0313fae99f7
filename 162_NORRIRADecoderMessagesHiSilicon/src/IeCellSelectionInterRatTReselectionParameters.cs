using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCellSelectionInterRatTReselectionParameters
    {
        public ushort TReselection { get; internal set; }

        public ushort CurrentTReselection { get; internal set; }

        public ushort HighTReselectionSpeedFactor { get; internal set; }

        public ushort MediumTReselectionSpeedFactor { get; internal set; }

        #region Decode Function

        /// <summary>
        /// Decodes the specified frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.TReselection = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.CurrentTReselection = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.Move(8);
            cursor.Move(8);
            this.HighTReselectionSpeedFactor = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.MediumTReselectionSpeedFactor = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

        #endregion
    }
}
