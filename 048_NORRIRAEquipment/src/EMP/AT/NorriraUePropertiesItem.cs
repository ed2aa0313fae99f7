namespace NORRIRA.Equipment.EMP.AT
{
    using System;
    using System.Globalization;

    using NORRIRA.Business;
    using NORRIRA.Equipment.AT;

    /// <summary>
    /// Derived class of UEPropertiesItem, UES 6.0 specific.
    /// </summary>
    [Serializable]
    public class NorriraUePropertiesItem : UePropertiesItem
    {
        /// <summary>
        /// Represents the index of software version response in the ATResponse array variable.
        /// </summary>
        private const int RowSoftwareVersion = 0;
        /// <summary>
        /// Represents the index of supported GSM bands response in the ATResponse array variable.
        /// </summary>
        private const int RowGsmBands = 1;
        /// <summary>
        /// Represents the index of supported WCDMA bands response in the ATResponse array variable.
        /// </summary>
        private const int RowWcdmaBands = 2;

        /// <summary>
        /// Specifies whether the data has been set correctly.
        /// </summary>
        private bool m_isValid;
        /// <summary>
        /// Specifies the set of supported GSM bands.
        /// </summary>
        private BandCollection m_gsm;
        /// <summary>
        /// Specifies the set of supported WCDMA bands.
        /// </summary>
        private BandCollection m_wcdma;
        /// <summary>
        /// Specifies the UE Software Version string.
        /// </summary>
        private string m_softwareVersionString;
        /// <summary>
        /// Specifies the UE software CXC string.
        /// </summary>
        private string m_space;

        /// <summary>
        /// Initializes a new instance of the <see cref="NorriraUePropertiesItem"/> class with the specified UE properties.
        /// </summary>
        /// <param name="response">The AT responses, from which information should be gathered.</param>
        public NorriraUePropertiesItem(ATResponse response)
        {
            this.m_isValid = UePropertiesItem.CheckIfValid(response);

            if (this.m_isValid)
            {
                this.SoftwareVersionString = NorriraUePropertiesItem.GetSoftwareVersion(response);
                this.m_gsm = NorriraUePropertiesItem.GetGsmBands(response);
                this.m_wcdma = NorriraUePropertiesItem.GetWcdmaBands(response);
            }
        }

        /// <summary>
        /// Gets a value indicating whether the data has been set correctly on this instance.
        /// </summary>
        /// <value>If <b>true</b> the data is valid.</value>
        public override bool IsValid
        {
            get { return this.m_isValid; }
        }

        /// <summary>
        /// Gets the set of supported WCDMA bands.
        /// </summary>
        /// <value>The set of supported WCDMA bands.</value>
        public override BandCollection Wcdma
        {
            get { return this.m_wcdma; }
        }

        /// <summary>
        /// Gets the set of supported GSM bands.
        /// </summary>
        /// <value>The set of supported GSM bands.</value>
        public override BandCollection Gsm
        {
            get { return this.m_gsm; }
        }

        /// <summary>
        /// Gets the SignifishantVersion in UE.
        /// </summary>
        /// <value>The SignifishantVersion on UE.</value>
        public override String SoftwareCxc
        {
            get { return this.m_space; }
        }

        /// <summary>
        /// Gets the Software Starting Date.
        /// </summary>
        /// <value>The Software Starting Data on UE.</value>
        public DateTime SoftwareDate
        {
            get 
            {              
                DateTime returnSoftwareDate = new DateTime();
                if (!string.IsNullOrEmpty(this.SoftwareVersionString) && this.SoftwareVersionString.StartsWith("SW LTU", StringComparison.Ordinal))
                {
                    int year = int.Parse(this.SoftwareVersionString.Substring(7, 4), CultureInfo.InvariantCulture);
                    int month = int.Parse(this.SoftwareVersionString.Substring(12, 2), CultureInfo.InvariantCulture);
                    int day = int.Parse(this.SoftwareVersionString.Substring(15, 2), CultureInfo.InvariantCulture);
                    int hour = int.Parse(this.SoftwareVersionString.Substring(18, 2), CultureInfo.InvariantCulture);
                    int minute = int.Parse(this.SoftwareVersionString.Substring(21, 2), CultureInfo.InvariantCulture);
                    returnSoftwareDate = new DateTime(year, month, day, hour, minute, 0);                
                }
               return returnSoftwareDate;
            }
        }

        /// <summary>
        /// Gets or sets the UE Software Version string.
        /// </summary>
        private string SoftwareVersionString
        {
            get { return this.m_softwareVersionString; }
            set
            {
                this.m_softwareVersionString = value;
                this.SetSpace();
            }
        }
        
        /// <summary>
        /// set the Software Version in UE if it is a valid string in xxxSW_SpaceXMR2C_115 format.
        /// </summary>
        private void SetSpace()
        {
            // "SW LTU 2012-10-15 12:00 ID:SW_Space, XMR2C-115"
            // Message: "SW LTU 2013-09-11 11:54 ID:SW_Space, XMR2C-124_C126          <CR><CR><LF>"
            if (!string.IsNullOrEmpty(this.SoftwareVersionString) && this.SoftwareVersionString.StartsWith("SW LTU", StringComparison.Ordinal))
            {
                this.m_space = this.SoftwareVersionString.Substring(24, 8);
            }
        }

        private static string GetSoftwareVersion(ATResponse response)
        {
            return UePropertiesItem.GetBody(response, NorriraUePropertiesItem.RowSoftwareVersion);
        }

        private static BandCollection GetGsmBands(ATResponse response)
        {
            BandCollection gsmBands = new BandCollection();
            string gsmBandsResponse = UePropertiesItem.GetBody(response, NorriraUePropertiesItem.RowGsmBands);
            if (gsmBandsResponse.Contains("900,1800,1900"))
            {
                gsmBands.Add(NORRIRA.Business.Gsm.BandE900);
                gsmBands.Add(NORRIRA.Business.Gsm.BandP900);
            }
            else
            {
                if (gsmBandsResponse.Contains("900,1900"))
                {
                    gsmBands.Add(NORRIRA.Business.Gsm.BandP900);
                }
            }

            if (gsmBandsResponse.Contains("1800"))
            {
                gsmBands.Add(NORRIRA.Business.Gsm.Band1800);
            }

            if (gsmBandsResponse.Contains("1900"))
            {
                gsmBands.Add(NORRIRA.Business.Gsm.Band1900);
            }

            if (gsmBandsResponse.Contains("850"))
            {
                gsmBands.Add(NORRIRA.Business.Gsm.Band850);
            }

            return gsmBands;
        }

        private static BandCollection GetWcdmaBands(ATResponse response)
        {
            BandCollection wcdmaBands = new BandCollection();

            // +EUBS: x [y1 [y2]] [z1 [z2]],(list of supported <x> value(s)),(list of supported <y> value(s)),(list of supported <z> value(s))
            string wcdmaBandsResponse = UePropertiesItem.GetBody(response, NorriraUePropertiesItem.RowWcdmaBands);
            string[] supportedWcdmaBands = wcdmaBandsResponse.Split(new char[] { ' ' });
            foreach (string band in supportedWcdmaBands)
            {
                switch (band)
                {
                    case "0":
                        wcdmaBands.Add(NORRIRA.Business.Wcdma.BandI);
                        break;

                    case "1":
                        wcdmaBands.Add(NORRIRA.Business.Wcdma.BandII);
                        break;

                    case "2":
                        wcdmaBands.Add(NORRIRA.Business.Wcdma.BandIII);
                        break;

                    case "3":
                        wcdmaBands.Add(NORRIRA.Business.Wcdma.BandIV);
                        break;

                    case "4":
                        wcdmaBands.Add(NORRIRA.Business.Wcdma.BandV);
                        break;

                    case "5":
                        wcdmaBands.Add(NORRIRA.Business.Wcdma.BandVI);
                        break;

                    case "6":
                        wcdmaBands.Add(NORRIRA.Business.Wcdma.BandVII);
                        break;

                    case "7":
                        wcdmaBands.Add(NORRIRA.Business.Wcdma.BandVIII);
                        break;

                    case "8":
                        wcdmaBands.Add(NORRIRA.Business.Wcdma.BandIX);
                        break;

                    case "9":
                        wcdmaBands.Add(NORRIRA.Business.Wcdma.BandX);
                        break;

                    case "10":
                        wcdmaBands.Add(NORRIRA.Business.Wcdma.BandXI);
                        break;

                    case "11":
                        wcdmaBands.Add(NORRIRA.Business.Wcdma.BandXII);
                        break;

                    case "12":
                        wcdmaBands.Add(NORRIRA.Business.Wcdma.BandXIII);
                        break;

                    case "13":
                        wcdmaBands.Add(NORRIRA.Business.Wcdma.BandXIV);
                        break;
                }
            }

            return wcdmaBands;
        }
    }
}
