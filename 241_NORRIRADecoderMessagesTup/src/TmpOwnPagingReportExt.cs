/*
 * Rebuilds a TUP frame's bytes into a new frame and runs TupMessage identification again on it,
 * passing the 0x113 argument. IdentifyMessage checks the cursor, converts the data frame with
 * ConvertToTupGsmL2Pch, and hands the result with the same cursor to
 * DecodedMessage.InternalIdentifyMessage.
 */
namespace NORRIRA.Decoder.Messages.Tup
{
    using System;
    using System.Linq;
    using System.Text;
    using global::NORRIRA.Core;
    using global::NORRIRA.Decoder.Framework;
    using global::NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using global::NORRIRA.DataModel;
    using global::NORRIRA.IdentityRepository;

    [ParentMessage(105, typeof(TupMessage))]
    [Message(MessageIdentity.UNKNOWN)]
    [Serializable]
    public class TmpOwnPagingReportExt : TupMessage
    {
        #region Protected methods
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            Message decodedMessage = null;

            var dataFrame = frame as DataFrame;

            // The cursor is checked before the conversion, so a null cursor throws before any new
            // frame is built.
            if (cursor == null)
            {
                throw new ArgumentNullException("cursor");
            }

            var convertedDataFrame = ConvertToTupGsmL2Pch(dataFrame);

            decodedMessage = DecodedMessage.InternalIdentifyMessage(manager, convertedDataFrame, cursor, typeof(TupMessage), context, 0x113);

            return decodedMessage;
        }

        private static DataFrame ConvertToTupGsmL2Pch(DataFrame dataFrame)
        {
            DataFrame ret = null;

            var d = dataFrame.Data;
            // Frames shorter than five bytes are returned unchanged as the same instance.
            if (d.Count >= 5)
            {
                // The buffer has at least seven bytes, so indices 2 to 6 always exist. Unlike the
                // other paging report conversions, input bytes 2 to 6 are replaced by the
                // constants rather than shifted.
                var npd = new Data(Math.Max(d.Count, 7));
                npd[0] = d[0];
                npd[1] = d[1];
                npd[2] = 0x01;
                npd[3] = 0x25;
                npd[4] = 0x00;
                npd[5] = 0x00;
                npd[6] = 0x00;

                // Input bytes from index 7 on are carried to the same indices. For example, a
                // 10-byte input gives 10 bytes: input bytes 0, 1 and 7 to 9, with the five
                // constants between them.
                if (d.Count > 7)
                {
                    // Safe to call because of the if test
                    npd.ModifyData(d.ToArray(), 7, 7, d.Count - 7);
                }

                // The new frame keeps the producer identity and UTC time of the input frame.
                ret = new DataFrameWithDirection(dataFrame.ProducerIdentity, npd, dataFrame.UtcTime);
            }
            else
            {
                ret = dataFrame;
            }

            return ret;
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new TmpOwnPagingReportExt(identity, frame);
        }

        protected TmpOwnPagingReportExt(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
        #endregion
    }
}
