using System;
using NORRIRA.DataModel;

namespace NORRIRA.Route.Storage.Frame
{
    internal class FrameHeaderFormatter
    {
        FrameHeader<FrameSubHeader> frameHeader;

        /// <summary>
        /// Запазва фрейма във вътрешен масив и връща препратка към него.
        /// </summary>
        /// <param name="frame">Фрейма от който се преписва във вътрешен масив.</param>
        /// <returns>Препратка към вътрешния масив.</returns>
        public Byte[] ToByteArray(NORRIRA.DataModel.Frame frame)
        {
            frameHeader.HeaderTime = frame.UtcTime.Time;
            frameHeader.SubHeader.FrameType = frame.FrameType;
            frameHeader.SubHeader.Identity = frame.Identity;
            frameHeader.SubHeader.SessionIdentity = frame.SessionIdentity;
            frameHeader.PayloadLength = (UInt16)frame.Size;

            return frameHeader.Data.GetInternalDataUnsafe();
        }

        public static Int32 SizeOf
        {
            get { return FrameHeader<FrameSubHeader>.SizeOf(FrameSubHeader.SizeOf); }
        }

        public static Int32 CalculateSize(Byte[] header)
        {
            return FrameHeader<FrameSubHeader>.CalculateSize(header);
        }

        public FrameHeaderFormatter()
        {
            frameHeader = new FrameHeader<FrameSubHeader>(new FrameSubHeader());
        }
    }
}
