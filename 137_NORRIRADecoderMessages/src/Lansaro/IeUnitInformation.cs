using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Common.LANSARO;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUnitInformation
    {
        private IeAsn1DerLength m_Length;
        private IeResponseStatus m_OptionalStatus;
        private IeDeviceTypeCode m_OptionalDeviceType;
        private IeElectronicSerialNumber m_OptionalEsn;
        private IeCommunicationInterfaceSequence m_OptionalCommInterfaces;
        private IeVersionInfo m_OptionalProductReferenceVersion;
        private IeVersionInfo m_OptionalApiVersion;
        private IeVersionInfo m_OptionalSoftwareReleaseVersion;
        private IeVersionInfo m_OptionalAsn1Version;
        private IeDateType m_OptionalCalibrationDate;

        public IeAsn1DerLength IeLength
        {
            get
            {
                return m_Length;
            }
            internal set
            {
                m_Length = value;
            }
        }

        public IeResponseStatus OptionalStatus
        {
            get
            {
                return m_OptionalStatus;
            }
            internal set
            {
                m_OptionalStatus = value;
            }
        }

        public IeDeviceTypeCode OptionalDeviceType
        {
            get
            {
                return m_OptionalDeviceType;
            }
            internal set
            {
                m_OptionalDeviceType = value;
            }
        }

        public IeElectronicSerialNumber OptionalEsn
        {
            get
            {
                return m_OptionalEsn;
            }
            internal set
            {
                m_OptionalEsn = value;
            }
        }

        public IeCommunicationInterfaceSequence OptionalCommInterfaces
        {
            get
            {
                return m_OptionalCommInterfaces;
            }
            internal set
            {
                m_OptionalCommInterfaces = value;
            }
        }

        public IeVersionInfo OptionalProductReferenceVersion
        {
            get
            {
                return m_OptionalProductReferenceVersion;
            }
            internal set
            {
                m_OptionalProductReferenceVersion = value;
            }
        }

        public IeVersionInfo OptionalApiVersion
        {
            get
            {
                return m_OptionalApiVersion;
            }
            internal set
            {
                m_OptionalApiVersion = value;
            }
        }

        public IeVersionInfo OptionalSoftwareReleaseVersion
        {
            get
            {
                return m_OptionalSoftwareReleaseVersion;
            }
            internal set
            {
                m_OptionalSoftwareReleaseVersion = value;
            }
        }

        public IeVersionInfo OptionalAsn1Version
        {
            get
            {
                return m_OptionalAsn1Version;
            }
            internal set
            {
                m_OptionalAsn1Version = value;
            }
        }

        public IeDateType OptionalCalibrationDate
        {
            get
            {
                return m_OptionalCalibrationDate;
            }
            internal set
            {
                m_OptionalCalibrationDate = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1DerLength length = new IeAsn1DerLength();
            length.Decode(frame, cursor, context);
            IeLength = length;
            cursor.PushBitLimit((int)IeLength.Value * 8);
            try
            {
                bool has_next;
                has_next = false;
                while ((has_next == false))
                {
                    if (((OptionalStatus == null) 
                                && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 160) == true)))
                    {
                        IeResponseStatus value;
                        value = new IeResponseStatus();
                        value.Decode(frame, cursor, context);
                        OptionalStatus = value;
                        continue;
                    }
                    else if (((OptionalDeviceType == null) 
                                && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129) == true)))
                    {
                        IeDeviceTypeCode value;
                        value = new IeDeviceTypeCode();
                        value.Decode(frame, cursor, context);
                        OptionalDeviceType = value;
                        continue;
                    }
                    else if (((OptionalEsn == null) 
                                && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 162) == true)))
                    {
                        IeElectronicSerialNumber value;
                        value = new IeElectronicSerialNumber();
                        value.Decode(frame, cursor, context);
                        OptionalEsn = value;
                        continue;
                    }
                    else if (((OptionalCommInterfaces == null) 
                                && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 163) == true)))
                    {
                        IeCommunicationInterfaceSequence value;
                        value = new IeCommunicationInterfaceSequence();
                        value.Decode(frame, cursor, context);
                        OptionalCommInterfaces = value;
                        continue;
                    }
                    else if (((OptionalProductReferenceVersion == null) 
                                && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 164) == true)))
                    {
                        IeVersionInfo value;
                        value = new IeVersionInfo();
                        value.Decode(frame, cursor, context);
                        OptionalProductReferenceVersion = value;
                        continue;
                    }
                    else if (((OptionalApiVersion == null) 
                                && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 165) == true)))
                    {
                        IeVersionInfo value;
                        value = new IeVersionInfo();
                        value.Decode(frame, cursor, context);
                        OptionalApiVersion = value;
                        continue;
                    }
                    else if (((OptionalSoftwareReleaseVersion == null) 
                                && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 166) == true)))
                    {
                        IeVersionInfo value;
                        value = new IeVersionInfo();
                        value.Decode(frame, cursor, context);
                        OptionalSoftwareReleaseVersion = value;
                        continue;
                    }
                    else if (((OptionalAsn1Version == null) 
                                && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 167) == true)))
                    {
                        IeVersionInfo value;
                        value = new IeVersionInfo();
                        value.Decode(frame, cursor, context);
                        OptionalAsn1Version = value;
                        continue;
                    }
                    else if (((OptionalCalibrationDate == null) 
                                && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 168) == true)))
                    {
                        IeDateType value;
                        value = new IeDateType();
                        value.Decode(frame, cursor, context);
                        OptionalCalibrationDate = value;
                        continue;
                    }
                    else
                    {
                        has_next = true;
                        continue;
                    }
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
