using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
	public class IeGANInformation
    {
        /// <summary>Gets the Ie Ie Information Values.</summary>
        private Byte m_IeiLength;
        public Byte IeiLength
        {
            get { return m_IeiLength; }
            internal set { m_IeiLength = value; }
        }

        /// <summary>Gets the Ie Ie Information Values.</summary>
        private Byte m_Roaming_RAT;
        public Byte Roaming_RAT
        {
            get { return m_Roaming_RAT; }
            internal set { m_Roaming_RAT = value; }
        }

        /// <summary>Gets the Ie Ie Information Values.</summary>
        private IePlmnIdentity m_plmn;
        public IePlmnIdentity plmn
        {
            get { return m_plmn; }
            internal set { m_plmn = value; }
        }

        /// <summary>Gets the Ie Ie Information Values.</summary>
        private UInt16 m_LAC;
        public UInt16 LAC
        {
            get { return m_LAC; }
            internal set { m_LAC = value; }
        }

        /// <summary>Gets the Ie Ie Information Values.</summary>
        private UInt16 m_CellID;
        public UInt16 CellID
        {
            get { return m_CellID; }
            internal set { m_CellID = value; }
        }
        /// <summary>Decodes IeGANInformation from the specified frame.</summary>
        /// <param name="frame">Dataframe used for decoding.</param>
        /// <param name="cursor">The cursor containing current decode position and limits.</param>
        /// <param name="context">The context for the decoder.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region --------------Ie IeiLength---------------

            // NOTE: Ie Ie IeiLength is handcoded

            IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (IeiLength != 7)
            {
                // Add warning
                context.AddRangeFaultWarning(Resources.TextMessages.IeiLengthIndicatedToLow,IeiLength, Resources.TextMessages.InIe, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            #endregion Ie IeiLength

                #region --------------Ie Roaming_RAT---------------

                // NOTE: Ie Roaming_RAT is handcoded

                        Roaming_RAT  = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                #endregion Ie Roaming_RAT

                        #region --------------Ie plmn---------------

                        plmn  = new IePlmnIdentity();
                         plmn.Decode(frame, cursor, context);

                        #endregion Ie plmn

                #region --------------Ie LAC---------------

                // NOTE: Ie LAC is handcoded

                        LAC  = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                #endregion Ie LAC

                #region --------------Ie CellID---------------

                // NOTE: Ie CellID is fixed Int.

                        CellID = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

                #endregion Ie CellID
        }
	}
}
