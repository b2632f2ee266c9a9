using System.Collections.Generic;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// What an ad load asks for, made with Builder; it carries the devices that get test ads.
    /// </summary>
    public class AdRequest
    {
        public const string TestDeviceSimulator = "SIMULATOR";

        internal readonly List<string> TestDevices;

        private AdRequest(Builder builder)
        {
            TestDevices = new List<string>(builder.testDevices);
        }

        public class Builder
        {
            internal readonly List<string> testDevices = new List<string>();

            public Builder AddTestDevice(string deviceId)
            {
                testDevices.Add(deviceId);
                return this;
            }

            public AdRequest Build()
            {
                return new AdRequest(this);
            }
        }
    }
}
