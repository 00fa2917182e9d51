/*
 * Declares a COM interface, keyed by its GUID and derived from IUnknown, through which a caller
 * can make a device the default for a role or change its format, period, share mode, properties or
 * visibility. The runtime calls these methods by vtable slot, so their declaration order must stay
 * as written; inserting, removing or reordering one shifts every later call onto the wrong native
 * function.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NAudio.CoreAudioApi;
namespace ShowAudioDevice.Audio
{
    /// <summary>
    /// Interface pour IPolicyConfig (IPolicyConfig2010) pour config. device audio par défaut
    /// </summary>
    [ComImport]
    [Guid("f8679f50-850a-41cf-9c72-430f290290c8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IPolicyConfig
    {
        /// <summary>
        /// PreserveSig hands back the raw HRESULT as an int instead of throwing, so callers must
        /// check for failure themselves; the nint arguments are unmanaged pointers the caller
        /// supplies.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetMixFormat([MarshalAs(UnmanagedType.LPWStr)] string deviceId, nint format);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetDeviceFormat([MarshalAs(UnmanagedType.LPWStr)] string deviceId, bool defaultFormat, nint format);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int ResetDeviceFormat([MarshalAs(UnmanagedType.LPWStr)] string deviceId);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetDeviceFormat([MarshalAs(UnmanagedType.LPWStr)] string deviceId, nint endpointFormat, nint mixFormat);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetProcessingPeriod([MarshalAs(UnmanagedType.LPWStr)] string deviceId, bool defaultPeriod,
            nint defaultPeriodValue, nint minimumPeriod);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetProcessingPeriod([MarshalAs(UnmanagedType.LPWStr)] string deviceId, nint period);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetShareMode([MarshalAs(UnmanagedType.LPWStr)] string deviceId, nint mode);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetShareMode([MarshalAs(UnmanagedType.LPWStr)] string deviceId, nint mode);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetPropertyValue([MarshalAs(UnmanagedType.LPWStr)] string deviceId, bool fxStore, nint key, nint value);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetPropertyValue([MarshalAs(UnmanagedType.LPWStr)] string deviceId, bool fxStore, nint key, nint value);

        /// <summary>
        /// Role comes from NAudio's CoreAudioApi and is passed as its enum value to choose which
        /// default is changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetDefaultEndpoint([MarshalAs(UnmanagedType.LPWStr)] string deviceId, Role role);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetEndpointVisibility([MarshalAs(UnmanagedType.LPWStr)] string deviceId, bool visible);
    }
}
