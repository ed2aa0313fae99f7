namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;

/// <summary>
/// IeSentEtfciPerEdchTti is the Decoder Model Class for the {IeSentEtfciPerEdchTti} Information Element.
/// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSentEtfciPerEdchTti
    {
    /// <summary>
    /// Required Private Data Members forming the decoded information.
    /// </summary>
        private byte _Length;

        private byte _E_TfciValue;

        public byte Length
        {
            get
            {
                return this._Length;
            }

            internal set
            {
                this._Length = value;
            }
        }

        public byte E_TfciValue
        {
            get
            {
                return this._E_TfciValue;
            }

            internal set
            {
                this._E_TfciValue = value;
            }
        }

    /// <summary>
    /// Decode Method for the IE - used to decode the actual instance of Information Element 
    /// as represented in the RFC, based on the PER-Unaligned Variant formatting
    /// </summary>
    /// <param name="frame">
    /// The Data Frame being decoded - may contain additional IEs and fields.
    /// </param>
    /// <param name="cursor">
    /// Current working position in the data frame, will be updated by the Decode method.
    /// </param>
    /// <param name="context">
    /// The context of the decoding operation, includes among other things refernce to the decoding message, 
    /// which the IE is a part of.
    /// </param>
    /// <exception cref="NORRIRA.Decoder.Framework.DecodeException">
    /// Decoding of this Info Elemnt has resulted in a fault - details are captured in the exception and it is 
    /// a standard NORRIRA Investigation fault
    /// </exception>
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.E_TfciValue = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        public IeSentEtfciPerEdchTti()
        {
        }
    }
}
