/*
 * Decodes a log record whose payload starts with a one-byte version, and that version picks which
 * dedicated-configuration structure follows. DecodeMessage first lets the base class decode its
 * part. It then reads the version from the same cursor and hands the cursor to
 * IeGmDedicatedConfigVersion3 for version 3, or to IeGmDedicatedConfigVersion4 for versions 4, 5
 * and 6. The static IdentifyMessage and CreateMessage methods produce instances, the latter
 * through the protected constructor.
 */
using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), global::System.Serializable, DisplayName("ML1 Grant Manager Dedicated Configuration"), ParentMessage(45413, typeof(QualcommLteLogrecordMessage)), Message(MessageIdentity.QualcommLteGrantManagerDedicatedConfiguration)]
    public class QualcommLteGrantManagerDedicatedConfiguration : QualcommLteLogrecordMessage
    {
        /// <summary>
        /// Holds the raw version byte even when it falls outside the handled range, because it is
        /// assigned before the range check.
        /// </summary>
        private byte mVersion;
        /// <summary>
        /// Left null by DecodeMessage for any version other than 3, including versions 1 and 2.
        /// </summary>
        private IeGmDedicatedConfigVersion3 mOptionalVersion3;
        private IeGmDedicatedConfigVersion4 mOptionalVersion4;

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteGrantManagerDedicatedConfiguration));

        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLteGrantManagerDedicatedConfiguration(identity, data);
        }

        protected QualcommLteGrantManagerDedicatedConfiguration(MessageIdentity identity, Frame data)
            : base(identity, data)
        { }

        public byte Version
        {
            get { return mVersion; }
            internal set { mVersion = value; }
        }

        public IeGmDedicatedConfigVersion3 OptionalVersion3
        {
            get { return mOptionalVersion3; }
            internal set { mOptionalVersion3 = value; }
        }

        public IeGmDedicatedConfigVersion4 OptionalVersion4
        {
            get { return mOptionalVersion4; }
            internal set { mOptionalVersion4 = value; }
        }

        /// <summary>
        /// The base decode must run first so that the version is read from where the base part
        /// ends. Versions 1 and 2 pass the range check but decode no structure, which leaves both
        /// optional properties null. For example, version 5 takes the second inner branch and fills
        /// only OptionalVersion4.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if(this.Version >= 1 && this.Version <= 6)
            {
                if(this.Version == 3)
                {
                    IeGmDedicatedConfigVersion3 optionalVersion3 = new IeGmDedicatedConfigVersion3();
                    optionalVersion3.Decode(frame, cursor, context);
                    this.OptionalVersion3 = optionalVersion3;
                }
                else if(this.Version == 4 || this.Version == 5 || this.Version == 6)
                {
                    IeGmDedicatedConfigVersion4 optionalVersion4 = new IeGmDedicatedConfigVersion4();
                    optionalVersion4.Decode(frame, cursor, context);
                    this.OptionalVersion4 = optionalVersion4;
                }
            }
            else
            {
                // An out-of-range version such as 0 or 7 only adds a warning covering the eight
                // bits before the cursor. Nothing is thrown and no structure is read.
                context.AddRangeFaultWarning("Decoding Error", this.Version, "value out of range", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
        }
    }
}
