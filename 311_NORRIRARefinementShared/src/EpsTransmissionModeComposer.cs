/*
 * Derives the EPS transmission mode from three RRC messages: connection setup, reconfiguration and
 * reestablishment. Each message is decoded, its dedicated physical configuration is extracted, and
 * UpdateFromPhysicalInfoDedicated reads the antenna info from it. An explicit transmission-mode
 * byte is looked up in a table, and a default value maps to Tm1. The base antenna info is checked
 * first, then the r10 extension. A found mode goes to CreateIfChanged. When setup or
 * reestablishment yields no mode, the handler calls CreateOutOfContext. A reconfiguration that
 * yields no mode changes nothing. An RRC state that is out of context or idle also calls
 * CreateOutOfContext.
 */
using System.Collections.Generic;

using NORRIRA.Business;
using NORRIRA.Business.Eps;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;


namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(MessageIdentity.EpsRrcConnectionReconfiguration)]
    [ComposerDependency(MessageIdentity.EpsRrcConnectionReestablishment)]
    [ComposerDependency(MessageIdentity.EpsRrcConnectionSetup)]
    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    public abstract class EpsTransmissionModeComposer : NORRIRA.InformationElement.EpsTransmissionModeComposer
    {
        /// <summary>
        /// Four Receive branches, three for messages and one for the RRC-state element, each
        /// matching one ComposerDependency attribute.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                    (
                        ComposerTaskBuilder.Receive<EpsRrcConnectionSetup>
                        (
                            msg => msg.IsMessage(MessageIdentity.EpsRrcConnectionSetup),
                            OnEpsRrcConnectionSetup
                        ),
                        ComposerTaskBuilder.Receive<EpsRrcConnectionReconfiguration>
                        (
                            msg => msg.IsMessage(MessageIdentity.EpsRrcConnectionReconfiguration),
                            OnEpsRrcConnectionReconfiguration
                        ),
                    ComposerTaskBuilder.Receive<EpsRrcConnectionReestablishment>
                        (
                            msg => msg.IsMessage(MessageIdentity.EpsRrcConnectionReestablishment),
                            OnEpsRrcConnectionReestablishment
                        ),
                        ComposerTaskBuilder.Receive<EpsRrcState>
                        (
                            ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState),
                            OnEpsRrcState
                        )
                    );
            }
        }

        private void OnEpsRrcConnectionSetup(EpsRrcConnectionSetup msg)
        {
            // A message that fails to decode is ignored entirely, with no mode update and no
            // out-of-context call.
            if (msg.TryDecodeMessage())
            {
                if (!UpdateFromPhysicalInfoDedicated(msg.UtcTime, GetPhysicalConfigDedicated(msg)))
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnEpsRrcConnectionReconfiguration(EpsRrcConnectionReconfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The return value is discarded, so a reconfiguration without usable antenna info
                // never calls CreateOutOfContext.
                this.UpdateFromPhysicalInfoDedicated(msg.UtcTime, GetPhysicalConfigDedicated(msg));
            }
        }

        private void OnEpsRrcConnectionReestablishment(EpsRrcConnectionReestablishment msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (!UpdateFromPhysicalInfoDedicated(msg.UtcTime, GetPhysicalConfigDedicated(msg)))
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }


        /// <summary>
        /// Returns null when the message has no r8 branch. The result can also be null when the
        /// physical config is absent, and the caller handles both cases.
        /// </summary>
        private static IePhysicalConfigDedicated GetPhysicalConfigDedicated(EpsRrcConnectionSetup msg)
        {
            var r8ies = msg.GetR8();

            if (r8ies != null)
            {
                return r8ies.radioResourceConfigDedicated.OptionalphysicalConfigDedicated;
            }

            return null;
        }

        private static IePhysicalConfigDedicated GetPhysicalConfigDedicated(EpsRrcConnectionReconfiguration msg)
        {
            var r8ies = msg.GetR8();

            // In reconfiguration the radio resource config is optional, so both levels are
            // null-checked before reading the physical config.
            if (r8ies != null && r8ies.OptionalradioResourceConfigDedicated != null)
            {
                return r8ies.OptionalradioResourceConfigDedicated.OptionalphysicalConfigDedicated;
            }

            return null;
        }

        private static IePhysicalConfigDedicated GetPhysicalConfigDedicated(EpsRrcConnectionReestablishment msg)
        {
            var r8ies = msg.GetR8();

            if (r8ies != null)
            {
                return r8ies.radioResourceConfigDedicated.OptionalphysicalConfigDedicated;
            }

            return null;
        }

        /// <summary>
        /// Returns true as soon as one source yields a mode and calls CreateIfChanged with it. An
        /// explicit byte that is not in the table falls through to the r10 extension instead of
        /// stopping. So does antenna info that has neither an explicit nor a default value.
        /// </summary>
        private bool UpdateFromPhysicalInfoDedicated(UtcTime utcTime, IePhysicalConfigDedicated physicalConfigDedicated)
        {
            if (physicalConfigDedicated != null)
            {
                var antennaInfo = physicalConfigDedicated.OptionalantennaInfo;

                if (antennaInfo != null)
                {
                    if (antennaInfo.OptionalexplicitValue != null)
                    {
                        EpsTransmissionModeValue mode;

                        if (GetValueFromNum(antennaInfo.OptionalexplicitValue.transmissionMode, out mode))
                        {
                            CreateIfChanged(utcTime, mode);

                            return true;
                        }
                    }
                    else if (antennaInfo.OptionaldefaultValue != null)
                    {
                        // A default antenna configuration is taken to mean Tm1.
                        CreateIfChanged(utcTime, EpsTransmissionModeValue.Tm1);
                        return true;
                    }
                }

                // Both the extension and its version block must be present before the r10 antenna
                // info is read.
                if (physicalConfigDedicated.OptionalExtension != null && physicalConfigDedicated.OptionalExtension.OptionalVersionBlock24 != null)
                {
                    var antennaInfoR10 = physicalConfigDedicated.OptionalExtension.OptionalVersionBlock24.OptionalantennaInfo_r10;

                    if (antennaInfoR10 != null)
                    {
                        if (antennaInfoR10.OptionalexplicitValue_r10 != null)
                        {
                            EpsTransmissionModeValue mode;

                            if (GetValueFromNum(antennaInfoR10.OptionalexplicitValue_r10.transmissionMode_r10, out mode))
                            {
                                CreateIfChanged(utcTime, mode);

                                return true;
                            }
                        }
                        else if (antennaInfoR10.OptionaldefaultValue_1 != null)
                        {
                            // The default value in the r10 extension also maps to Tm1.
                            CreateIfChanged(utcTime, EpsTransmissionModeValue.Tm1);

                            return true;
                        }
                    }
                }
            }

            // Reached when the config is null or no source produced a mode. Setup and
            // reestablishment handlers then call CreateOutOfContext.
            return false;
        }

        private void OnEpsRrcState(EpsRrcState ie)
        {
            // Only the idle state or a state out of context triggers this, so other in-context
            // states keep the current mode.
            if (!ie.InContext || ie.Value == EpsRrcStateValue.EpsRrcConnectionIdle)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Maps transmission-mode bytes 0 through 8 to Tm1 through Tm9. For example, byte 3 gives
        /// Tm4, and byte 9 or higher is not found.
        /// </summary>
        private static readonly Dictionary<byte, EpsTransmissionModeValue> TransmissionModeLookupValues
            = new Dictionary<byte, EpsTransmissionModeValue>
                {
                    { 0, EpsTransmissionModeValue.Tm1 },
                    { 1, EpsTransmissionModeValue.Tm2 },
                    { 2, EpsTransmissionModeValue.Tm3 },
                    { 3, EpsTransmissionModeValue.Tm4 },
                    { 4, EpsTransmissionModeValue.Tm5 },
                    { 5, EpsTransmissionModeValue.Tm6 },
                    { 6, EpsTransmissionModeValue.Tm7 },
                    { 7, EpsTransmissionModeValue.Tm8 },
                    { 8, EpsTransmissionModeValue.Tm9 },
                };

        /// <summary>
        /// Returns false for bytes missing from the table, and value is then the enum's default.
        /// </summary>
        private static bool GetValueFromNum(byte num, out EpsTransmissionModeValue value)
        {
            return TransmissionModeLookupValues.TryGetValue(num, out value);
        }

        protected EpsTransmissionModeComposer() { }
    }
}
