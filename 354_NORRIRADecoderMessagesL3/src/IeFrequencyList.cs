using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFrequencyList 
    {
        #region Properties
        public byte length { get; internal set; }
        public IeFrequencyList_ValuePart valuePart { get; internal set; }
        #endregion

		#region Public Methods
        /// <summary> 
        /// This method is used to decode the information element frame.
        /// </summary>
        /// <param name="frame">Input data</param>
        /// <param name="cursor">Current marker position in the input data</param>
        /// <param name="context">To add fault and warning messages if required during decoding</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeFrequencyList_ValuePart ValuePart = new IeFrequencyList_ValuePart();
            ValuePart.Decode(frame,cursor,context,length);
            valuePart = ValuePart;

        }
        #endregion
    }
}
