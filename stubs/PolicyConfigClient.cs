// Stand-in for Windows' audio policy COM class PolicyConfigClient, which only Windows' audio service hosts.
using System;
using NAudio.CoreAudioApi;
namespace ShowAudioDevice.Audio
{
    internal class PolicyConfigClient : IPolicyConfig
    {
        private const int NotImplemented = unchecked((int)0x80004001);

        public int SetDefaultEndpoint(string deviceId, Role role)
        {
            if (string.IsNullOrEmpty(deviceId))
            {
                return unchecked((int)0x80070057);
            }
            // Unlike the Windows class, which switches the system default device, this stub only
            // prints the role and id.
            Console.WriteLine($"Default {role} device: {deviceId}");
            return 0;
        }

        /// <summary>
        /// These calls do no work in this stub and always return NotImplemented.
        /// </summary>
        public int GetMixFormat(string deviceId, nint format) => NotImplemented;
        public int GetDeviceFormat(string deviceId, bool defaultFormat, nint format) => NotImplemented;
        public int ResetDeviceFormat(string deviceId) => NotImplemented;
        public int SetDeviceFormat(string deviceId, nint endpointFormat, nint mixFormat) => NotImplemented;
        public int GetProcessingPeriod(string deviceId, bool defaultPeriod, nint defaultPeriodValue, nint minimumPeriod) => NotImplemented;
        public int SetProcessingPeriod(string deviceId, nint period) => NotImplemented;
        public int GetShareMode(string deviceId, nint mode) => NotImplemented;
        public int SetShareMode(string deviceId, nint mode) => NotImplemented;
        public int GetPropertyValue(string deviceId, bool fxStore, nint key, nint value) => NotImplemented;
        public int SetPropertyValue(string deviceId, bool fxStore, nint key, nint value) => NotImplemented;
        public int SetEndpointVisibility(string deviceId, bool visible) => NotImplemented;
    }
}
