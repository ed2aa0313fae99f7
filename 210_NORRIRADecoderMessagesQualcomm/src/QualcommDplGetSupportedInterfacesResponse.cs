using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.QualcommDplGetSupportedInterfacesResponseEnum)]
[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new ushort[] { 42, 2 }, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommDiagnosticsSubsystemResponseMessage))]
[DisplayName("DPL Get Supported Interfaces Response")]
public class QualcommDplGetSupportedInterfacesResponse : NORRIRA.Decoder.Messages.Qualcomm.QualcommDiagnosticsSubsystemResponseMessage
{
#region "Fields"
private System.Collections.ObjectModel.ReadOnlyCollection<System.Byte> m_iidArray;
private System.Byte m_numberIIDs;
#endregion
#region "Methods"
protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
{
    return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommDplGetSupportedInterfacesResponse));
}
protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
{
    return new QualcommDplGetSupportedInterfacesResponse(identity, data);
}
protected QualcommDplGetSupportedInterfacesResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) :
    base(identity, data)
{
}
#endregion
public byte NumberIIDs
{
    get
    {
        return m_numberIIDs;
    }
    internal set
    {
        m_numberIIDs = value;
    }
}
public System.Collections.ObjectModel.ReadOnlyCollection<System.Byte> IidArray
{
    get
    {
        if ((this.m_iidArray == null))
        {
            this.m_iidArray = new System.Collections.ObjectModel.ReadOnlyCollection<System.Byte>(new System.Collections.Generic.List<System.Byte>());
        }
        return this.m_iidArray;
    }
    internal set
    {
        this.m_iidArray = value;
    }
}
protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
{
    base.DecodeMessage(frame, cursor, context);
    this.NumberIIDs = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
    int capacity;
    if (((long)(NumberIIDs) > 256))
    {
        capacity = 256;
    }
    else
    {
        capacity = NumberIIDs;
    }
    System.Collections.Generic.List<System.Byte> iidArray = new System.Collections.Generic.List<System.Byte>(capacity);
    int loopIterations = 0;
    while (((loopIterations < 256) 
                && (loopIterations < NumberIIDs)))
    {
        loopIterations = (loopIterations + 1);
        iidArray.Add(NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor));
    }
    this.IidArray = new System.Collections.ObjectModel.ReadOnlyCollection<System.Byte>(iidArray);
}
}
}
