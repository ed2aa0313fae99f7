// The DTMF addition of the Android phones DtmfFactory gives one by ADB (it stood nowhere; written from its callers):
// during a call the phone's in-call screen is driven with "input keyevent": first the keys that open its dial pad (the
// sequence the factory gives each model; none for the models whose dial pad takes the digits at once), then one key per
// DTMF digit (Android's key codes 0-9, * and #).
namespace NORRIRA.Equipment.Qualcomm.Additions
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Threading.Tasks;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Addition;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.ADB;

    public class DtmfAdditionAdb : IDtmf
    {
        private static readonly TimeSpan CommandTimeout = TimeSpan.FromSeconds(15);

        private readonly IAdbWrapper adbWrapper;
        private readonly string androidSerialNumber;
        private readonly IList<KeyEvent> openDialPadKeys;

        public DtmfAdditionAdb(IAdbWrapper adbWrapper, string androidSerialNumber)
            : this(adbWrapper, androidSerialNumber, new List<KeyEvent>())
        {
        }

        public DtmfAdditionAdb(IAdbWrapper adbWrapper, string androidSerialNumber, IList<KeyEvent> openDialPadKeys)
        {
            this.adbWrapper = adbWrapper;
            this.androidSerialNumber = androidSerialNumber;
            this.openDialPadKeys = openDialPadKeys ?? new List<KeyEvent>();
        }

        public Name Name
        {
            get { return new Name("Dtmf"); }
        }

        public AdditionPriority Priority
        {
            get { return AdditionPriority.Normal; }
        }

        public OnSendDtmfCompletedHandler OnSendDtmfCompleted { get; set; }

        public bool SendDtmf(string dtmf)
        {
            if (adbWrapper == null || string.IsNullOrEmpty(dtmf))
            {
                return false;
            }

            var commands = new List<string>();
            foreach (var key in openDialPadKeys)
            {
                commands.Add(KeyCommand(key));
            }

            foreach (char digit in dtmf)
            {
                KeyEvent key;
                if (digit >= '0' && digit <= '9')
                {
                    key = (KeyEvent)((int)KeyEvent.Keycode0 + (digit - '0'));
                }
                else if (digit == '*')
                {
                    key = KeyEvent.KeycodeStar;
                }
                else if (digit == '#')
                {
                    key = KeyEvent.KeycodePound;
                }
                else
                {
                    return false;
                }

                commands.Add(KeyCommand(key));
            }

            return adbWrapper.ShellInteractive(androidSerialNumber, commands, CommandTimeout) != null;
        }

        public void SendDtmfAsync(string dtmf)
        {
            Task.Factory.StartNew(() =>
            {
                bool result = SendDtmf(dtmf);
                var completed = OnSendDtmfCompleted;
                if (completed != null)
                {
                    completed(result);
                }
            });
        }

        private static string KeyCommand(KeyEvent key)
        {
            return string.Format(CultureInfo.InvariantCulture, "input keyevent {0}", (int)key);
        }
    }
}
