/*
 * Adds Bluetooth transport to the base link: btOpen prepares either the BLE objects (a manager, a
 * GATT client and a radio that begins scanning) or the classic objects (the shared driver API, a
 * discovery object, a serial client and the first radio). Discovery handlers fill m_lvDevices, and
 * each row's Name holds the address that btConnect, btRefresh and the pairing helpers later read
 * back. Received bytes end up in the inherited m_rxQueue under m_rxLock, and Send routes outgoing
 * bytes by transport. The calls must run in order: btOpen, then discovery (btDiscover for
 * classic), then btConnect, then Send, then btDisconnect or btClose. The shared state between them
 * is the step field, the BLE Client, Manager and FCharacteristics fields, and the static
 * Program.m_wclAPI.
 */
using System;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using wcl;
using wclBluetooth;
using wclCommunication;
using wclCommon;
using System.Linq;
using Configuratore.Properties;

namespace Configuratore
{
    /// <summary>
    /// Every public method branches first on the inherited isBluetoohBLE_like flag, taking either
    /// the BLE path or the classic path. Send falls back to the base class when neither Bluetooth
    /// path applies.
    /// </summary>
    [Serializable()]
    public class CommLayer : CommLayerSimple
    {
        ////////////////////////////////////////////////////////////////////////
        // Variabili:

        /// <summary>
        /// Oggetto per la comunicazione Bluetooth
        /// </summary>
        protected wclBluetoothDiscovery m_wclBluetoothDiscovery;
        /// <summary>
        /// Oggetto per il client Bluetooth
        /// </summary>
        protected wclClient m_wclClient;
        /// <summary>
        /// Il modulo radio da utilizzare (il primo trovato)
        /// </summary>
        protected wcl.wclBluetoothRadio m_Radio;
        /// <summary>
        /// Filled by Manager_OnDeviceFound, cleared when BLE discovery starts, and turned into list
        /// rows when it completes. Nothing removes duplicates, so an address reported twice
        /// produces two rows.
        /// </summary>
        public List<long> addressDevicesDiscov = new List<long>();

        /// <summary>
        /// Set by the classic btConnect before pairing, and read again by btDisconnect to remove
        /// that pairing.
        /// </summary>
        protected string m_btConnectedAddress;
        /// <summary>
        /// 1 = DISCOVERING COMPLETE, 2= CONNECTING, 3= CONNECTED
        /// </summary>
        private int step ;

        ////////////////////////////////////////////////////////////////////////
        // Costruttori:

        // overload Derived from CommLayerSimple;
        public CommLayer(ListView lvDevices, TextBox txtStatus, int msTimeout) : base(lvDevices, txtStatus, msTimeout) { }
        // overload Derived from CommLayerSimple;
        public CommLayer(ListView lvDevices, TextBox txtStatus, int msTimeout, Layertype layerBluetothBle) : base(lvDevices, txtStatus, msTimeout,layerBluetothBle) { }
        // overload Derived from CommLayerSimple;
        public CommLayer(int msTimeout) : base(msTimeout) { }
        // overload Derived from CommLayerSimple;
        public CommLayer(Socket sck, long msTimeout) : base(sck, msTimeout) { }

        ////////////////////////////////////////////////////////////////////////
        // Metodi:
        public void setlayer(Layertype lt) { m_Layer = lt; }

        /// <summary>
        /// Only stores the value in the inherited m_RxTimeout field; nothing else in this class
        /// reads it.
        /// </summary>
        public void setRxTimeout(long msTimeout) { m_RxTimeout = msTimeout; }

        /// <summary>
        /// On the BLE path this always returns true with errnr 0, even when no radio is found or
        /// discovery fails to start; those problems only appear as message boxes. On the classic
        /// path it returns true only when the drivers load and a radio exists. Otherwise errnr
        /// holds the Load result, 998 when no radio was found, or 999 after an exception. Calling
        /// it again rebuilds every object from scratch, which is how btRefresh and the classic
        /// btConnect use it.
        /// </summary>
        public bool btOpen(out int errnr)
        {
            #region bt 4 . 0
            //!! BLE version 4.0 Bluetooth and  4.2 or higher
            #region bt 4.0
            if (isBluetoohBLE_like)
            {
                errnr = 0;

                #region close Client and Manager
                // Any previous client and manager are released first so repeated opens do not
                // stack event subscriptions or leave an old manager open. An exception other than
                // OutOfMemoryException just drops the reference.
                if (Client != null)
                {
                    try
                    {
                        Client.Disconnect();
                        Client = null;
                    }
                    catch (OutOfMemoryException)
                    {
                        // In this branch Client keeps its old value, so the block below reuses
                        // that client and only disconnects it instead of creating a new one.
                        Logger.CheckOutOfMemory();
                    }
                    catch
                    {
                        Client = null;
                    }
                }

                if (Manager != null)
                {
                    try
                    {
                        Manager.Close();
                        Manager = null;
                    }
                    catch (OutOfMemoryException)
                    {
                        Logger.CheckOutOfMemory();
                    }
                    catch
                    {
                        Manager = null;
                    }
                }
                #endregion

                #region Manager
                // A fresh manager is created on every open, and all handlers are attached before
                // Open so that events raised once it is open reach them.
                Manager = new wclBluetoothManager();

                // The pairing callbacks answer without asking the user: numeric comparisons are
                // confirmed, and PIN and passkey requests get fixed values.
                Manager.OnNumericComparison += Manager_OnNumericComparison;

                Manager.OnPasskeyNotification += Manager_OnPasskeyNotification;
                Manager.OnPasskeyRequest += Manager_OnPasskeyRequest;
                Manager.OnPinRequest += Manager_OnPinRequest;

                // Found addresses accumulate in addressDevicesDiscov, and the completion handler
                // turns them into list rows.
                Manager.OnDeviceFound += Manager_OnDeviceFound;
                Manager.OnDiscoveringCompleted += Manager_OnDiscoveringCompleted;
                Manager.OnDiscoveringStarted += Manager_OnDiscoveringStarted;
                Manager.Open();
                #endregion

                #region Client
                if (Client == null)
                {
                    Client = new wclGattClient();
                    // The notification handler is chosen here from m_Layer, so the layer must be
                    // set before btOpen. Changing it later does not rewire an existing client.
                    if (m_Layer == Layertype.BLUETOOTHLEv2)
                    {
                        Client.OnCharacteristicChanged += Client_OnCharacteristicChangedV2;
                    }
                    else
                    {
                        Client.OnCharacteristicChanged += Client_OnCharacteristicChanged;
                    }
                    Client.OnConnect += Client_OnConnect;
                    Client.OnDisconnect += Client_OnDisconnect;
                }
                else
                {
                    Client.Disconnect();
                }

                #endregion
                #region start device Discovery
                // Clears the cached services and characteristics, the device list and the status
                // box, so rows from an earlier scan do not mix with the new one.
                Cleanup();
                ///////////////////////////
                //clean Buffers
                ///////////////////////////
                radioBle = GetRadio();

                if (radioBle != null)
                {
                    // The call only starts the BLE scan. Results arrive later through
                    // Manager_OnDeviceFound and Manager_OnDiscoveringCompleted, after this method
                    // has already returned.
                    int res = radioBle.Discover((byte)10, wclBluetoothDiscoverKind.dkBle);
                    if (res != wclErrors.WCL_E_SUCCESS)
                    {
                        MessageBox.Show("Error starting discovering: 0x" + res.ToString("X8"),
                                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                #endregion

                return true;
            }
            #endregion bt 4.0
            else
            {
                #region bt 2.1
                try
                {
                    // Chiudo il client (evitare duplicazioni):
                    if (this.m_wclClient != null) this.m_wclClient.Dispose();
                    if (this.m_wclBluetoothDiscovery != null) this.m_wclBluetoothDiscovery.Dispose();
                    if (Program.m_wclAPI != null)
                    {
                        // Program.m_wclAPI is static, so any driver instance from an earlier open,
                        // in this or another CommLayer, is unloaded and disposed before it is
                        // replaced.
                        if (Program.m_wclAPI.Active) Program.m_wclAPI.Unload();
                        Program.m_wclAPI.Dispose();
                    }

                    // Istanzio tutte le classi necessarie:
                    Program.m_wclAPI = new wclAPI();
                    this.m_wclBluetoothDiscovery = new wclBluetoothDiscovery();
                    this.m_wclBluetoothDiscovery.OnDiscoveryStarted += new wclBluetoothDiscoveryStartedEventHandler(wclBluetoothDiscovery_OnDiscoveryStarted);
                    this.m_wclBluetoothDiscovery.OnDiscoveryComplete += new wclBluetoothDiscoveryCompleteEventHandler(wclBluetoothDiscovery_OnDiscoveryComplete);
                    this.m_wclClient = new wclClient();
                    this.m_wclClient.OnDisconnect += new System.EventHandler(this.wclClient_OnDisconnect);
                    this.m_wclClient.OnData += new wclDataEventHandler(this.wclClient_OnData);
                    this.m_wclClient.OnConnect += new wclConnectEventHandler(this.wclClient_OnConnect);

                    // Carico i drivers:
                    errnr = Program.m_wclAPI.Load();
                    // On a failed Load, execution falls through to the diagnostic log and returns
                    // false with the library's error code in errnr.
                    if (errnr == wclErrors.WCL_E_SUCCESS)
                    {
                        // Seleziono il modulo radio:
                        this.m_Radio = this.GetSelectedRadio();
                        if (this.m_Radio != null) // c'è il bt su pc
                        {
                            // elimino dati ricevuti in precedenza:
                            this.m_rxQueue.Clear();
                            // cambio modalità trasmissiva
                            m_Layer = Layertype.BLUETOOTH;
                            // The receive queue is emptied so bytes from an earlier session are
                            // not read as replies. Switching m_Layer to BLUETOOTH makes Send use
                            // the serial client.
                            return true; // modulo bluetooth aperto.
                        }
                        // chiudo driver bluetooth se non ho radio (evito che continui a cercare radio)
                        Program.m_wclAPI.Unload();
                        // When the drivers load but no radio is found, they are unloaded again and
                        // 998 distinguishes this case from a Load error.
                        errnr = 998;
                    }
                }
                catch (OutOfMemoryException)
                {
                    Logger.CheckOutOfMemory();
                    errnr = 999;
                }
                catch (Exception e)
                {
                    LogToFile("btOpen: " + e.GetType().Name);
                    m_Layer = Layertype.NONE;
                    // A general exception also resets the layer to NONE. The out-of-memory branch
                    // above leaves the layer unchanged.
                    errnr = 999;
                }

                // Reached only on failure. It logs whether the library reports a Bluetooth
                // transport and each stack API, to help diagnose why the open failed.
                if (Program.m_wclAPI != null)
                {
                    string str = "Bluetooth transport exists: " + Program.m_wclAPI.IsTransportExists(wclTransport.tpBluetooth).ToString();
                    str += "; BlueSoleil exists: " + Program.m_wclAPI.IsBluetoothAPIExists(wclBluetoothAPI.btaBlueSoleil).ToString();
                    str += "; Microsoft exists: " + Program.m_wclAPI.IsBluetoothAPIExists(wclBluetoothAPI.btaMicrosoft).ToString();
                    str += "; Toshiba exists: " + Program.m_wclAPI.IsBluetoothAPIExists(wclBluetoothAPI.btaToshiba).ToString();
                    str += "; WidComm exists: " + Program.m_wclAPI.IsBluetoothAPIExists(wclBluetoothAPI.btaWidComm).ToString();
                    str += "; WidComm exists: " + Program.m_wclAPI.IsTransportExists(wclTransport.tpBluetooth).ToString();
                    LogToFile("btOpen info: " + str);
                }
                return false;
                #endregion
            }

            #endregion
        }

        #region bt 4.0
        /// <summary>
        /// Both are created by btOpen and set to null by btClose and btDisconnect. Their presence
        /// decides which branch btClose and btDisconnect take.
        /// </summary>
        private wclBluetoothManager Manager;
        private wclGattClient Client;

        /// <summary>
        /// Chosen by GetRadio in btOpen. btClose calls Terminate on it.
        /// </summary>
        private wclBluetooth.wclBluetoothRadio radioBle;

        /// <summary>
        /// Filled by the BLE btConnect from the third service. Send writes to index 2 and btConnect
        /// subscribes to index 5, so fewer than six entries make Send return false. Cleanup resets
        /// both arrays to null.
        /// </summary>
        private wclGattCharacteristic[] FCharacteristics = null;
        private wclGattService[] FServices = null;

        private void Manager_OnDiscoveringStarted(object Sender, wclBluetooth.wclBluetoothRadio Radio)
        {
            addressDevicesDiscov.Clear();
            m_txtStatus.Text = "Discovering started";
        }

        /// <summary>
        /// Sets step to 1, sorts the addresses in ascending order and builds one row per address.
        /// Text and Name both hold the address as 16 hex digits, for example 0x1A2B becomes
        /// "0000000000001A2B", which btConnect parses back with base 16. The Error argument is not
        /// checked, and the name column is filled only when GetRemoteName succeeds.
        /// </summary>
        private void Manager_OnDiscoveringCompleted(object Sender, wclBluetooth.wclBluetoothRadio Radio, int Error)
        {
            step = 1; //DISCOVERING COMPLETE
            addressDevicesDiscov.Sort();

            List<ListViewItem> lstN = new List<ListViewItem>();
            foreach (var item in addressDevicesDiscov)
            {
                ListViewItem Item = new ListViewItem();
                Item.Text = item.ToString("X16");
                Item.Name = item.ToString("X16");
                lstN.Add(Item);

                // The Tag carries the radio that found the device; the BLE btConnect casts its
                // Radio argument to this type.
                Item.Tag = Radio;

                String N;
                if (Radio.GetRemoteName(item, out N) == wclErrors.WCL_E_SUCCESS)
                {
                    Item.SubItems.Add(N);
                }
            }

            if (lstN.Count() > 0)
            {
                foreach (var item in lstN)
                {
                    this.m_lvDevices.Items.Add(item);
                }
            }
            if (addressDevicesDiscov.Count > 0)
            {
                m_txtStatus.Text = "Discovering completed";
            }
            else
            {
                m_txtStatus.Text = "Discovering completed - No Device Found";
            }
        }

        /// <summary>
        /// Closes the base link first, then releases the Bluetooth objects.
        /// </summary>
        public void closeAll()
        {
            base.closeAll();
            btClose();
        }

        /// <summary>
        /// The BLE branch also runs when only Manager is still set, so BLE objects are released
        /// even if the layer flag has changed since btOpen. Its order is: terminate the radio,
        /// disconnect the client, close the manager, then Cleanup. Only the classic branch sets
        /// m_Layer to NONE.
        /// </summary>
        public void btClose()
        {
            try
            {
                #region bt 4 . 0
                if (isBluetoohBLE_like || Manager != null)
                {
                    if (radioBle != null) radioBle.Terminate();
                    if (Client != null)
                    {
                        Client.Disconnect();
                        Client = null;
                    }
                    if (Manager != null)
                    {
                        Manager.Close();
                        Manager = null;
                    }
                    Cleanup();
                }
                #endregion
                #region bt 2 . 0
                else
                {
                    if (Program.m_wclAPI != null)
                    {
                        if (Program.m_wclAPI.Active) Program.m_wclAPI.Unload();
                        if (this.m_wclClient != null) this.m_wclClient.Dispose();
                        if (this.m_wclBluetoothDiscovery != null) this.m_wclBluetoothDiscovery.Dispose();
                        Program.m_wclAPI.Dispose();
                        Program.m_wclAPI = null;
                    }
                    m_Layer = Layertype.NONE;
                }
                #endregion
            }
            catch (OutOfMemoryException)
            {
                Logger.CheckOutOfMemory();
            }
            catch (Exception e)
            {
                LogToFile("btClose: " + e.GetType().Name);
            }
        }

        /// <summary>
        /// Writes to UI controls. Because Client_OnDisconnect calls it, a dropped BLE link also
        /// clears the device list and the characteristics, and Send returns false until btConnect
        /// runs again.
        /// </summary>
        private void Cleanup()
        {
            FCharacteristics = null;
            FServices = null;

            m_lvDevices.Items.Clear();
            m_txtStatus.Text = String.Empty;
        }


        private void Manager_OnDeviceFound(object Sender, wclBluetooth.wclBluetoothRadio Radio, long Address)
        {
            addressDevicesDiscov.Add(Address);
        }

        /// <summary>
        /// A fixed PIN is supplied for every device without asking the user.
        /// </summary>
        private void Manager_OnPinRequest(object Sender, wclBluetooth.wclBluetoothRadio Radio, long Address, out string Pin)
        {
            Pin = "0000";
        }

        private void Manager_OnPasskeyRequest(object Sender, wclBluetooth.wclBluetoothRadio Radio, long Address, out uint Passkey)
        {
            Passkey = 123456;
        }

        /// <summary>
        /// Passkey notifications are ignored.
        /// </summary>
        private void Manager_OnPasskeyNotification(object Sender, wclBluetooth.wclBluetoothRadio Radio, long Address, uint Passkey)
        {
        }

        /// <summary>
        /// Every numeric comparison is accepted without showing the number.
        /// </summary>
        private void Manager_OnNumericComparison(object Sender, wclBluetooth.wclBluetoothRadio Radio, long Address, uint Number, out bool Confirm)
        {
            Confirm = true;
        }

        /// <summary>
        /// With exactly one radio, that radio is returned whatever its API. With several, the first
        /// one whose Api passes the check is returned. With none, or when every radio fails the
        /// check, a message box appears and null is returned. For example, Count 2 with index 0
        /// excluded returns Manager[1].
        /// </summary>
        private wclBluetooth.wclBluetoothRadio GetRadio()
        {
            if (Manager.Count == 1)
            {
                return Manager[0];
            }
            else
            {
                for (int i = 0; i < Manager.Count; i++)
                {
                    if (Manager[i].Api != wclBluetoothApi.baBlueSoleil)
                    {
                        return Manager[i];
                    }
                }
            }

            MessageBox.Show("No one Bluetooth Radio found.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return null;
        }

        /// <summary>
        /// Only notifications from handle 0x37 are queued, one byte at a time and in arrival order.
        /// The inherited m_rxLock mutex is held while queuing so readers of m_rxQueue never see a
        /// partial packet; values from other handles are dropped.
        /// </summary>
        private void Client_OnCharacteristicChanged(object Sender, ushort Handle, byte[] Value)
        {
            if (Handle == 0x37)
            {
                m_rxLock.WaitOne();
                for (uint i = 0; i < Value.Length; i++)
                {
                    m_rxQueue.Enqueue(Value[i]);
                }
                m_rxLock.ReleaseMutex(); 
            }
        }
        /// <summary>
        /// Same as Client_OnCharacteristicChanged, but for the BLUETOOTHLEv2 layer it accepts only
        /// handle 0x17.
        /// </summary>
        private void Client_OnCharacteristicChangedV2(object Sender, ushort Handle, byte[] Value)
        {
            if (Handle == 0x17)
            {
                m_rxLock.WaitOne();
                for (uint i = 0; i < Value.Length; i++)
                {
                    m_rxQueue.Enqueue(Value[i]);
                }
                m_rxLock.ReleaseMutex(); 
            }
        }

        /// <summary>
        /// Sets step to 3 whatever Error reports. Apart from a failed Connect call, this is the only
        /// thing that ends btConnect's wait loop, which otherwise keeps calling Connect.
        /// </summary>
        private void Client_OnConnect(object Sender, int Error)
        {
            step = 3; //CONNECTED
        }

        private void Client_OnDisconnect(object Sender, int Reason)
        {
            Cleanup();
        }
        #endregion

        #region bt 4 . 0
        /// <summary>
        /// BLE path: connects, reads services and subscribes to characteristic 5 of the third
        /// service. It returns false when services or characteristics are missing, and true once
        /// the subscription steps have run, even if they reported errors. Classic path: reopens the
        /// drivers, re-pairs and opens a serial-port-profile connection, returning true only when
        /// Connect succeeds.
        /// </summary>
        public bool btConnect(string sAddress, string sPIN, uint msTimeout, Object Radio)
        {

            #region bt 4 . 0
            if (isBluetoohBLE_like)
            {
                do
                {
                    step = 2; //CONNECTING
                    // The list row's Name is parsed as hex, for example "0000001A7DDA7113" becomes
                    // 0x1A7DDA7113. A non-hex string raises FormatException, which is not caught
                    // in this branch.
                    Client.Address = Convert.ToInt64(sAddress, 16);

                    int res = Client.Connect(((wclBluetooth.wclBluetoothRadio)Radio));
                    if (res != wclErrors.WCL_E_SUCCESS)
                    {
                        MessageBox.Show("Error: 0x" + res.ToString("X8"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    // Waits in one-second steps, at most 15, running Application.DoEvents so the
                    // form stays responsive until Client_OnConnect sets step to 3. If it never
                    // does, the outer loop calls Connect again.
                    for (int i = 0; step == 2 && i < 15; i++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(1000);
                    }
                } while (step == 2);

                FServices = null;
                while (true)
                {
                    int res = Client.ReadServices(wclGattOperationFlag.goReadFromDevice, out FServices);

                    if (res != wclErrors.WCL_E_SUCCESS)
                    {
                        MessageBox.Show("Error: 0x" + res.ToString("X8"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    if (FServices != null) break;
                    // The first empty read after connecting moves step to 4 and reads again. A
                    // second empty read finds step at 4 and returns false.
                    if (step == 3) step = 4;
                    else
                        return false;
                }

                foreach (var service in FServices)
                {
                    wclGattService S = service;
                    if (S.Uuid.IsShortUuid)
                    {
                        ushort Value = S.Uuid.ShortUuid;
                        Value.ToString("X4");
                    }
                    else
                    {
                        Guid G = S.Uuid.LongUuid;
                        G.ToString();
                    }
                }

                // The device is expected to expose at least three services; only the third, index
                // 2, is used.
                if (FServices.Length >= 3)
                {
                    step = 5;
                    FCharacteristics = null;

                    wclGattService S = FServices[2];
                    int res = Client.ReadCharacteristics(S, wclGattOperationFlag.goReadFromDevice, out FCharacteristics);
                    if (res != wclErrors.WCL_E_SUCCESS)
                    {
                        MessageBox.Show("Error: 0x" + res.ToString("X8"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    if (FCharacteristics == null) return false;
                    // At least six characteristics are needed, because index 5 carries
                    // notifications and Send writes to index 2. The step values set from here on
                    // are not read elsewhere in this class.
                    if (FCharacteristics.Length >= 6)
                    {
                        step = 7;
                        // Subscribe registers the local handler, and
                        // WriteClientConfiguration(true) turns notifications on at the device.
                        // After this, values arrive in Client_OnCharacteristicChanged or its V2
                        // counterpart. Failures only show a message box.
                        int resA = Client.Subscribe(FCharacteristics[5]);
                        if (resA != wclErrors.WCL_E_SUCCESS)
                        {
                            MessageBox.Show("Error: 0x" + resA.ToString("X8"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        step = 8;
                        int resB = Client.WriteClientConfiguration(FCharacteristics[5], true, wclGattOperationFlag.goReadFromDevice, wclGattProtectionLevel.plNone);
                        if (resB != wclErrors.WCL_E_SUCCESS)
                        {
                            MessageBox.Show("Error: 0x" + resB.ToString("X8"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        step = 9;
                        
                        return true;
                    }
                }
                return false;
            }
            #endregion bt 4.0

            #region bt2.1
            else
            {
                try
                {
                    int errnr;
                    // Accendo il modulo:
                    if (this.btOpen(out errnr))
                    {
                        this.m_btConnectedAddress = sAddress;
                        // Effettuo il pair:
                        if (this.btPair(m_btConnectedAddress, sPIN))
                        {
                            this.m_wclClient.BluetoothParams.Address = this.m_btConnectedAddress;
                            this.m_wclClient.BluetoothParams.Radio = this.m_Radio;
                            // The connection uses the serial port profile on the selected radio,
                            // with msTimeout as the connect timeout.
                            this.m_wclClient.BluetoothParams.Service = wclUUIDs.SerialPortServiceClass_UUID;
                            this.m_wclClient.Transport = wclTransport.tpBluetooth;
                            this.m_wclClient.ConnectTimeout = msTimeout;
                            // Connetto al dispositivo:
                            int Res = this.m_wclClient.Connect();

                            if (Res == wclErrors.WCL_E_SUCCESS)
                            {
                                return true;
                            }
                            else
                            {
                                this.m_txtStatus.Text += "Connect error N. " + Res.ToString() + ".\r\n";
                            }
                        }
                    }
                    else
                    {
                        // errnr 998 is reported as "no devices found"; any other value is shown with
                        // its number.
                        if (errnr == 998)
                        {
                            MessageBox.Show(Resources.Errore_driver_Bluetooth_non_in + " (no devices found)", "RtuConsole",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                            MessageBox.Show(Resources.Errore_driver_Bluetooth_non_in + " (error nr. " + errnr.ToString() + ")", "RtuConsole",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (OutOfMemoryException)
                {
                    Logger.CheckOutOfMemory();
                }
                catch (Exception e)
                {
                    this.m_txtStatus.Text += "Connect: " + e.GetType().Name + "\r\n";
                    LogToFile("btConnect: " + e.GetType().Name);
                }
                return false;
            }
            #endregion bt2.1
        }
        /// <summary>
        /// Needs m_wclBluetoothDiscovery, which btOpen creates. Enumerates the radios and copies
        /// the first one with Assign. It returns null, with a log entry, when enumeration fails,
        /// finds no radio or throws.
        /// </summary>
        protected wcl.wclBluetoothRadio GetSelectedRadio()
        {
            wcl.wclBluetoothRadio R = null;
            try
            {
                // Recupero la lista delle radio disponibili:
                wclBluetoothRadios list = new wclBluetoothRadios();
                if (this.m_wclBluetoothDiscovery.EnumRadios(list) == wclErrors.WCL_E_SUCCESS && list.Count > 0)
                {
                    // Recupero la radio da utilizzare:
                    R = new wcl.wclBluetoothRadio();
                    R.Assign(list[0]);
                }
                if (R == null)
                {
                    this.LogToFile("GetSelectedRadio: No Bluetooth dongle was found.");
                }
            }
            catch (OutOfMemoryException)
            {
                Logger.CheckOutOfMemory();
            }
            catch (Exception e)
            {
                this.LogToFile("GetSelectedRadio: " + e.GetType().Name);
            }
            return R;
        }
        /// <summary>
        /// On BLE it returns true at once, because btOpen has already started the scan. On classic
        /// it starts discovery on m_Radio for secTimeout, and results arrive in
        /// wclBluetoothDiscovery_OnDiscoveryComplete. Without a prior successful btOpen the
        /// discovery object is null, and the resulting exception is logged and returns false.
        /// </summary>
        public bool btDiscover(byte secTimeout)
        {
            if (isBluetoohBLE_like) return true;
            try
            {
                // Avvio il processo di ** Discovery: **
                int Res = this.m_wclBluetoothDiscovery.Discovery(this.m_Radio, secTimeout);
                if (Res == wclErrors.WCL_E_SUCCESS)
                {
                    return true;
                }
                else
                {
                    this.m_txtStatus.Text += "Discovery error N. " + Res.ToString() + ".\r\n";
                }
            }
            catch (OutOfMemoryException)
            {
                Logger.CheckOutOfMemory();
            }
            catch (Exception e)
            {
                this.m_txtStatus.Text += "Discovery: " + e.GetType().Name + "\r\n";
                LogToFile("btDiscover: " + e.GetType().Name);
            }
            return false;
        }
        protected void wclBluetoothDiscovery_OnDiscoveryStarted(System.Object sender, wclBluetoothDiscoveryStartedEventArgs e)
        {
            // Svuoto la lista:
            this.m_lvDevices.Items.Clear();
            this.m_txtStatus.Text += "Discovery started...\r\n";
        }
        /// <summary>
        /// A null device list counts as an error and an empty one as no devices. Otherwise each
        /// device becomes a row showing its name, "[........]" when the name is empty, or "Unknown
        /// " plus its index when the lookup fails; for example, the third device with a failed
        /// lookup shows "Unknown 2". The row's Name always holds the address.
        /// </summary>
        protected void wclBluetoothDiscovery_OnDiscoveryComplete(System.Object sender, wclBluetoothDiscoveryCompleteEventArgs e)
        {
            try
            {
                // Se ? andato tutto a buon fine visualizzo i dispositivi trovati;
                if (e.Devices == null)
                {
                    this.m_txtStatus.Text += "Error discovering.\r\n";
                }
                else if (e.Devices.Count == 0)
                {
                    this.m_txtStatus.Text += "No devices found.\r\n";
                }
                else
                {
                    this.m_txtStatus.Text += "Discovery complete. Found " + e.Devices.Count.ToString() + " devices.\r\n";
                    // recupero i dispositivi trovati:
                    for (uint i = 0; i < e.Devices.Count; i++)
                    {
                        wclBluetoothDevice d = e.Devices[i];
                        // recupero il nome del dispositivo:
                        string nome = d.Address;
                        ListViewItem t;
                        if (d.GetName(e.Radio, ref nome) == wclErrors.WCL_E_SUCCESS)
                        {
                            if (nome.Length > 0)
                                t = this.m_lvDevices.Items.Add(nome);
                            else
                                t = this.m_lvDevices.Items.Add("[........]");
                        }
                        else
                            t = this.m_lvDevices.Items.Add("Unknown " + i.ToString());

                        t.Name = d.Address;
                    }
                }
            }
            catch (OutOfMemoryException)
            {
                Logger.CheckOutOfMemory();
            }
            catch (Exception exc)
            {
                this.m_txtStatus.Text += "wclBluetoothDiscovery_OnDiscoveryComplete: " + exc.GetType().Name + "\r\n";
                LogToFile("wclBluetoothDiscovery_OnDiscoveryComplete: " + exc.GetType().Name);
            }
        }
        /// <summary>
        /// On BLE this reruns btOpen, which clears the list and starts a new scan. On classic it
        /// looks up the name of the first selected row; with no selection, indexing SelectedItems
        /// throws, and the error is shown in the status box.
        /// </summary>
        public void btRefresh()
        {
            if (isBluetoohBLE_like)
            {
                int err00;
                btOpen(out err00);
                return;
            }

            try
            {
                // Recupero il dispositivo corrente:
                wclBluetoothDevice d = new wclBluetoothDevice();
                d.Address = this.m_lvDevices.SelectedItems[0].Name;
                // Recupero il nome:
                string nome = d.Address;
                if (d.GetName(this.m_Radio, ref nome) == wclErrors.WCL_E_SUCCESS)
                {
                    this.m_lvDevices.SelectedItems[0].Text = nome;
                }
            }
            catch (OutOfMemoryException)
            {
                Logger.CheckOutOfMemory();
            }
            catch (Exception e)
            {
                this.m_txtStatus.Text += "Refresh: " + e.GetType().Name + "\r\n";
                LogToFile("btRefresh: " + e.GetType().Name);
            }
        }
        /// <summary>
        /// Returns true only when Pair succeeds. Errors are written to the status box and the log,
        /// and the method returns false.
        /// </summary>
        protected bool btPair(string Address, string sPIN)
        {
            try
            {
                wclBluetoothDevice d = new wclBluetoothDevice();
                d.Address = Address;
                // Effettuo un Unpair in modo da eliminare eventuali problemi:
                this.Unpair(d);
                // Pair:
                int Res = d.Pair(this.m_Radio, sPIN);
                if (Res == wclErrors.WCL_E_SUCCESS)
                {
                    return true;
                }
                else
                {
                    this.m_txtStatus.Text += "Pair error N. " + Res.ToString() + ".\r\n";
                }
            }
            catch (OutOfMemoryException)
            {
                Logger.CheckOutOfMemory();
            }
            catch (Exception e)
            {
                this.m_txtStatus.Text += "Pair: " + e.GetType().Name + "\r\n";
                LogToFile("btPair: " + e.GetType().Name);
            }
            return false;
        }
        /// <summary>
        /// Does nothing unless the device list has a selected row. When it acts, it unpairs the
        /// address passed in, not the selected row.
        /// </summary>
        protected void Unpair(string Address)
        {
            try
            {
                if (this.m_lvDevices.SelectedItems.Count > 0)
                {
                    wclBluetoothDevice d = new wclBluetoothDevice();
                    d.Address = Address;
                    bool paired = false;
                    // Verifico se è già "abbinato":
                    int Res = d.GetPaired(this.m_Radio, ref paired);
                    if (Res == wclErrors.WCL_E_SUCCESS)
                    {
                        if (paired)
                        {
                            // Elimino l'abbinamento:
                            Res = d.Unpair(this.m_Radio);
                            if (Res != wclErrors.WCL_E_SUCCESS)
                            {
                                this.m_txtStatus.Text += "Unpair error N. " + Res.ToString() + ".\r\n";
                            }
                        }
                    }
                    else
                    {
                        this.m_txtStatus.Text += "Getpaired error N. " + Res.ToString() + ".\r\n";
                    }
                }
            }
            catch (OutOfMemoryException)
            {
                Logger.CheckOutOfMemory();
            }
            catch (Exception e)
            {
                this.m_txtStatus.Text += "Unpair: " + e.GetType().Name + "\r\n";
                LogToFile("btUnpair: " + e.GetType().Name);
            }
        }
        /// <summary>
        /// Unpairs only when GetPaired succeeds and reports the device as paired; a failed query or
        /// failed unpair is written to the status box.
        /// </summary>
        protected void Unpair(wclBluetoothDevice Device)
        {
            try
            {
                bool paired = false;
                // Verifico se è già "abbinato":
                int Res = Device.GetPaired(this.m_Radio, ref paired);
                if (Res == wclErrors.WCL_E_SUCCESS)
                {
                    if (paired)
                    {
                        // Elimino l'abbinamento:
                        Res = Device.Unpair(this.m_Radio);
                        if (Res != wclErrors.WCL_E_SUCCESS)
                        {
                            this.m_txtStatus.Text += "Unpair error N. " + Res.ToString() + ".\r\n";
                        }
                    }
                }
                else
                {
                    this.m_txtStatus.Text += "Getpaired error N. " + Res.ToString() + ".\r\n";
                }
            }
            catch (OutOfMemoryException)
            {
                Logger.CheckOutOfMemory();
            }
            catch (Exception e)
            {
                this.m_txtStatus.Text += "Unpair: " + e.GetType().Name + "\r\n";
                LogToFile("btUnpair: " + e.GetType().Name);
            }
        }
        protected void wclClient_OnConnect(System.Object sender, wclConnectEventArgs e)
        {
            if (e.Error != wclErrors.WCL_E_SUCCESS)
            {
                this.m_txtStatus.Text += "Unable connect: " + e.Error.ToString() + "\r\n";
                return;
            }
            this.m_txtStatus.Text += "Connected.\r\n";
        }
        /// <summary>
        /// On classic, only a connected client is handled: its pairing is removed before
        /// disconnecting, so the next btConnect pairs again from scratch.
        /// </summary>
        public void btDisconnect()
        {
            try
            {
                #region bt 4 . 0
                if (isBluetoohBLE_like || Manager != null)
                {
                    if (Client != null) Client.Disconnect();
                    Client = null;
                    if (Manager != null) Manager.Close();
                    Manager = null;
                }
                #endregion BT 4 . 0
                #region bt 2 . 0
                else
                {
                    if ((this.m_wclClient != null) && (this.m_wclClient.State == wcl.wclClientState.csConnected))
                    {
                        this.Unpair(this.m_btConnectedAddress);
                        this.m_wclClient.Disconnect();
                    }
                }
                #endregion bt 2 . 0
            }
            catch (OutOfMemoryException)
            {
                Logger.CheckOutOfMemory();
            }
            catch (Exception e)
            {
                LogToFile("btDisconnect: " + e.GetType().Name);
            }
        }
        /// <summary>
        /// BLE compares the GATT client's state and classic compares the serial client's state;
        /// both use their own library's csConnected value.
        /// </summary>
        public bool btConnected()
        {
            if (isBluetoohBLE_like)
            {
                return Client != null && Client.State == wclCommunication.wclClientState.csConnected;
            }
            return (this.m_wclClient.State == wcl.wclClientState.csConnected);
        }
        protected void wclClient_OnDisconnect(object sender, EventArgs e)
        {
            this.m_txtStatus.Text += "Disconnected.\r\n";
        }
        /// <summary>Handler per la ricezione dei dati.</summary>
        /// <param name="sender">Mittente dell'evento.</param>
        /// <param name="e">Parametri dell'evento.</param>
        protected void wclClient_OnData(object sender, wclDataEventArgs e)
        {
            m_rxLock.WaitOne();
            uint i, n = e.Size;
            for (i = 0; i < n; i++)
            {
                m_rxQueue.Enqueue(e.Data[i]);
            }
            m_rxLock.ReleaseMutex();
        }
        public bool Send(byte[] Buf)
        {
            return this.Send(Buf, Buf.Length);
        }
        /// <summary>
        /// Encodes as ASCII, so "AT\r" becomes the three bytes 0x41 0x54 0x0D, and characters
        /// outside ASCII become '?'.
        /// </summary>
        public bool Send(string str)
        {
            byte[] tx = System.Text.ASCIIEncoding.ASCII.GetBytes(str);
            return this.Send(tx, tx.Length);
        }
        /// <summary>
        /// Sends the first count bytes of Buf. On BLE they go to characteristic 2 from btConnect,
        /// and true is returned without checking the write result. On classic they go through the
        /// serial client, and true means Write succeeded. With any other layer the base link sends
        /// them. Exceptions are logged and return false.
        /// </summary>
        public bool Send(byte[] Buf, int count)
        {
            try
            {
                #region bt 4.0
                if (isBluetoohBLE_like)
                {
                    if (FCharacteristics != null && FCharacteristics.Length >= 6)
                    {
                        Client.WriteCharacteristicValue(FCharacteristics[2], CUtility.SubArray(Buf, 0, count), wclGattProtectionLevel.plNone);
                        return true;
                    }
                    return false;
                }
                #endregion bt 4.0
                #region bt 2.1
                if (m_Layer == Layertype.BLUETOOTH)
                {
                    return wclErrors.WCL_E_SUCCESS == this.m_wclClient.Write(Buf, (uint)count);
                }
                else
                #endregion bt 2 . 1
                {
                    /// return super
                    return base.Send(Buf, count);
                }

            }
            catch (OutOfMemoryException)
            {
                Logger.CheckOutOfMemory();
            }
            catch (Exception e)
            {
                LogToFile("Send: " + e.GetType().Name);
            }
            return false;
        }
        #endregion

    }
}
