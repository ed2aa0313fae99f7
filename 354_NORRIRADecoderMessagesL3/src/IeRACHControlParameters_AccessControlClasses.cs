using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRACHControlParameters_AccessControlClasses 
    {
        #region Fields
        ReadOnlyCollection<byte> m_barredClasses;
        #endregion

        #region Properties
        public byte ec { get; internal set; }
        public ReadOnlyCollection<byte> BarredClasses 
        {
            get 
            {
                if (m_barredClasses == null)
                {
                    m_barredClasses = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_barredClasses; 
            }
            internal set { m_barredClasses = value; }
        }
        #endregion
        
        #region Public Methods

        /// <summary>
		/// this method is used to decode the io and its child ies if any
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<byte> barredClass = new List<byte>();
            for (int count = 15; count >= 11; count--)
            {
                byte barredValue = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (barredValue == 1)
                {
                    barredClass.Add((byte)(count));
                }
            }

            ec = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            for (int count = 9; count >= 0; count--)
            {
                byte barredValue = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (barredValue == 1)
                {
                    barredClass.Add((byte)(count));
                }
            } 
			BarredClasses = new ReadOnlyCollection<byte>(barredClass);
        }
        #endregion
    }
}
