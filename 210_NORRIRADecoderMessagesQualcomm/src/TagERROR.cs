using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// HSDPA Configuration ver 2 - Qualcomm Logrecord message from the message group(s): WCDMA,
    /// with the interface id: 0x4325 (17189).
    /// </summary>
    public partial class QualcommHsdpaConfigurationVersion2
    {
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"),]
        public class TagERROR 
        {
            /// <summary>
            /// Gets the value of the undecodedData field (IeShowRemainingBits) field.
            /// </summary>
            public IeShowRemainingBits undecodedData
            {
                get { return undecodedDataValue; }
                internal set { undecodedDataValue = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var value = new IeShowRemainingBits();
                value.Decode(frame, cursor, context);
                undecodedData = value;
            }

            IeShowRemainingBits undecodedDataValue;
        }
    }
}
