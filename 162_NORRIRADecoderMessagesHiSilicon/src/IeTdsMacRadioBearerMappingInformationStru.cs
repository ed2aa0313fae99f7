using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTdsMacRadioBearerMappingInformationStru
    {
        public byte loChNumUl { get; internal set; }

        public byte loChNumDl { get; internal set; }

        public ReadOnlyCollection<byte> Resv
        {
            get
            {
                if (this.m_resv == null)
                    this.m_resv = new ReadOnlyCollection<byte>(new List<byte>(0));
                return this.m_resv;
            }
            internal set { this.m_resv = value; }
        }

        #region Decode Function

        /// <summary>
        /// Decodes the specified frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.loChNumUl = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.loChNumDl = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            List<byte> list = new List<byte>(2);
            for (int index = 0; index < 2; ++index)
                list.Add(DataBitConverter.ToByteLittleEndian(frame.Data, cursor));
            this.Resv = new ReadOnlyCollection<byte>(list);
        }

        #endregion

        #region Private Fields

        private ReadOnlyCollection<byte> m_resv;

        #endregion
    }
}
