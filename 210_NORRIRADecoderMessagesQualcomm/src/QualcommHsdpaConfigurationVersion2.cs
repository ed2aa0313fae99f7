using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Qualcomm Logrecord message from the message group(s): WCDMA,
    /// with the interface id: 0x4325 (17189).
    /// </summary>
    [Serializable]
    [Message((MessageIdentity)17189)]
    [ParentMessage(16933, typeof(QualcommWcdmaLogrecordMessage))]
    [DisplayName("HSDPA Configuration ver 2")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"),]
    public partial class QualcommHsdpaConfigurationVersion2 : QualcommWcdmaLogrecordMessage
    {
        /// <summary>
        /// Identifies a new message in the frame.
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="cursor"></param>
        /// <param name="data"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof (QualcommHsdpaConfigurationVersion2));
        }

        /// <summary>
        /// Creates a message of the specified type.
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommHsdpaConfigurationVersion2(identity, data);
        }

        /// <summary>
        /// Constructs an instance from the specified identity and frame.
        /// </summary>
        protected QualcommHsdpaConfigurationVersion2(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Gets the value of the VersionNumber field.
        /// </summary>
        public byte VersionNumber
        {
            get { return versionNumber; }
            internal set { versionNumber = value; }
        }

        /// <summary>
        /// Gets the value of the HsDschConfigChange field (enum) field.
        /// </summary>
        public byte HsDschConfigChange
        {
            get { return hsDschConfigChange; }
            internal set { hsDschConfigChange = value; }
        }

        /// <summary>
        /// Gets the value of the HsScchConfigChange field (enum) field.
        /// </summary>
        public byte HsScchConfigChange
        {
            get { return hsScchConfigChange; }
            internal set { hsScchConfigChange = value; }
        }

        /// <summary>
        /// Gets the value of the HsServingRlChange field (enum) field.
        /// </summary>
        public byte HsServingRlChange
        {
            get { return hsServingRlChange; }
            internal set { hsServingRlChange = value; }
        }

        /// <summary>
        /// Gets the value of the HsDpcchConfigChange field (enum) field.
        /// </summary>
        public byte HsDpcchConfigChange
        {
            get { return hsDpcchConfigChange; }
            internal set { hsDpcchConfigChange = value; }
        }

        /// <summary>
        /// Gets the value of the MimoConfigChange field (enum) field.
        /// </summary>
        public byte MimoConfigChange
        {
            get { return mimoConfigChange; }
            internal set { mimoConfigChange = value; }
        }

        /// <summary>
        /// Gets the value of the OptionalMcHsdpaConfigChange field (enum) field.
        /// </summary>
        public byte? OptionalMcHsdpaConfigChange
        {
            get { return optionalMcHsdpaConfigChange; }
            internal set { optionalMcHsdpaConfigChange = value; }
        }

        /// <summary>
        /// Gets the value of the OptionalDcHsdpaConfigChange field (enum) field.
        /// </summary>
        public byte? OptionalDcHsdpaConfigChange
        {
            get { return optionalDcHsdpaConfigChange; }
            internal set { optionalDcHsdpaConfigChange = value; }
        }

        /// <summary>
        /// Gets the value of the HarqPreambleMode field (enum) field.
        /// </summary>
        public byte HarqPreambleMode
        {
            get { return harqPreambleMode; }
            internal set { harqPreambleMode = value; }
        }

        /// <summary>
        /// Gets the value of the OptionalVersionLessThan8 field (grp_t) field.
        /// </summary>
        public TagVersionLessThan8 OptionalVersionLessThan8
        {
            get { return optionalVersionLessThan8; }
            internal set { optionalVersionLessThan8 = value; }
        }

        /// <summary>
        /// Gets the value of the OptionalVersion8 field (grp_t) field.
        /// </summary>
        public TagVersion8 OptionalVersion8
        {
            get { return optionalVersion8; }
            internal set { optionalVersion8 = value; }
        }

        /// <summary>
        /// Gets the value of the OptionalERROR field (grp_t) field.
        /// </summary>
        public TagERROR OptionalERROR
        {
            get { return optionalERROR; }
            internal set { optionalERROR = value; }
        }

        /// <summary>
        /// Message specific decode implementation.
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            VersionNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (VersionNumber < 1 || VersionNumber > 8)
                context.AddRangeFaultWarning(
                    "Invalid value", VersionNumber, "for the field VersionNumber",
                    cursor.BitPosition - 8, (cursor.BitPosition - 1));
            {
                UInt32 buffer = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
                var bitStream = new byte[1];

                Cursor reverseCursor = new ReverseCursor(8, true);
                bitStream[0] = (byte) (buffer & 0xff);
                HsDschConfigChange = (byte)DataBitConverter.ToUInt32BigEndian(bitStream, reverseCursor, 1);
                HsScchConfigChange = (byte)DataBitConverter.ToUInt32BigEndian(bitStream, reverseCursor, 1);
                HsServingRlChange = (byte)DataBitConverter.ToUInt32BigEndian(bitStream, reverseCursor, 1);
                HsDpcchConfigChange = (byte)DataBitConverter.ToUInt32BigEndian(bitStream, reverseCursor, 1);
                MimoConfigChange = (byte)DataBitConverter.ToUInt32BigEndian(bitStream, reverseCursor, 1);
                if (VersionNumber >= 8)
                    OptionalMcHsdpaConfigChange = (byte)DataBitConverter.ToUInt32BigEndian(bitStream, reverseCursor, 1);
                else if (VersionNumber >= 3)
                    OptionalDcHsdpaConfigChange = (byte)DataBitConverter.ToUInt32BigEndian(bitStream, reverseCursor, 1);
                else
                    reverseCursor.Move(1);
                reverseCursor.Move(1);
                HarqPreambleMode = (byte)DataBitConverter.ToUInt32BigEndian(bitStream, reverseCursor, 1);
                if (VersionNumber == 7)
                    cursor.Move(8);
                if (VersionNumber <= 7)
                {
                    var value = new TagVersionLessThan8();
                    value.Decode(frame, cursor, context, VersionNumber);
                    OptionalVersionLessThan8 = value;
                }
                if (VersionNumber == 8)
                {
                    var value = new TagVersion8();
                    value.Decode(frame, cursor, context, VersionNumber);
                    OptionalVersion8 = value;
                }
                if (cursor.BitsLeft > 384)
                {
                    var value = new TagERROR();
                    value.Decode(frame, cursor, context);
                    OptionalERROR = value;
                }
            }
        }

        byte versionNumber;
        byte hsDschConfigChange;
        byte hsScchConfigChange;
        byte hsServingRlChange;
        byte hsDpcchConfigChange;
        byte mimoConfigChange;
        byte? optionalMcHsdpaConfigChange;
        byte? optionalDcHsdpaConfigChange;
        byte harqPreambleMode;
        TagVersionLessThan8 optionalVersionLessThan8;
        TagVersion8 optionalVersion8;
        TagERROR optionalERROR;
    }
}
