using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Qualcomm;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQ_PathNeithFinger
    {
        private ReadOnlyCollection<IeFingerInfoTaPathVer2> m_pathArray;
        public byte NumPath { get; internal set; }
        public ReadOnlyCollection<IeFingerInfoTaPathVer2> PathArray
        {
            get
            {
                if (m_pathArray == null)
                {
                    m_pathArray = new ReadOnlyCollection<IeFingerInfoTaPathVer2>(new List<IeFingerInfoTaPathVer2>());
                }
                return m_pathArray;
            }
            internal set
            {
                m_pathArray = value;
            }
        }

        public byte NumNbrPath { get; internal set; }
        public ReadOnlyCollection<IeFingerInfoTaPathVer2> OptionalPathNeighborArray { get; internal set; }

        private ReadOnlyCollection<IeFingerInfoTAFingerVer2> m_fingersArray;
        public byte NumFing { get; internal set; }
        public ReadOnlyCollection<IeFingerInfoTAFingerVer2> FingersArray
        {
            get
            {
                if (m_fingersArray == null)
                {
                    m_fingersArray = new ReadOnlyCollection<IeFingerInfoTAFingerVer2>(new List<IeFingerInfoTAFingerVer2>());
                }
                return m_fingersArray;
            }
            internal set
            {
                m_fingersArray = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort logCode)
        {
            NumPath = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumPath > 36)
            {
                context.AddRangeFaultWarning(58196, Convert.ToInt64(NumPath), 631, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            List<IeFingerInfoTaPathVer2> pathArrayLocal = new List<IeFingerInfoTaPathVer2>(NumPath > 36 ? 36 : NumPath);
            for (int i = 0; i < 36 && i < NumPath; i++)
            {
                if (cursor.BitsLeft < 144) { break; }

                IeFingerInfoTaPathVer2 pathArrayTmp = new IeFingerInfoTaPathVer2();
                pathArrayTmp.Decode(frame, cursor, context, logCode, 0);
                pathArrayLocal.Add(pathArrayTmp);
            }
            this.PathArray = new ReadOnlyCollection<IeFingerInfoTaPathVer2>(pathArrayLocal);

            this.NumNbrPath = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.NumNbrPath > 36)
            {
                context.AddRangeFaultWarning(50566, Convert.ToInt64(NumNbrPath), 631, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            if (this.NumNbrPath > 0)
            {
                List<IeFingerInfoTaPathVer2> optionalPathNeighborArrayLocal = new List<IeFingerInfoTaPathVer2>(this.NumNbrPath > 36 ? 36 : this.NumNbrPath);
                for (int i = 0; i < 36 && i < NumNbrPath; i++)
                {
                    if (cursor.BitsLeft < 144) { break; }

                    IeFingerInfoTaPathVer2 optionalPathNeighborArrayTmp = new IeFingerInfoTaPathVer2();
                    optionalPathNeighborArrayTmp.Decode(frame, cursor, context, logCode, 1);
                    optionalPathNeighborArrayLocal.Add(optionalPathNeighborArrayTmp);
                }
                this.OptionalPathNeighborArray = new ReadOnlyCollection<IeFingerInfoTaPathVer2>(optionalPathNeighborArrayLocal);
            }

            this.NumFing = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.NumFing > 12)
            {
                context.AddRangeFaultWarning(47142, Convert.ToInt64(NumFing), 689, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            List<IeFingerInfoTAFingerVer2> fingersArrayLocal = new List<IeFingerInfoTAFingerVer2>(NumFing > 12 ? 12 : NumFing);
            for (int i = 0; i < 12 && i < NumFing; i++)
            {
                if (cursor.BitsLeft < 108) { break; }

                var fingersArrayTmp = new IeFingerInfoTAFingerVer2();
                fingersArrayTmp.Decode(frame, cursor, context, logCode);
                fingersArrayLocal.Add(fingersArrayTmp);
            }
            this.FingersArray = new ReadOnlyCollection<IeFingerInfoTAFingerVer2>(fingersArrayLocal);

        }
    }
}
