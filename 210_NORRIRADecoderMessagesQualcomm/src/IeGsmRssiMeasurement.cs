namespace NORRIRA.Decoder.Messages.Qualcomm
{

    using System;
    using System.Collections.Generic;
    using System.Text;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    
    /// <summary>
    /// IeGsmRssiMeasurement
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeGsmRssiMeasurement
    {
		#region Read-Only Data
		private ReadOnlyCollection<IeRssiBurst> m_measuredRssiBursts;
		#endregion

		#region Data Members
		private byte m_gapStartCfn;
        private byte m_gapStartFrameNum;
        private ushort m_gapStartOffset;
        private byte m_numGsmRssiBurst;
        #endregion

        #region Public Properties

        public byte GapStartCfn
        {
            get 
            {
                return m_gapStartCfn;
            }
            internal set 
            {
                m_gapStartCfn = value; 
            }
        }
        
        public byte GapStartFrameNum
        {
            get 
            {
                return m_gapStartFrameNum;
            }
            internal set 
            {
                m_gapStartFrameNum = value;
            }
        }
        
        public ushort GapStartOffset
        {
            get 
            {
                return m_gapStartOffset;
            }
            internal set 
            {
                m_gapStartOffset = value; 
            }
        }
        
        public byte NumGsmRssiBurst
        {
            get 
            {
                return m_numGsmRssiBurst;
            }
            internal set 
            {
                m_numGsmRssiBurst = value; 
            }
        }
		/// <summary>
		/// IeRssiBurst
		/// </summary>
		public ReadOnlyCollection<IeRssiBurst> MeasuredRssiBursts
		{
			get
			{
				if (m_measuredRssiBursts == null)
				{
					m_measuredRssiBursts = new ReadOnlyCollection<IeRssiBurst>(new List<IeRssiBurst>());
				}
				return m_measuredRssiBursts;
			}
			internal set
			{
				m_measuredRssiBursts = value;
			}
		}
        #endregion

        #region Operations

        /// <summary>
        /// Decodes the specified frame buffer.
        /// </summary>
        /// <param name="frame">Data frame to decode.</param>
        /// <param name="cursor">Cursor object to start decoding within the
        /// supplied frame.  Updated upon completion of the decode.</param>
        /// <param name="context">Decoder context for shared information.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			GapStartCfn = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			GapStartFrameNum = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (GapStartFrameNum > 50)
            {
                context.AddRangeFaultWarning("GapStartFrameNumber", GapStartFrameNum, "0 .. 50", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

			GapStartOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			// Set a max if the number of burstst in the build is less than 15
			int maxBursts = 15;
			NumGsmRssiBurst = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (NumGsmRssiBurst > 15)
            {
                context.AddRangeFaultWarning("NumGsmRssiBurst", NumGsmRssiBurst, "0 .. 15", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

			if (NumGsmRssiBurst < maxBursts) 	
				maxBursts = NumGsmRssiBurst; //maxBursts remains 15, if number of bursts is more than 15, it is a fw issue
			
			var measuredRssiBursts = new List<IeRssiBurst>(maxBursts);
			for (int i = 0; (i < 15) && (i < NumGsmRssiBurst) && (cursor.BitsLeft > 55); i++)
			{
                var rssiBurst = new IeRssiBurst();

                rssiBurst.Decode(frame, cursor, context);
				measuredRssiBursts.Add(rssiBurst);
			}
			MeasuredRssiBursts = new ReadOnlyCollection<IeRssiBurst>(measuredRssiBursts);
		}
        #endregion
    }
}
