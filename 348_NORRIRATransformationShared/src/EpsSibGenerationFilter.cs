/*
 * Splits a decoded EPS system information message into separate system information block messages,
 * one for each block present. OnTransform forwards the original and then handles identity 13312:
 * it decodes the message and walks each element of its r8 sequence. HandleNormalScope covers
 * blocks 2 to 11 and HandleExtendedScope covers blocks 12 to 16. Every new block carries the
 * source message's UTC time and is then stamped with its provider instance identity by the private
 * SendResult overload before being sent.
 */
using NORRIRA.DataModel;
using NORRIRA.DataReduction.Filter;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Transformation.Shared
{
    public class EpsSibGenerationFilter : TransformationMessageFilter
    {
        public EpsSibGenerationFilter(IMessageIdentificationManager manager)
            : base(manager)
        {
        }

        protected override void OnTransform(IIdentifiable obj)
        {
            base.OnTransform(obj);
            // The original is always forwarded, including on every early return below.
            SendOriginal(obj);
            DecodedMessage decodedMessage = obj as DecodedMessage;
            if (!obj.IsMessage((MessageIdentity)13312))
            {
                return;
            }
            // A message that passes the identity check but is not an EpsSystemInformation ends
            // processing silently.
            EpsSystemInformation epsSystemInformation = decodedMessage as EpsSystemInformation;
            if (epsSystemInformation == null)
            {
                return;
            }
            // Decoding fills the optional fields; when it fails, no blocks are produced.
            if (!((DecodedMessage)epsSystemInformation).TryDecodeMessage())
            {
                return;
            }
            if (epsSystemInformation.OptionalsystemInformation_r8 == null)
            {
                return;
            }
            // A single element may carry a normal scope, an extended scope or both. Both are
            // handled in that order, so blocks 2–11 from an element are sent before its blocks
            // 12–16.
            foreach (IeSystemInformation_r8_IEs._sequence_1Element system in epsSystemInformation.OptionalsystemInformation_r8._sequence_1)
            {
                if (system.OptionalchoiceInSequence.OptionalNormalScope != null)
                {
                    HandleNormalScope(system, ((Message)epsSystemInformation).UtcTime,
                        ((Message)epsSystemInformation).ProviderInstanceIdentity);
                }
                if (system.OptionalchoiceInSequence.OptionalExtendedScope != null)
                {
                    HandleExtendedScope(system, ((Message)epsSystemInformation).UtcTime,
                        ((Message)epsSystemInformation).ProviderInstanceIdentity);
                }
            }
        }

        private void HandleNormalScope(IeSystemInformation_r8_IEs._sequence_1Element sequence, UtcTime utcTime,
            ProviderCompoundIdentity pid)
        {
            // Each block is checked independently, so an element holding only sib2 and sib3 yields
            // exactly two messages, block 2 first.
            IeSystemInformation_r8_IEs._sequence_1Element.TagchoiceInSequence.TagNormalScope optionalNormalScope =
                sequence.OptionalchoiceInSequence.OptionalNormalScope;
            if (optionalNormalScope.Optionalsib2 != null)
            {
                SendResult(new EpsSystemInformationBlock2(optionalNormalScope.Optionalsib2, utcTime), pid);
            }
            if (optionalNormalScope.Optionalsib3 != null)
            {
                SendResult(new EpsSystemInformationBlock3(optionalNormalScope.Optionalsib3, utcTime), pid);
            }
            if (optionalNormalScope.Optionalsib4 != null)
            {
                SendResult(new EpsSystemInformationBlock4(optionalNormalScope.Optionalsib4, utcTime), pid);
            }
            if (optionalNormalScope.Optionalsib5 != null)
            {
                SendResult(new EpsSystemInformationBlock5(optionalNormalScope.Optionalsib5, utcTime), pid);
            }
            if (optionalNormalScope.Optionalsib6 != null)
            {
                SendResult(new EpsSystemInformationBlock6(optionalNormalScope.Optionalsib6, utcTime), pid);
            }
            if (optionalNormalScope.Optionalsib7 != null)
            {
                SendResult(new EpsSystemInformationBlock7(optionalNormalScope.Optionalsib7, utcTime), pid);
            }
            if (optionalNormalScope.Optionalsib8 != null)
            {
                SendResult(new EpsSystemInformationBlock8(optionalNormalScope.Optionalsib8, utcTime), pid);
            }
            if (optionalNormalScope.Optionalsib9 != null)
            {
                SendResult(new EpsSystemInformationBlock9(optionalNormalScope.Optionalsib9, utcTime), pid);
            }
            if (optionalNormalScope.Optionalsib10 != null)
            {
                SendResult(new EpsSystemInformationBlock10(optionalNormalScope.Optionalsib10, utcTime), pid);
            }
            if (optionalNormalScope.Optionalsib11 != null)
            {
                SendResult(new EpsSystemInformationBlock11(optionalNormalScope.Optionalsib11, utcTime), pid);
            }
        }

        private void HandleExtendedScope(IeSystemInformation_r8_IEs._sequence_1Element sequence, UtcTime utcTime,
            ProviderCompoundIdentity pid)
        {
            // The extended fields carry version suffixes in their names and map one-to-one onto
            // block classes 12 to 16.
            IeSystemInformation_r8_IEs._sequence_1Element.TagchoiceInSequence.TagExtendedScope
                optionalExtendedScope = sequence.OptionalchoiceInSequence.OptionalExtendedScope;
            if (optionalExtendedScope.Optionalsib12_v920 != null)
            {
                SendResult(new EpsSystemInformationBlock12(optionalExtendedScope.Optionalsib12_v920, utcTime), pid);
            }
            if (optionalExtendedScope.Optionalsib13_v920 != null)
            {
                SendResult(new EpsSystemInformationBlock13(optionalExtendedScope.Optionalsib13_v920, utcTime), pid);
            }
            if (optionalExtendedScope.Optionalsib14_v1130 != null)
            {
                SendResult(new EpsSystemInformationBlock14(optionalExtendedScope.Optionalsib14_v1130, utcTime), pid);
            }
            if (optionalExtendedScope.Optionalsib15_v1130 != null)
            {
                SendResult(new EpsSystemInformationBlock15(optionalExtendedScope.Optionalsib15_v1130, utcTime), pid);
            }
            if (optionalExtendedScope.Optionalsib16_v1130 != null)
            {
                SendResult(new EpsSystemInformationBlock16(optionalExtendedScope.Optionalsib16_v1130, utcTime), pid);
            }
        }

        private void SendResult(Message message, ProviderCompoundIdentity providerCompoundIdentity)
        {
            // Copies the source's provider identity onto the new block's frame so each block is
            // attributed to the same provider as the message it came from.
            message.Frame.ProviderInstanceIdentity = providerCompoundIdentity;
            // The cast to IIdentifiable selects the other SendResult overload; passing the Message
            // unchanged would bind back to this method and recurse.
            SendResult((IIdentifiable)message);
        }
    }
}
