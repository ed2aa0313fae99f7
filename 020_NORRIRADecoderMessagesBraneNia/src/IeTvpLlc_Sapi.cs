using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
	public class IeTvpLlc_Sapi
    {
		/// <summary>Gets the Ie Ie Information Values.</summary>
		private Byte m_IeiLength;
		public Byte IeiLength
		{
			get { return m_IeiLength; }
			internal set { m_IeiLength = value; }
		}

		/// <summary>Gets the Ie Spare values.</summary>
		private Byte m_Spare;
		public Byte Spare
		{
			get { return m_Spare; }
			internal set { m_Spare = value; }
		}

		/// <summary>Gets the Ie Llc_SapiValue values.</summary>
		private Byte m_Llc_SapiValue;
		public Byte Llc_SapiValue
		{
			get { return m_Llc_SapiValue; }
			internal set { m_Llc_SapiValue = value; }
		}

        /// <summary>Decodes IeTvpLlc_Sapi from the specified frame.</summary>
        /// <param name="frame">Dataframe used for decoding.</param>
        /// <param name="cursor">The cursor containing current decode position and limits.</param>
        /// <param name="context">The context for the decoder.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region --------------Ie IeiLength---------------

            IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            #endregion Ie IeiLength

            // Push Bit limit based on the IE length.
            cursor.PushBitLimit(IeiLength * 8);
            try
            {

                #region --------------Ie Spare---------------

                Spare = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                #endregion Ie Spare

                #region --------------Ie Llc_SapiValue---------------

                Llc_SapiValue = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);


                #endregion Ie Llc_SapiValue
            }
            finally
            {
                cursor.PopBitLimit();
            }
		}
	}
}
