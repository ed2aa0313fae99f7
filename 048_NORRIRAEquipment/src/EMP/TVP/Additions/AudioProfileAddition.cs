/*
 * Sends an audio profile file name to the UE as a Set-type multimedia common control message.
 * SetAudioProfile re-enters itself through BeginDelayedInvoke when called off the required thread
 * and blocks in EndInvoke for the result. The re-entered call builds and sends the message, then
 * completes the stored work item with the send result.
 */
namespace NORRIRA.Equipment.EMP.TVP.Additions
{
    using System;

    using NORRIRA.Core.Synchronization;
    using NORRIRA.Domain.Addition;
    using NORRIRA.Equipment.EMP.TVP.CommonControl;
    using NORRIRA.Equipment.EMP.TVP.Enums;

    [Serializable]
    public class AudioProfileAddition : TvpAdditionBase, IAudioProfile
    {
        private WorkItem m_workItem;

        public bool SetAudioProfile(string fileName)
        {
            if (InvokeRequired == true)
            {
                BeginDelayedInvoke(ref m_workItem, new Func<string, bool>(SetAudioProfile), fileName);
                return (bool)EndInvoke(m_workItem);
            }

            MultimediaAudioProfileFile file = new MultimediaAudioProfileFile(OperationType.Set);
            file.AddAudioProfileFileNameIE(fileName);
            bool result = SendCommonControlToUe(file);
            if (m_workItem != null)
            {
                m_workItem.Done(result);
            }

            return result;
        }

        // C'TOR/D'TOR
        internal AudioProfileAddition(TVPChannel channel, Synchronizer synchronizer)
            : base(channel, synchronizer)
        {
        }
    }
}
