using System;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// SEQUENCE: IeIntegrityProtectionModeCommand
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeIntegrityProtectionModeCommand
    {
        public byte _choice_2 { get;  internal set; }
        public IeIntegrityProtInitNumber OptionalstartIntegrityProtectionintegrityProtInitNumber { get;  internal set; }
        public IeIntegrityProtActivationInfo Optionalmodifydl_IntegrityProtActivationInfo { get;  internal set; }

#region Decode
        public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
        {
			_choice_2 =(byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,1);

            switch(_choice_2)
            {
                case 0:{
	            IeIntegrityProtInitNumber integrityProtectionModeCommandOptionalstartIntegrityProtectionintegrityProtInitNumberIe = new IeIntegrityProtInitNumber();
	            integrityProtectionModeCommandOptionalstartIntegrityProtectionintegrityProtInitNumberIe.Decode(frame,cursor,context);
	            OptionalstartIntegrityProtectionintegrityProtInitNumber = integrityProtectionModeCommandOptionalstartIntegrityProtectionintegrityProtInitNumberIe;
				return;
            }
                case 1:{
	            IeIntegrityProtActivationInfo integrityProtectionModeCommandOptionalmodifydl_IntegrityProtActivationInfoIe = new IeIntegrityProtActivationInfo();
	            integrityProtectionModeCommandOptionalmodifydl_IntegrityProtActivationInfoIe.Decode(frame,cursor,context);
	            Optionalmodifydl_IntegrityProtActivationInfo = integrityProtectionModeCommandOptionalmodifydl_IntegrityProtActivationInfoIe;
				return;
            }
            }
        }
        #endregion

    }
}
