using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.Data
{

	/// <summary>
	/// Defined in 3GPP2 X.S0057-0, 8.11.1
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IePPP_LCHeaderOptions
	{

		#region IDataFrameSerializable

		public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context, ushort Length)
		{
            int count = 0;

            cursor.PushBitLimit((Length - 4) * 8);

            try
            {
                // Decode options if present
                if (Length > 4)
                {
                    TagOPT opt = new TagOPT();
                    opt.Decode(frame, cursor, context);
                    OptionalOPT = opt;
                }

                // Read the rest if there is anything left to read
                if (cursor.BitsLeft > 0)
                {
                    List<byte> values = new List<byte>(50);
                    for (count = 0; count < 50 && cursor.BitsLeft >= 8; count++)
                        values.Add(frame.Data.ToByteBigEndian(cursor));

                    OptionalLeftOvers = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(values);
                }
            }
            finally { cursor.PopBitLimit(); }
        }
		#endregion

		/// <summary>
		/// 1 to 20 
		/// </summary>
		public TagOPT OptionalOPT { get; internal set; }

		/// <summary>
		/// May vary depending of header length
		/// </summary>
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> OptionalLeftOvers { get; internal set; }

        /// <summary>
        /// 2 10.1.1
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagOPT
        {
            /// <summary>
            /// 1
            /// </summary>
            public IeMaxRecUnit OptionalmaxRecUnit { get; internal set; }

            /// <summary>
            /// 2
            /// </summary>
            public IeACCM OptionalACCM { get; internal set; }

            /// <summary>
            /// 3
            /// </summary>
            public IeAP OptionalAP { get; internal set; }

            /// <summary>
            /// 4
            /// </summary>
            public IeQualityProt OptionalqualityProt { get; internal set; }

            /// <summary>
            /// 5
            /// </summary>
            public IeMagicNumber OptionalmagicNumber { get; internal set; }

            /// <summary>
            /// 7
            /// </summary>
            public IePFC OptionalPFC { get; internal set; }

            /// <summary>
            /// 8
            /// </summary>
            public IeACFC OptionalACFC { get; internal set; }

            /// <summary>
            /// 9
            /// </summary>
            public IeFCS OptionalFCS { get; internal set; }

            /// <summary>
            /// 10
            /// </summary>
            public IeSDP OptionalSDP { get; internal set; }

            /// <summary>
            /// 11
            /// </summary>
            public IeNumberedMode OptionalnumberedMode { get; internal set; }

            /// <summary>
            /// 12
            /// </summary>
            public IeIdentification Optionalidentification { get; internal set; }

            /// <summary>
            /// 13
            /// </summary>
            public IeOperation Optionaloperation { get; internal set; }

            /// <summary>
            /// 14
            /// </summary>
            public IeConnectTime OptionalconnectTime { get; internal set; }

            /// <summary>
            /// 15
            /// </summary>
            public IeCompoundFrames OptionalcompoundFrames { get; internal set; }

            /// <summary>
            /// 16
            /// </summary>
            public IeNDE OptionalNDE { get; internal set; }

            /// <summary>
            /// 17
            /// </summary>
            public IeMRRU OptionalMRRU { get; internal set; }

            /// <summary>
            /// 18
            /// </summary>
            public IeLORREVEX OptionalLORREVEX { get; internal set; }

            /// <summary>
            /// 19
            /// </summary>
            public IeMED OptionalMED { get; internal set; }

            /// <summary>
            /// 20
            /// </summary>
            public IeProprietary Optionalproprietary { get; internal set; }

            /// <summary>
            /// 21
            /// </summary>
            public IeDCE OptionalDCE { get; internal set; }

            #region IDataFrameSerializable

            public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
            {
                bool stop = false;

                do
                {
                    // 1
                    if (OptionalmaxRecUnit == null && frame.Data.TryBitsBigEndian(cursor, 8, 1))
                    {
                        IeMaxRecUnit maxRecUnit = new IeMaxRecUnit();
                        maxRecUnit.Decode(frame, cursor, context);
                        OptionalmaxRecUnit = maxRecUnit;
                    }

                    // 2
                    else if (OptionalACCM == null && frame.Data.TryBitsBigEndian(cursor, 8, 2))
                    {
                        IeACCM ieACCM = new IeACCM();
                        ieACCM.Decode(frame, cursor, context);
                        OptionalACCM = ieACCM;
                    }

                    // 3
                    else if (OptionalAP == null && frame.Data.TryBitsBigEndian(cursor, 8, 3))
                    {
                        IeAP ieAP = new IeAP();
                        ieAP.Decode(frame, cursor, context);
                        OptionalAP = ieAP;
                    }

                    // 4
                    else if (OptionalqualityProt == null && frame.Data.TryBitsBigEndian(cursor, 8, 4))
                    {
                        IeQualityProt qualityProt = new IeQualityProt();
                        qualityProt.Decode(frame, cursor, context);
                        OptionalqualityProt = qualityProt;
                    }

                    // 5
                    else if (OptionalmagicNumber == null && frame.Data.TryBitsBigEndian(cursor, 8, 5))
                    {
                        IeMagicNumber magicNumber = new IeMagicNumber();
                        magicNumber.Decode(frame, cursor, context);
                        OptionalmagicNumber = magicNumber;
                    }

                    // 7
                    else if (OptionalPFC == null && frame.Data.TryBitsBigEndian(cursor, 8, 7))
                    {
                        IePFC PFC = new IePFC();
                        PFC.Decode(frame, cursor, context);
                        OptionalPFC = PFC;
                    }

                    // 8
                    else if (OptionalACFC == null && frame.Data.TryBitsBigEndian(cursor, 8, 8))
                    {
                        IeACFC ieACFC = new IeACFC();
                        ieACFC.Decode(frame, cursor, context);
                        OptionalACFC = ieACFC;
                    }

                    // 9
                    else if (OptionalFCS == null && frame.Data.TryBitsBigEndian(cursor, 8, 9))
                    {
                        IeFCS fcs = new IeFCS();
                        fcs.Decode(frame, cursor, context);
                        OptionalFCS = fcs;
                    }

                    // 10
                    else if (OptionalSDP == null && frame.Data.TryBitsBigEndian(cursor, 8, 10))
                    {
                        IeSDP sdp = new IeSDP();
                        sdp.Decode(frame, cursor, context);
                        OptionalSDP = sdp;
                    }

                    // 11
                    else if (OptionalnumberedMode == null && frame.Data.TryBitsBigEndian(cursor, 8, 11))
                    {
                        IeNumberedMode numberedMode = new IeNumberedMode();
                        numberedMode.Decode(frame, cursor, context);
                        OptionalnumberedMode = numberedMode;
                    }

                    // 12
                    else if (Optionalidentification == null && frame.Data.TryBitsBigEndian(cursor, 8, 12))
                    {
                        IeIdentification identification = new IeIdentification();
                        identification.Decode(frame, cursor, context);
                        Optionalidentification = identification;
                    }

                    // 13
                    else if (Optionaloperation == null && frame.Data.TryBitsBigEndian(cursor, 8, 13))
                    {
                        IeOperation operation = new IeOperation();
                        operation.Decode(frame, cursor, context);
                        Optionaloperation = operation;
                    }

                    // 14
                    else if (OptionalconnectTime == null && frame.Data.TryBitsBigEndian(cursor, 8, 14))
                    {
                        IeConnectTime connectTime = new IeConnectTime();
                        connectTime.Decode(frame, cursor, context);
                        OptionalconnectTime = connectTime;
                    }

                    // 15
                    else if (OptionalcompoundFrames == null && frame.Data.TryBitsBigEndian(cursor, 8, 15))
                    {
                        IeCompoundFrames compoundFrames = new IeCompoundFrames();
                        compoundFrames.Decode(frame, cursor, context);
                        OptionalcompoundFrames = compoundFrames;
                    }

                    // 16
                    else if (OptionalNDE == null && frame.Data.TryBitsBigEndian(cursor, 8, 16))
                    {
                        IeNDE nde = new IeNDE();
                        nde.Decode(frame, cursor, context);
                        OptionalNDE = nde;
                    }

                    // 17
                    else if (OptionalMRRU == null && frame.Data.TryBitsBigEndian(cursor, 8, 17))
                    {
                        IeMRRU mrru = new IeMRRU();
                        mrru.Decode(frame, cursor, context);
                        OptionalMRRU = mrru;
                    }

                    // 18
                    else if (OptionalLORREVEX == null && frame.Data.TryBitsBigEndian(cursor, 8, 18))
                    {
                        IeLORREVEX lorrevex = new IeLORREVEX();
                        lorrevex.Decode(frame, cursor, context);
                        OptionalLORREVEX = lorrevex;
                    }

                    // 19
                    else if (OptionalMED == null && frame.Data.TryBitsBigEndian(cursor, 8, 19))
                    {
                        IeMED med = new IeMED();
                        med.Decode(frame, cursor, context);
                        OptionalMED = med;
                    }

                    // 20
                    else if (Optionalproprietary == null && frame.Data.TryBitsBigEndian(cursor, 8, 20))
                    {
                        IeProprietary proprietary = new IeProprietary();
                        proprietary.Decode(frame, cursor, context);
                        Optionalproprietary = proprietary;
                    }

                    // 21
                    else if (OptionalDCE == null && frame.Data.TryBitsBigEndian(cursor, 8, 21))
                    {
                        IeDCE dce = new IeDCE();
                        dce.Decode(frame, cursor, context);
                        OptionalDCE = dce;
                    }
                    else { stop = true; }

                } while (stop == false);
            }

            #endregion

        }

    }

}
