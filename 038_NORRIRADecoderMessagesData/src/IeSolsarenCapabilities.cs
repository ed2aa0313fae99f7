#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Data
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.SharedUtility;

/// <summary>
/// SOLSAREN Capabilities Record Element
/// Capabilities-link-list
/// 3GPP2 X.S0057-0-1001-00 v4.0
/// Chapter 3.11.3.18
/// </summary>
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeSolsarenCapabilities
{
    private System.Collections.ObjectModel.ReadOnlyCollection<IeSolsarenCapabilities.CapabilitiesListElement> m_capabilitiesList;

    public System.Collections.ObjectModel.ReadOnlyCollection<IeSolsarenCapabilities.CapabilitiesListElement> CapabilitiesList
    {
        get
        {
            if (m_capabilitiesList == null)
                m_capabilitiesList =
                    new System.Collections.ObjectModel.ReadOnlyCollection<IeSolsarenCapabilities.CapabilitiesListElement>(
                        new List<IeSolsarenCapabilities.CapabilitiesListElement>());
            return m_capabilitiesList;
        }
        internal set { m_capabilitiesList = value; }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, uint length)
    {
        cursor.PushBitLimit(((int)(length)) * 8);
        try
        {
            List<IeSolsarenCapabilities.CapabilitiesListElement> tmpCapabilitiesList = new List<IeSolsarenCapabilities.CapabilitiesListElement>();

            while (cursor.BitsLeft >= 8)
            {
                IeSolsarenCapabilities.CapabilitiesListElement tmpCapabilitiesListElem = new IeSolsarenCapabilities.CapabilitiesListElement();
                tmpCapabilitiesListElem.Decode(frame, cursor, context);
                tmpCapabilitiesList.Add(tmpCapabilitiesListElem);
            }

            CapabilitiesList = new System.Collections.ObjectModel.ReadOnlyCollection<IeSolsarenCapabilities.CapabilitiesListElement>(tmpCapabilitiesList);
        }
        finally
        {
            cursor.PopBitLimit();
        }
    }

    #region Nested Type: CapabilitiesListElement

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class CapabilitiesListElement
    {
        private IeUIntVar _Length;

        private IeSolsarenCapability _Capability;

        public IeUIntVar Length
        {
            get
            {
                return _Length;
            }
            internal set
            {
                _Length = value;
            }
        }

        public IeSolsarenCapability Capability
        {
            get
            {
                return _Capability;
            }
            internal set
            {
                _Capability = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeUIntVar Length = new IeUIntVar();
            Length.Decode(frame, cursor, context);
            this.Length = Length;


            IeSolsarenCapability Capability = new IeSolsarenCapability();
            Capability.Decode(frame, cursor, context, this.Length.Value);

            this.Capability = Capability;
        }


    }

    #endregion

}
}
#pragma warning restore 1591
