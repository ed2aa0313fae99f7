/*
 * Abstract WCDMA layer over QualcommLogrecordMessage that adds no fields and no decoding of its
 * own. Its static identify and create methods pass straight to the base log record versions.
 * Concrete records such as QualcommNorriraSirLogReport name this type as their parent and do their
 * own decoding.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Message(MessageIdentity.QualcommWcdmaLogrecordMessage)]
    [MessagePath("Mode Reports;Qualcomm;WCDMA")]
    [Serializable]
    public abstract class QualcommWcdmaLogrecordMessage : QualcommLogrecordMessage
    {
        #region Constructors
        
        /// <summary>
        /// Only passes identity and frame to the base; field decoding happens in subclass
        /// DecodeMessage overrides.
        /// </summary>
        protected QualcommWcdmaLogrecordMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame)
            : base(identity, frame)
        {
        }
        #endregion
        #region RecordDecoder members
        /// <summary>
        /// Static methods are not inherited as overrides, so this redeclaration delegates
        /// explicitly and reuses the base log record identification unchanged.
        /// </summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame frame, MessageIdentificationContext context)
        {
            return QualcommLogrecordMessage.IdentifyMessage(manager, cursor, frame, context);
        }
        /// <summary>
        /// The class is abstract and cannot construct itself, so creation is left to the base log
        /// record factory.
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame)
        {
            return QualcommLogrecordMessage.CreateMessage(identity, frame);
        }
        #endregion
        #region Data Members
        #endregion
        #region Properties
        
        #region Message Contents
        #endregion
        #endregion
    }
}
