using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFrequencyList_ValuePart: IFrequencyListContainer
    {
        #region Properties
        public byte formatId1 { get; internal set; }
        public byte spare { get; internal set; }
        public IeFrequencyList_Bitmap0 OptionalBitmap0 { get; internal set; }
        public IeFrequencyList_NotBitmap0 OptionalNotBitmap0 { get; internal set; }
        #endregion

        #region Public Methods

        /// <summary>
        /// this method is used to decode the io and its child ies if any
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte length)
        {
			formatId1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			if(formatId1 == 0)
			{
				IeFrequencyList_Bitmap0 Bitmap0 = new IeFrequencyList_Bitmap0();
				Bitmap0.Decode(frame, cursor, context, length);			
				OptionalBitmap0 = Bitmap0;
			}
			if(formatId1 == 2)
			{
				IeFrequencyList_NotBitmap0 NotBitmap0 = new IeFrequencyList_NotBitmap0();
				NotBitmap0.Decode(frame, cursor, context, length);			
				OptionalNotBitmap0 = NotBitmap0;
			}
        }
        #endregion
    }
}
