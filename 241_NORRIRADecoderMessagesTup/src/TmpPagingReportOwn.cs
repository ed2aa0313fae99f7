/*
 * Rebuilds a TUP frame by inserting the bytes 0x01 and 0x25 after its first two bytes, then runs
 * TupMessage identification again on the new frame with the 0x113 argument. IdentifyMessage checks
 * the cursor, converts with ConvertToTupGsmL2Pch, and passes the result with the same cursor to
 * DecodedMessage.InternalIdentifyMessage.
 */
namespace NORRIRA.Decoder.Messages.Tup
{
    using System;
    using System.Text;
    using global::NORRIRA.Core;
    using global::NORRIRA.Decoder.Framework;
    using global::NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using global::NORRIRA.DataModel;
    using global::NORRIRA.IdentityRepository;

    [ParentMessage(8, typeof(TupMessage))]
    [Message(MessageIdentity.UNKNOWN)]
    [Serializable]
    public class TmpPagingReportOwn : TupMessage
    {
        #region Protected methods
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            Message decodedMessage = null;

            var dataFrame = frame as DataFrame;

            // A null cursor throws here, before the frame is converted.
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
            // Frames of fewer than two bytes are returned unchanged as the same instance.
            if (d.Count >= 2)
            {
                // The buffer is sized for the input plus the two inserted bytes. For example, [a,
                // b, c] becomes [a, b, 0x01, 0x25, c]. These are the same constants the Ext
                // conversion writes at bytes 2 and 3, but here they shift the input instead of
                // overwriting it.
                var npd = new Data(d.Count + 2);

                npd.AddData(d.GetData(0, 2));
                npd.AddData(0x01);
                npd.AddData(0x25);

                if (d.Count > 2)
                {
                    npd.AddData(d.GetData(2, d.Count - 2));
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
            return new TmpPagingReportOwn(identity, frame);
        }

        protected TmpPagingReportOwn(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
        #endregion
    }
}
