using System;
using System.Linq;
using System.Text;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.Qualcomm.IeTypes;
using NORRIRA.Decoder.Messages.Qualcomm.IeTypes.Builder;
using NORRIRA.Decoder.Messages.Qualcomm.IeTypes.Enums;
using NORRIRA.Decoder.Messages.Qualcomm.IeTypes.TdsEnums;
using NORRIRA.Decoder.Messages.Qualcomm.IeTypes.WcdmaEnums;
using NORRIRA.Decoder.Messages.Qualcomm.IeTypes.CdmaEnums;
using NORRIRA.Decoder.Framework.MessageManipulation;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using Norrira.Internal.Common;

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

    }
}
