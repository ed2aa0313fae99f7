/*
 * Decodes a TD-SCDMA cell reselection rank log packet, which adds one Version value to the fields
 * its base log-record class decodes. IdentifyMessage and CreateMessage produce instances without
 * reading Version themselves. DecodeMessage fills Version later, after the base decode, from the
 * same cursor.
 */
using System;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    #region QualcommTdscdmaCellReselectionRankLogPacket

    /// <summary />
    [Serializable()]
    [Message(MessageIdentity.QcTdscdmaRankLog)]
    [ParentMessage(53257, typeof(QualcommTdscdmaLogrecordMessage))]
    [DisplayName("TD-SCDMA Cell Reselection Rank Log Packet")]
    #region EMPSL decoder source code (EMPS to C# .NET)
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    #endregion
    public class QualcommTdscdmaCellReselectionRankLogPacket : QualcommTdscdmaLogrecordMessage
    {
        /// <summary>
        /// Backing store for Version. It holds the default 0 until DecodeMessage assigns it.
        /// </summary>
        private byte _Version;

        /// <summary />
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // The cursor and context arguments are not used here. Only the manager, the frame and
            // this concrete type are passed on, so InternalCreateMessage decides how the instance
            // is built.
            return InternalCreateMessage(manager, data, typeof(QualcommTdscdmaCellReselectionRankLogPacket));
        }
        /// <summary />
        protected static Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            // Used when the identity is already known, so the constructor is called directly with
            // no identification step.
            return new QualcommTdscdmaCellReselectionRankLogPacket(identity, data);
        }

        /// <summary />
        protected QualcommTdscdmaCellReselectionRankLogPacket(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary />
        public byte Version
        {
            get
            {
                return _Version;
            }
            // The setter is internal, so only code in this assembly, such as DecodeMessage, can
            // change Version.
            internal set
            {
                _Version = value;
            }
        }

        /// <summary />
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // The base fields come first because the base and this class share one cursor. Version
            // is read wherever the cursor stands once the base decode returns.
            base.DecodeMessage(frame, cursor, context);
            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }

    #endregion
}
