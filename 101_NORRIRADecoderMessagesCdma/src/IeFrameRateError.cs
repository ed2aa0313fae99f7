namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeFrameRateError
        // normal informationElement

    {


        private byte frameRateError;

        /// <summary>
        /// <para>name: Frame_Rate_Error </para>
        /// <para>description: Frame Rate Error according TIA-1027-C, Section 2.3.1 </para>
        /// </summary>
        public byte FrameRateError
        {
            get { return frameRateError; }
            internal set { frameRateError = value; }
        }

        #region Decode method

        // normal informationElement - decode method

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.FrameRateError = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
        }

        #endregion Decode method
    }// end of Ie

}
