using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpEulPowerParametersVersion3ArrayItem
    {
        #region Data Member

        private byte _transmissionType;

        private byte _noOfSf4EquivalentCodes;

        private byte _powerRatioBetaEC;

        private IeTvpEulPowerParametersVersion3ArrayItem.TagData _optionalData;

        #endregion
        #region Constructors

        #endregion

        #region Properties

        public byte TransmissionType
        {
            get
            {
                return this._transmissionType;
            }
            internal set
            {
                this._transmissionType = value;
            }
        }

        public byte NoOfSf4EquivalentCodes
        {
            get
            {
                return this._noOfSf4EquivalentCodes;
            }
            internal set
            {
                this._noOfSf4EquivalentCodes = value;
            }
        }

        public byte PowerRatioBetaEC
        {
            get
            {
                return this._powerRatioBetaEC;
            }
            internal set
            {
                this._powerRatioBetaEC = value;
            }
        }

        public IeTvpEulPowerParametersVersion3ArrayItem.TagData OptionalData
        {
            get
            {
                return this._optionalData;
            }
            internal set
            {
                this._optionalData = value;
            }
        }
        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.TransmissionType = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
            this.NoOfSf4EquivalentCodes = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
            this.PowerRatioBetaEC = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            if ((this.TransmissionType != 2))
            {
                IeTvpEulPowerParametersVersion3ArrayItem.TagData OptionalDataData = new IeTvpEulPowerParametersVersion3ArrayItem.TagData();
                OptionalDataData.Decode(frame, cursor, context);
                this.OptionalData = OptionalDataData;
            }
        }
        #endregion

        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagData
        {
            #region Data Member

            private byte _powerRatioBetaED;

            private sbyte _dpcchPower_dBm;

            #endregion
            #region Constructors

            #endregion

            #region Properties

            public byte PowerRatioBetaED
            {
                get
                {
                    return this._powerRatioBetaED;
                }
                internal set
                {
                    this._powerRatioBetaED = value;
                }
            }

            public sbyte DpcchPower_dBm
            {
                get
                {
                    return this._dpcchPower_dBm;
                }
                internal set
                {
                    this._dpcchPower_dBm = value;
                }
            }
            #endregion

            #region Methods

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.PowerRatioBetaED = ((byte)(DataBitConverter.ToByteBigEndian(frame.Data, cursor)));
                this.DpcchPower_dBm = ((sbyte)(DataBitConverter.ToSByteBigEndian(frame.Data, cursor)));
                if (((this.DpcchPower_dBm < -50) 
                            || (this.DpcchPower_dBm > 33)))
                {
                    context.AddRangeFaultWarning("", this.DpcchPower_dBm, "", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
                }
            }
            #endregion
        }
    }
}
