using NORRIRA.Decoder.Messages.L3;
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary> Src class: IeTvpPlmnIdentity </summary>
    /// <remarks> This structure is generated from asn1 file under GeneratedCode directory </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeTvpPlmnIdentity
    {
        #region ASN.1
        #region Member Fields:
        /*
        	TvpPlmnIdentity	::= SEQUENCE
        	{
        	  plmn		Public_Land_Mobile_Network_Identifier
        	}
        */
        private byte m_ieLength;
        private NORRIRA.Decoder.Messages.L3.IePlmnIdentity m_plmn;
        #endregion // Member Fields:

        #region Public Propertiess:

        /// <summary>
        /// IELength
        /// </summary>
        public byte IELength { get { return m_ieLength; } internal set { m_ieLength = value; } }

        /// <summary>
        /// plmn
        /// </summary>
        public NORRIRA.Decoder.Messages.L3.IePlmnIdentity plmn { get { return m_plmn; } internal set { m_plmn = value; } }

        #endregion // Public Propertiess:

        #region Public Methods:
        /// <summary>Decode
        /// 
        /// Src: TvpPlmnIdentity.cs
        ///========================
        ///TvpPlmnIdentity	::= SEQUENCE
        ///{
        ///  plmn		Public_Land_Mobile_Network_Identifier
        ///}
        ///
        ///</summary>
        /// <param name="frame"> DataFrame
        /// <param name="cursor"> Cursor
        /// <param name="context"> DecoderContext
        /// </param>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IELength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NORRIRA.Decoder.Messages.L3.IePlmnIdentity valueOfTypePublic_Land_Mobile_Network_Identifier = new NORRIRA.Decoder.Messages.L3.IePlmnIdentity();
            valueOfTypePublic_Land_Mobile_Network_Identifier.Decode(frame, cursor, context);
            plmn = valueOfTypePublic_Land_Mobile_Network_Identifier;
        }
        #endregion // Methods:
        #endregion ASN.1
    }
}
