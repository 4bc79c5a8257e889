/*
 * Wraps one PG channel of the device described by a FormIoInfo and calls native functions only
 * when that device's type is DAQ_DX. The constructor caches the configured frequency, duty and
 * number, which the setup properties then read and write in memory only. The other properties
 * query the device on each access. ActualFrequency, the Inverse getter and IsActive share
 * errorCode and isErrorNone, so a failed read logs only if the last of those reads succeeded.
 */
using System;

namespace QualeRio.IO
{
    /// <summary>
    /// PG Info
    /// </summary>
    class pgInfo
    {
        protected int channel = 0;
        protected bool canRead;
        /// <summary>
        /// Holds the result of the most recent native call. For any other device type it keeps its
        /// previous value, so the read properties react to that earlier result.
        /// </summary>
        protected int errorCode = 0;
        /// <summary>
        /// Set by every successful read and cleared by the first logged failure. Later failures
        /// from any read property stay unlogged until a read succeeds again.
        /// </summary>
        protected bool isErrorNone;

        public string name = "";

        public FormIoInfo info;

        /// <summary>
        /// Filled once by the constructor and left at zero when the device type is not DAQ_DX.
        /// </summary>
        double frequencyValue;
        int dutyValue;
        int numberValue;

        protected double setupFrequency = 0.0;
        protected double actualFrequency = 0.0;
        protected int duty = 0;
        protected int inverse = 0;
        protected int number = 0;

        private bool isActive = false;

        public pgInfo(FormIoInfo info, int channel)
        {
            this.info = info;
            this.channel = channel;
            name = String.Format("PG_{0}", channel);

            switch (info.devType)
            {
                case d.DevType.DAQ_DX:
                    WelredexDx.SafeNativeMethods.DX_PgGetConfig(info.hDevice, channel, ref frequencyValue, ref dutyValue, ref numberValue);
                    break;
            }
        }

        public int Channel
        {
            get { return channel; }
        }

        public double SetupFrequency
        {
            // Returns the cached value from construction or the last set, without querying the
            // device.
            get { return frequencyValue; }

            set { frequencyValue = value; }
        }

        public int Duty
        {
            get { return dutyValue; }
            set { dutyValue = value; }
        }

        public int Number
        {
            get { return numberValue; }
            set { numberValue = value; }
        }

        public double ActualFrequency
        {
            get
            {
                switch (info.devType)
                {
                    case d.DevType.DAQ_DX:
                        // Re-reads the configuration into separate fields, so the cached setup
                        // values are left unchanged.
                        errorCode = WelredexDx.SafeNativeMethods.DX_PgGetConfig(info.hDevice, channel, ref actualFrequency, ref duty, ref number);
                        break;
                }

                if (errorCode == 0)
                {
                    canRead = true;
                    isErrorNone = true;
                }
                else
                {
                    if (isErrorNone) { isErrorNone = false;  ucLogView.log.Add(name, "Frequency Read", errorCode, (int)LogRetType.Hex); }
                }

                return actualFrequency;
            }
        }

        public int Inverse
        {
            set
            {
                switch (info.devType)
                {
                    case d.DevType.DAQ_DX:
                        errorCode = WelredexDx.SafeNativeMethods.DX_PgSetInverse(info.hDevice, channel, value);
                        break;
                }

                // Logs every change with the old and new value. The new value is stored even when
                // the device call failed.
                ucLogView.log.Add(name, String.Format("Inverse Changed : {0} → {1}  - ", inverse, value), errorCode, (int)LogRetType.Err);
                inverse = value;
            }
            get
            {
                switch (info.devType)
                {
                    case d.DevType.DAQ_DX:
                        errorCode = WelredexDx.SafeNativeMethods.DX_PgGetInverse(info.hDevice, channel, ref inverse);
                        break;
                }

                if (errorCode == 0)
                {
                    canRead = true;
                    isErrorNone = true;
                }
                else
                {
                    if (isErrorNone) { isErrorNone = false; ucLogView.log.Add(name, "Inverse Read", errorCode, (int)LogRetType.Err); }
                }

                return inverse;
            }
        }

        public bool IsActive
        {
            get
            {
                int uIsActive = 0;

                switch (info.devType)
                {
                    case d.DevType.DAQ_DX:
                        errorCode = WelredexDx.SafeNativeMethods.DX_PgIsActive(info.hDevice, channel, ref uIsActive);
                        break;
                }

                if (errorCode == 0)
                {
                    // Only a reported 1 counts as active. After a failed read the property returns
                    // the last good value.
                    isActive = (uIsActive == 1) ? true : false;
                    canRead = true;
                    isErrorNone = true;
                }
                else
                {
                    if (isErrorNone) { isErrorNone = false; ucLogView.log.Add(name, "IsActive Read", errorCode, (int)LogRetType.Hex); }
                }

                return isActive;
            }

        }
    }
}
