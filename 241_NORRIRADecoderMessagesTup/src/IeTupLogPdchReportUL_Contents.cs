using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
    /// <summary>
    /// There is one block per PDCH block, which is transmitted during the monitored period. Include downlink PDCH blocks only.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTupLogPdchReportUL_Contents
    {
        /// <summary>
        ///  This field indicates the PDCH block usage and the availability of the rest of the information fields in this information element, reference E.5.1.24.1.3.
        /// </summary>
        private ReadOnlyCollection<IePdchBlockUl> m_pdchBlocks;

        /// <summary>
        ///  This field indicates the PDCH block usage and the availability of the rest of the information fields in this information element, reference E.5.1.24.1.3.
        /// </summary>
        public ReadOnlyCollection<IePdchBlockUl> PdchBlocks
        {
            get
            {
                if (m_pdchBlocks == null)
                    m_pdchBlocks = new ReadOnlyCollection<IePdchBlockUl>(new List<IePdchBlockUl>());

                return m_pdchBlocks;
            }
            internal set
            {
                m_pdchBlocks = value;
            }
        }

        /// <summary>
        /// Messages are decoded by calling this method.
        /// </summary>
        /// <param name="frame">
        /// The frame containing data to decode.
        /// </param>
        /// <param name="cursor">
        /// The cursor tracking position in the data.
        /// </param>
        /// <param name="context">
        /// Context for the decoded frame.
        /// </param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<IePdchBlockUl> pdchBlocklist = new List<IePdchBlockUl>();
            for (int i = 0; i < 24; i++)
            {
                IePdchBlockUl pdchBlocklistIe = new IePdchBlockUl();
                pdchBlocklistIe.DecodeIndicator(frame, cursor, context);
                pdchBlocklist.Add(pdchBlocklistIe);
            }
            PdchBlocks = new ReadOnlyCollection<IePdchBlockUl>(pdchBlocklist);

            //second iteration, decode advanced part
            foreach (IePdchBlockUl pdchBlock in PdchBlocks)
            {
                if (pdchBlock.indication == 2)
                    pdchBlock.DecodeHeader(frame, cursor, context);
            }
        }
    }
}
