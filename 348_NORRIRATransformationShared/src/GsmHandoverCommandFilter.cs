/*
 * Rebuilds the GSM message carried inside a decoded handover-to-GSM command as raw bytes and emits
 * it as generated data. OnTransform forwards the original and decodes identity 4358. It takes the
 * GSM message list from the r3 branch, or from the r6 branch when that is present, and proceeds
 * only when the list holds exactly one entry. That entry's bit-string array is packed eight
 * elements at a time, most significant first, into bytes that form a type 2 generated message.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.DataReduction.Filter;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Transformation.Shared
{
    public class GsmHandoverCommandFilter : TransformationMessageFilter
    {
        public GsmHandoverCommandFilter(IMessageIdentificationManager manager)
            : base(manager)
        {
        }

        protected override void OnTransform(IIdentifiable obj)
        {
            base.OnTransform(obj);
            SendOriginal(obj);
            if (obj.IsMessage((MessageIdentity)4358))
            {
                HandoverFromUtranCommandGsm handoverFromUtranCommandGsm = (HandoverFromUtranCommandGsm)obj;
                if (((DecodedMessage)handoverFromUtranCommandGsm).TryDecodeMessage())
                {
                    IeGSM_MessageList gsm_MessageList = null;
                    // r3 is read first and r6 may overwrite it below, so the r6 list wins when
                    // both are present.
                    if (handoverFromUtranCommandGsm.Optionalr3 != null && handoverFromUtranCommandGsm.Optionalr3
                            .handoverFromUTRANCommand_GSM_r3.Optionalgsm_MessageListgsm_Messages != null)
                    {
                        gsm_MessageList = handoverFromUtranCommandGsm.Optionalr3.handoverFromUTRANCommand_GSM_r3
                            .Optionalgsm_MessageListgsm_Messages;
                    }
                    if (handoverFromUtranCommandGsm.Optionallater_than_r3 != null)
                    {
                        if (handoverFromUtranCommandGsm.Optionallater_than_r3.Optionalr6 != null && handoverFromUtranCommandGsm
                                .Optionallater_than_r3.Optionalr6.handoverFromUTRANCommand_GSM_r6
                                .Optionalgsm_MessageListgsm_Messages != null)
                        {
                            gsm_MessageList = handoverFromUtranCommandGsm.Optionallater_than_r3.Optionalr6
                                .handoverFromUTRANCommand_GSM_r6.Optionalgsm_MessageListgsm_Messages;
                        }
                    }
                    // An empty list or one with more than one entry produces nothing.
                    if (gsm_MessageList != null && gsm_MessageList._sequence_1.Count == 1)
                    {
                        List<byte> list = new List<byte>();
                        foreach (byte item in gsm_MessageList._sequence_1[0]._BitStringArray_GSM_MessageList)
                        {
                            uint num = item;
                            // Any non-zero element counts as a 1 bit, treating the array as one
                            // bit per element.
                            byte b = (byte)((num != 0) ? 1u : 0u);
                            list.Add(b);
                        }
                        // Integer division drops trailing bits: 20 elements give 2 bytes and the
                        // last 4 are ignored.
                        int num2 = list.Count / 8;
                        List<byte> list2 = new List<byte>();
                        for (int i = 0; i < num2; i++)
                        {
                            // The first element of each group becomes the top bit, so
                            // 1,0,0,0,0,0,1,1 gives 128+2+1 = 131 (0x83).
                            int num3 = (list[i * 8] << 7) + (list[i * 8 + 1] << 6) + (list[i * 8 + 2] << 5) +
                                (list[i * 8 + 3] << 4) + (list[i * 8 + 4] << 3) + (list[i * 8 + 5] << 2) +
                                (list[i * 8 + 6] << 1) + list[i * 8 + 7];
                            list2.Add((byte)num3);
                        }
                        AddGeneratedData((GeneratedMessageType)2, list2.ToArray());
                    }
                }
            }
            // Reached for every input, including ones that are not this command or fail to decode.
            SendGeneratedMessagesAndClear();
        }
    }
}
