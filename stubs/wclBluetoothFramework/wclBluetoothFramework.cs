// Stand-in for the Bluetooth device library (namespaces wcl, wclBluetooth, wclCommunication) that CommLayer.cs drives.
// Only the members the configurator calls. There is no Bluetooth radio here: the drivers "load", but no radio is
// enumerated and no device is found, so the configurator takes its own "no radio found" path.
using System;
using System.Collections.Generic;

namespace wcl
{
    public enum wclTransport { tpBluetooth, tpIrDA, tpSerial }
    public enum wclBluetoothAPI { btaMicrosoft, btaWidComm, btaBlueSoleil, btaToshiba }
    public enum wclClientState { csDisconnected, csConnecting, csConnected, csDisconnecting }

    /// <summary>Error codes of this stand-in (0 is success, as in wclCommon.wclErrors).</summary>
    public static class wclBluetoothErrors
    {
        public const int WCL_E_SUCCESS = 0;
        public const int WCL_E_BLUETOOTH_RADIO_UNAVAILABLE = 0x00050005;
        public const int WCL_E_BLUETOOTH_NOT_CONNECTED = 0x00050006;
        public const int WCL_E_BLUETOOTH_DEVICE_NOT_FOUND = 0x00050007;
    }

    public static class wclUUIDs
    {
        public static readonly Guid SerialPortServiceClass_UUID = new Guid("00001101-0000-1000-8000-00805F9B34FB");
    }

    public class wclAPI : IDisposable
    {
        public bool Active { get; private set; }
        /// <summary>Loads the drivers: always succeeds; what is missing is the radio.</summary>
        public int Load() { Active = true; return wclBluetoothErrors.WCL_E_SUCCESS; }
        public int Unload() { Active = false; return wclBluetoothErrors.WCL_E_SUCCESS; }
        public bool IsTransportExists(wclTransport transport) { return false; }
        public bool IsBluetoothAPIExists(wclBluetoothAPI api) { return false; }
        public void Dispose() { Active = false; }
    }

    public class wclBluetoothRadio
    {
        public void Assign(wclBluetoothRadio source) { }
    }

    public class wclBluetoothRadios
    {
        private readonly List<wclBluetoothRadio> list = new List<wclBluetoothRadio>();
        public int Count { get { return list.Count; } }
        public wclBluetoothRadio this[int index] { get { return list[index]; } }
    }

    public class wclBluetoothDevice
    {
        public string Address = string.Empty;
        public int GetName(wclBluetoothRadio radio, ref string name) { return radio == null ? wclBluetoothErrors.WCL_E_BLUETOOTH_RADIO_UNAVAILABLE : wclBluetoothErrors.WCL_E_BLUETOOTH_DEVICE_NOT_FOUND; }
        public int GetPaired(wclBluetoothRadio radio, ref bool paired) { paired = false; return radio == null ? wclBluetoothErrors.WCL_E_BLUETOOTH_RADIO_UNAVAILABLE : wclBluetoothErrors.WCL_E_BLUETOOTH_DEVICE_NOT_FOUND; }
        public int Pair(wclBluetoothRadio radio, string pin) { return radio == null ? wclBluetoothErrors.WCL_E_BLUETOOTH_RADIO_UNAVAILABLE : wclBluetoothErrors.WCL_E_BLUETOOTH_DEVICE_NOT_FOUND; }
        public int Unpair(wclBluetoothRadio radio) { return radio == null ? wclBluetoothErrors.WCL_E_BLUETOOTH_RADIO_UNAVAILABLE : wclBluetoothErrors.WCL_E_BLUETOOTH_DEVICE_NOT_FOUND; }
    }

    public class wclBluetoothDevices
    {
        private readonly List<wclBluetoothDevice> list = new List<wclBluetoothDevice>();
        public uint Count { get { return (uint)list.Count; } }
        public wclBluetoothDevice this[uint index] { get { return list[(int)index]; } }
    }

    public class wclBluetoothDiscoveryStartedEventArgs : EventArgs
    {
        public wclBluetoothRadio Radio;
    }
    public class wclBluetoothDiscoveryCompleteEventArgs : EventArgs
    {
        public wclBluetoothRadio Radio;
        public wclBluetoothDevices Devices;
        public int Error;
    }
    public delegate void wclBluetoothDiscoveryStartedEventHandler(object sender, wclBluetoothDiscoveryStartedEventArgs e);
    public delegate void wclBluetoothDiscoveryCompleteEventHandler(object sender, wclBluetoothDiscoveryCompleteEventArgs e);

    public class wclBluetoothDiscovery : IDisposable
    {
        public event wclBluetoothDiscoveryStartedEventHandler OnDiscoveryStarted;
        public event wclBluetoothDiscoveryCompleteEventHandler OnDiscoveryComplete;
        /// <summary>No radio is present: the list stays empty.</summary>
        public int EnumRadios(wclBluetoothRadios radios) { return wclBluetoothErrors.WCL_E_SUCCESS; }
        public int Discovery(wclBluetoothRadio radio, byte secTimeout)
        {
            if (radio == null) return wclBluetoothErrors.WCL_E_BLUETOOTH_RADIO_UNAVAILABLE;
            OnDiscoveryStarted?.Invoke(this, new wclBluetoothDiscoveryStartedEventArgs { Radio = radio });
            OnDiscoveryComplete?.Invoke(this, new wclBluetoothDiscoveryCompleteEventArgs { Radio = radio, Devices = new wclBluetoothDevices() });
            return wclBluetoothErrors.WCL_E_SUCCESS;
        }
        public void Dispose() { }
    }

    public class wclConnectEventArgs : EventArgs { public int Error; }
    public class wclDataEventArgs : EventArgs { public byte[] Data; public uint Size; }
    public delegate void wclConnectEventHandler(object sender, wclConnectEventArgs e);
    public delegate void wclDataEventHandler(object sender, wclDataEventArgs e);

    public class wclBluetoothParams
    {
        public string Address;
        public wclBluetoothRadio Radio;
        public Guid Service;
    }

    public class wclClient : IDisposable
    {
        public event EventHandler OnDisconnect;
        public event wclDataEventHandler OnData;
        public event wclConnectEventHandler OnConnect;
        public wclBluetoothParams BluetoothParams { get; } = new wclBluetoothParams();
        public wclTransport Transport;
        public uint ConnectTimeout;
        public wclClientState State { get; private set; } = wclClientState.csDisconnected;
        public int Connect()
        {
            int err = BluetoothParams.Radio == null ? wclBluetoothErrors.WCL_E_BLUETOOTH_RADIO_UNAVAILABLE : wclBluetoothErrors.WCL_E_BLUETOOTH_DEVICE_NOT_FOUND;
            OnConnect?.Invoke(this, new wclConnectEventArgs { Error = err });
            return err;
        }
        public int Disconnect() { State = wclClientState.csDisconnected; return wclBluetoothErrors.WCL_E_SUCCESS; }
        public int Write(byte[] buf, uint count) { return wclBluetoothErrors.WCL_E_BLUETOOTH_NOT_CONNECTED; }
        public void Dispose() { }
    }
}

namespace wclCommunication
{
    public enum wclClientState { csDisconnected, csConnecting, csConnected, csDisconnecting }
}

namespace wclBluetooth
{
    using wcl;

    public enum wclBluetoothApi { baMicrosoft, baWidComm, baBlueSoleil, baToshiba, baWinRT }
    public enum wclBluetoothDiscoverKind { dkClassic, dkBle }
    public enum wclGattOperationFlag { goNone, goReadFromDevice, goReadFromCache }
    public enum wclGattProtectionLevel { plNone, plSign, plEncryption, plEncryptionAndAuthentication }

    public delegate void wclBluetoothEvent(object Sender, wclBluetoothRadio Radio);
    public delegate void wclBluetoothResultEvent(object Sender, wclBluetoothRadio Radio, int Error);
    public delegate void wclBluetoothDeviceEvent(object Sender, wclBluetoothRadio Radio, long Address);
    public delegate void wclBluetoothPinRequestEvent(object Sender, wclBluetoothRadio Radio, long Address, out string Pin);
    public delegate void wclBluetoothPasskeyRequestEvent(object Sender, wclBluetoothRadio Radio, long Address, out uint Passkey);
    public delegate void wclBluetoothPasskeyNotificationEvent(object Sender, wclBluetoothRadio Radio, long Address, uint Passkey);
    public delegate void wclBluetoothNumericComparisonEvent(object Sender, wclBluetoothRadio Radio, long Address, uint Number, out bool Confirm);
    public delegate void wclGattCharacteristicChangedEvent(object Sender, ushort Handle, byte[] Value);
    public delegate void wclClientConnectionConnectEvent(object Sender, int Error);
    public delegate void wclClientConnectionDisconnectEvent(object Sender, int Reason);

    public class wclBluetoothRadio
    {
        public wclBluetoothApi Api { get; internal set; }
        public int Discover(byte timeout, wclBluetoothDiscoverKind kind) { return wclBluetoothErrors.WCL_E_BLUETOOTH_RADIO_UNAVAILABLE; }
        public int GetRemoteName(long address, out string name) { name = string.Empty; return wclBluetoothErrors.WCL_E_BLUETOOTH_DEVICE_NOT_FOUND; }
        public int Terminate() { return wclBluetoothErrors.WCL_E_SUCCESS; }
    }

    public class wclBluetoothManager
    {
        private readonly List<wclBluetoothRadio> radios = new List<wclBluetoothRadio>();
        public event wclBluetoothNumericComparisonEvent OnNumericComparison;
        public event wclBluetoothPasskeyNotificationEvent OnPasskeyNotification;
        public event wclBluetoothPasskeyRequestEvent OnPasskeyRequest;
        public event wclBluetoothPinRequestEvent OnPinRequest;
        public event wclBluetoothDeviceEvent OnDeviceFound;
        public event wclBluetoothResultEvent OnDiscoveringCompleted;
        public event wclBluetoothEvent OnDiscoveringStarted;
        /// <summary>Opens the manager: no radio is enumerated here.</summary>
        public int Open() { radios.Clear(); return wclBluetoothErrors.WCL_E_SUCCESS; }
        public int Close() { radios.Clear(); return wclBluetoothErrors.WCL_E_SUCCESS; }
        public int Count { get { return radios.Count; } }
        public wclBluetoothRadio this[int index] { get { return radios[index]; } }
    }

    public class wclGattUuid
    {
        public bool IsShortUuid;
        public ushort ShortUuid;
        public Guid LongUuid;
    }
    public class wclGattService { public wclGattUuid Uuid = new wclGattUuid(); }
    public class wclGattCharacteristic { public wclGattUuid Uuid = new wclGattUuid(); public ushort Handle; }

    public class wclGattClient
    {
        public long Address;
        public wclCommunication.wclClientState State { get; private set; } = wclCommunication.wclClientState.csDisconnected;
        public event wclGattCharacteristicChangedEvent OnCharacteristicChanged;
        public event wclClientConnectionConnectEvent OnConnect;
        public event wclClientConnectionDisconnectEvent OnDisconnect;
        public int Connect(wclBluetoothRadio radio)
        {
            int err = radio == null ? wclBluetoothErrors.WCL_E_BLUETOOTH_RADIO_UNAVAILABLE : wclBluetoothErrors.WCL_E_BLUETOOTH_DEVICE_NOT_FOUND;
            OnConnect?.Invoke(this, err);
            return err;
        }
        public int Disconnect() { State = wclCommunication.wclClientState.csDisconnected; return wclBluetoothErrors.WCL_E_SUCCESS; }
        public int ReadServices(wclGattOperationFlag flag, out wclGattService[] services) { services = null; return wclBluetoothErrors.WCL_E_BLUETOOTH_NOT_CONNECTED; }
        public int ReadCharacteristics(wclGattService service, wclGattOperationFlag flag, out wclGattCharacteristic[] characteristics) { characteristics = null; return wclBluetoothErrors.WCL_E_BLUETOOTH_NOT_CONNECTED; }
        public int Subscribe(wclGattCharacteristic characteristic) { return wclBluetoothErrors.WCL_E_BLUETOOTH_NOT_CONNECTED; }
        public int WriteClientConfiguration(wclGattCharacteristic characteristic, bool subscribe, wclGattOperationFlag flag, wclGattProtectionLevel protection) { return wclBluetoothErrors.WCL_E_BLUETOOTH_NOT_CONNECTED; }
        public int WriteCharacteristicValue(wclGattCharacteristic characteristic, byte[] value, wclGattProtectionLevel protection) { return wclBluetoothErrors.WCL_E_BLUETOOTH_NOT_CONNECTED; }
    }
}
