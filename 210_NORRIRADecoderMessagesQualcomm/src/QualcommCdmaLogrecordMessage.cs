using System;
using System.Linq;
using System.Text;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>Base class for all messages from Log Record group</summary>
    [Serializable]
    [MessagePath("Mode Reports;Qualcomm;CDMA-1xEVDO")]
    [Message((MessageIdentity)0)]
    public abstract class QualcommCdmaLogrecordMessage : QualcommLogrecordMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame frame, MessageIdentificationContext context)
        {
        return QualcommLogrecordMessage.IdentifyMessage(manager, cursor, frame, context);
        

        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
        {
        return QualcommLogrecordMessage.CreateMessage(identity, frame);
        

        }

        // Written: the constructor its many subclasses call (as the other technology log record bases have it).
        protected QualcommCdmaLogrecordMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame) : base(identity, frame)
        {
        }


    }
}
