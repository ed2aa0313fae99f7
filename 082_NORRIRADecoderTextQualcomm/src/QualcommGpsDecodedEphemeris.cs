namespace NORRIRA.Decoder.Text.Qualcomm {
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Reflection;

	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;

	using NORRIRA.Decoder.Messages.Qualcomm;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	/// <summary>
	/// Implements the text formatter class for message "GPS Decoded Ephemeris".
	/// </summary>
    [DisplayName("GPS Decoded Ephemeris"), MessageAttribute(MessageIdentity.QualcommGpsDecodedEphemeris)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommGpsDecodedEphemeris
    {
        #region Private Methods

        /// <summary>
        /// Formats incoming message and inserts into formatData
        /// </summary>
        /// <param name="message">Message to be formatted</param>
        /// <param name="formatData">Format data</param>
        /// <param name="context">The text decoder context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGpsDecodedEphemeris message, FormatData formatData, TextDecoderContext context) 
        {
            if (message.TryDecodeMessage()) 
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("Qualcomm.Lte", Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[]{message, formatData, context});
				}
				// GPS_SESSION_COUNT
				formatData.AddField("GPS Session Count", message.GPS_SESSION_COUNT);
				// RESERVED
				formatData.AddField("RESERVED", message.RESERVED);
				// SV_PRN
				formatData.AddField("SV PRN", message.SV_PRN);
				// IODE
				formatData.AddField("IODE", message.IODE);
				// CRS
				formatData.AddField("CRS", message.CRS);
				// DELTA_N
				formatData.AddField("DELTA_N", message.DELTA_N);
				// CUC
				formatData.AddField("CUC", message.CUC);
				// M_ZERO
				formatData.AddField("M_ZERO", message.M_ZERO);
				// E
				formatData.AddField("E", message.E);
				// SQRT_A
				formatData.AddField("SQRT_A", message.SQRT_A);
				// OMEGA_ZERO
				formatData.AddField("OMEGA_ZERO", message.OMEGA_ZERO);
				// CUS
				formatData.AddField("CUS", message.CUS);
				// TOE
				formatData.AddField("TOE", message.TOE);
				// CIC
				formatData.AddField("CIC", message.CIC);
				// CIS
				formatData.AddField("CIS", message.CIS);
				// I_ZERO
				formatData.AddField("I_ZERO", message.I_ZERO);
				// OMEGA
				formatData.AddField("OMEGA", message.OMEGA);
				// OMEGA_DOT
				formatData.AddField("OMEGA_DOT", message.OMEGA_DOT);
				// CRC
				formatData.AddField("CRC", message.CRC);
				// I_DOT
				formatData.AddField("I_DOT", message.I_DOT);
				// UPDATE_TIME
				formatData.AddField("UPDATE_TIME", message.UPDATE_TIME);
				// CODE_L2
				formatData.AddField("CODE_L2", message.CODE_L2);
				// ACCURACY
				formatData.AddField("ACCURACY", message.ACCURACY);
				// HEALTH
				formatData.AddField("HEALTH", message.HEALTH);
				// TGD
				formatData.AddField("TGD", message.TGD);
				// IODC
				formatData.AddField("IODC", message.IODC);
				// TOC
				formatData.AddField("TOC", message.TOC);
				// AF2
				formatData.AddField("AF2", message.AF2);
				// AF1
				formatData.AddField("AF1", message.AF1);
				// AF0
				formatData.AddField("AF0", message.AF0);
				// FULL_TOE
				formatData.AddField("FULL_TOE", message.FULL_TOE);
            }
        }


        #endregion

        #region Public Methods

        /// <summary>
        /// Formats the incoming message
        /// </summary>
        /// <param name="message">Message to be formatted</param>
        /// <param name="formatData">Contains formatted text, title and summary</param>
        /// <param name="context">Carries additional information required while decoding and formatting the message</param>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decoded = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommGpsDecodedEphemeris specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGpsDecodedEphemeris;

            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                decoded = true;
            }

            return decoded;
        }

        #endregion
    }
}
