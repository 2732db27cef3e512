using System.Net;
using System.IO;
using System;
using System.Threading;
namespace Configuratore
{
	/// <summary>Classe base per le comunicazioni (porta seriale, bluetooth, socket).</summary>
	[System.Serializable()]
	public class CommLayer
	{
		/// <summary>Enumformato indicante il tipo di comunicazione utilizzata.</summary>
		protected enum Layertype
		{
			/// <summary>Nessuna comunicazione.</summary>
			NONE,
			/// <summary>Porta seriale.</summary>
			SERIALCOM,
			/// <summary>Bluetooth.</summary>
			BLUETOOTH,
			/// <summary>Socket.</summary>
			TCPIP
		};
		/// <summary>Dimensione del buffer di ricezione.</summary>
		protected const int MAX_BUF_LEN = 8192;
		/// <summary>Dimensione del buffer di invio.</summary>
		protected const int MAX_IN_LEN = 8192;
		/// <summary>Numero di tentativi per chiudere la connessione del modem.</summary>
		protected const int MAXTXRETRY = 3;

		/// <summary>Host locale su cui il listener è in ascolto.</summary>
		public string Localhost;
		/// <summary>Porta locale su cui il listener è in ascolto.</summary>
		public int Localport;
		/// <summary>Vero se la porta seriale è stata aperta come modem.</summary>
		private bool modem;
		/// <summary>Tipo di comunicazione.</summary>
		protected CommLayer.Layertype m_Layer;
		/// <summary>Porta seriale.</summary>
		protected System.IO.Ports.SerialPort m_serialPort;
		/// <summary>Oggetto per interrogare la presenza di dispositivi bluetooth.</summary>
		protected wcl.wclBluetoothDiscovery m_wclBluetoothDiscovery;
		/// <summary>Oggetto per comunicare con dispositivi bluetooth.</summary>
		protected wcl.wclClient m_wclClient;
		/// <summary>Oggetto che rappresenta il dongle bluetooth.</summary>
		protected wcl.wclBluetoothRadio m_Radio;
		/// <summary>Socket utilizzato per le comunicazioni tcp/ip.</summary>
		protected System.Net.Sockets.Socket m_Socket;
		/// <summary>Socket che viene messo in ascolto per una connessione in ingresso.</summary>
		protected System.Net.Sockets.Socket m_Listener;
		/// <summary>Indirizzo Bluetooth del dispositivo connesso.</summary>
		protected string m_btConnectedAddress;
		/// <summary>Lista visuale dei dispositivi trovati nella discovery.</summary>
		protected System.Windows.Forms.ListView m_lvDevices;
		/// <summary>Campo di testo per i messaggi dalla comunicazione.</summary>
		protected System.Windows.Forms.TextBox m_txtStatus;
		/// <summary>Timeout di ricezione.</summary>
		protected long m_RxTimeout;
		/// <summary>Coda di ricezione.</summary>
		protected System.Collections.Generic.Queue<byte> m_rxQueue = new System.Collections.Generic.Queue<byte>();
		/// <summary>Lucchetto sulla coda di ricezione.</summary>
		protected System.Threading.Mutex m_rxLock = new System.Threading.Mutex();
		/// <summary>Buffer di ricezione dati da Bluetooth.</summary>
		protected byte[] m_rxBuffer = new byte[MAX_BUF_LEN];
		/// <summary>Costruttore della classe.</summary>
		/// <param name="lvDevices">Lista visuale dei dispositivi trovati nella discovery.</param>
		/// <param name="txtStatus">Campo di testo per i messaggi dalla comunicazione.</param>
		/// <param name="msTimeout">Timeout di ricezione.</param>
		/// <returns>Nessuno.</returns>
		public CommLayer(System.Windows.Forms.ListView lvDevices, System.Windows.Forms.TextBox txtStatus, int msTimeout)
		{
			m_lvDevices = lvDevices;
			m_txtStatus = txtStatus;
			m_RxTimeout = msTimeout;
			m_Layer = Layertype.NONE;
		}

		/// <summary>Costruttore della classe.</summary>
		/// <param name="msTimeout">Timeout di ricezione.</param>
		/// <returns>Nessuno.</returns>
		public CommLayer(int msTimeout)
		{
			m_lvDevices = null;
			m_txtStatus = null;
			m_RxTimeout = msTimeout;
			m_Layer = Layertype.NONE;
		}

		/// <summary>Costruttore della classe.</summary>
		/// <param name="sck">Il socket utilizzato per la comunicazione.</param>
		/// <param name="msTimeout">Timeout per il tempo di ricezione dei dati.</param>
		/// <returns>Nessuno.</returns>
		public CommLayer(System.Net.Sockets.Socket sck, long msTimeout)
		{
			m_lvDevices = null;
			m_txtStatus = null;
			m_RxTimeout = msTimeout;
			m_Socket = sck;
			m_Layer = Layertype.TCPIP;
		}

		#region Public methods
		#region SerialCom
		/// <summary>Apre la porta seriale.</summary>
		/// <param name="ComName">Nome della porta seriale.</param>
		/// <param name="BaudRate">Baudrate del collegamento.</param>
		/// <param name="Parity">Parità del collegamento.</param>
		/// <param name="StopBits">Bit di stop del collegamento.</param>
		/// <param name="DataBits">Bit dati del collegamento (da 4 a 8, tipicamente 8).</param>
		/// <returns>Vero se ha successo.</returns>
		public bool serialOpen(string ComName, int BaudRate, string Parity, int StopBits, int DataBits)
		{
			try
			{
				m_serialPort = new System.IO.Ports.SerialPort(ComName);
				m_serialPort.BaudRate = BaudRate;
				if (Parity.ToUpper().Equals("EVEN"))
					m_serialPort.Parity = System.IO.Ports.Parity.Even;
				else if (Parity.ToUpper().Equals("ODD"))
					m_serialPort.Parity = System.IO.Ports.Parity.Odd;
				else
					m_serialPort.Parity = System.IO.Ports.Parity.None;

				if (StopBits == 2)
					m_serialPort.StopBits = System.IO.Ports.StopBits.Two;
				else
					m_serialPort.StopBits = System.IO.Ports.StopBits.One;

				m_serialPort.DataBits = DataBits;
				m_serialPort.Handshake = System.IO.Ports.Handshake.None;
				m_serialPort.DtrEnable = true;
				m_serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(DataReceviedHandler);
				m_rxQueue.Clear();
				m_serialPort.Open();
				m_Layer = Layertype.SERIALCOM;
				return true;
			}
			catch (Exception e)
			{
				LogToFile("serialOpen: " + e.GetType().Name);
				m_Layer = Layertype.NONE;
				return false;
			}
		}

		public string getSerialPort()
		{
			if (m_serialPort != null)
				return m_serialPort.PortName;
			else
				return string.Empty;
		}

		/// <summary>Chiude la porta seriale.</summary>
		/// <returns>Nessuno.</returns>
		public void serialClose()
		{
			try
			{
				if (m_serialPort != null)
				{
					if (m_serialPort.IsOpen)
						m_serialPort.Close();
					m_serialPort = null;
				}
				m_Layer = Layertype.NONE;
			}
			catch (Exception e)
			{
				LogToFile("serialClose: " + e.GetType().Name);
			}
		}

		public bool isSerialOpen()
		{
			if (null != m_serialPort && m_serialPort.IsOpen)
				return true;
			else
				return false;
		}
		#endregion

		#region Bluetooth
		/// <summary>Apre il canale di comunicazione bluetooth.</summary>
		/// <param name="errnr">Numero di errore in caso di fallimento.</param>
		/// <returns>Vero se ha successo.</returns>
		public bool btOpen(out int errnr)
		{
			try
			{
				if (Program.m_wclAPI != null)
				{
					if (Program.m_wclAPI.Active)
					{
						Program.m_wclAPI.Unload();
					}
					Program.m_wclAPI.Dispose();
				}
				Program.m_wclAPI = new wcl.wclAPI();
				m_wclBluetoothDiscovery = new wcl.wclBluetoothDiscovery();
				m_wclBluetoothDiscovery.OnDiscoveryStarted += new wcl.wclBluetoothDiscoveryStartedEventHandler(this.wclBluetoothDiscovery_OnDiscoveryStarted);
				m_wclBluetoothDiscovery.OnDiscoveryComplete += new wcl.wclBluetoothDiscoveryCompleteEventHandler(this.wclBluetoothDiscovery_OnDiscoveryComplete);
				m_wclClient = new wcl.wclClient();
				m_wclClient.OnDisconnect += new System.EventHandler(this.wclClient_OnDisconnect);
				m_wclClient.OnData += new wcl.wclDataEventHandler(this.wclClient_OnData);
				m_wclClient.OnConnect += new wcl.wclConnectEventHandler(this.wclClient_OnConnect);
				errnr = Program.m_wclAPI.Load();
				if (errnr == wcl.wclErrors.WCL_E_SUCCESS)
				{
					m_Radio = GetSelectedRadio();
					if (m_Radio != null)
					{
						m_rxQueue.Clear();
						m_Layer = Layertype.BLUETOOTH;
						return true;
					}
					else
					{
						Program.m_wclAPI.Unload();
						errnr = 998;
					}
				}
			}
			catch (Exception e)
			{
				LogToFile("btOpen: " + e.GetType().Name);
				m_Layer = Layertype.NONE;
				errnr = 999;
			}
			if (Program.m_wclAPI != null)
			{
				string s = "Bluetooth transport exists: " + Program.m_wclAPI.IsTransportExists(wcl.wclTransport.WCL_T_BLUETOOTH);
				s += "; BlueSoleil exists: " + Program.m_wclAPI.IsBluetoothAPIExists(wcl.wclBluetoothAPI.WCL_BT_API_BLUESOLEIL);
				s += "; Microsoft exists: " + Program.m_wclAPI.IsBluetoothAPIExists(wcl.wclBluetoothAPI.WCL_BT_API_MICROSOFT);
				s += "; Toshiba exists: " + Program.m_wclAPI.IsBluetoothAPIExists(wcl.wclBluetoothAPI.WCL_BT_API_TOSHIBA);
				s += "; WidComm exists: " + Program.m_wclAPI.IsBluetoothAPIExists(wcl.wclBluetoothAPI.WCL_BT_API_WIDCOMM);
				s += "; WidComm exists: " + Program.m_wclAPI.IsTransportExists(wcl.wclTransport.WCL_T_BLUETOOTH);
				LogToFile("btOpen info: " + s);
			}
			return false;
		}

		/// <summary>Chiude il canale di comunicazione bluetooth.</summary>
		/// <returns>Nessuno.</returns>
		public void btClose()
		{
			try
			{
				if (Program.m_wclAPI != null)
				{
					if (Program.m_wclAPI.Active)
					{
						Program.m_wclAPI.Unload();
					}
					m_wclClient.Dispose();
					m_wclBluetoothDiscovery.Dispose();
					Program.m_wclAPI.Dispose();
					Program.m_wclAPI = null;
				}
				m_Layer = Layertype.NONE;
			}
			catch (Exception e)
			{
				LogToFile("btClose: " + e.GetType().Name);
			}
		}

		/// <summary>Apre il canale di comuniazione bluetooth in modalità client.</summary>
		/// <param name="sAddress">Indirizzo del server.</param>
		/// <param name="sPIN">Codice di pairing utilizzato.</param>
		/// <param name="msTimeout">Timeout per la connessione.</param>
		/// <returns>Vero se ha successo.</returns>
		public bool btConnect(string sAddress, string sPIN, uint msTimeout)
		{
			try
			{
				if (btOpen(out int errnr))
				{
					m_btConnectedAddress = sAddress;
					if (btPair(m_btConnectedAddress, sPIN))
					{
						m_wclClient.BluetoothParams.Address = m_btConnectedAddress;
						m_wclClient.BluetoothParams.Radio = m_Radio;
						m_wclClient.BluetoothParams.Service = wcl.wclUUIDs.SerialPortServiceClass_UUID;
						m_wclClient.Transport = wcl.wclTransport.WCL_T_BLUETOOTH;
						m_wclClient.ConnectTimeout = msTimeout;
						errnr = m_wclClient.Connect();
						if (errnr == wcl.wclErrors.WCL_E_SUCCESS)
						{
							return true;
						}
						else
						{
							m_txtStatus.Text += "Connect error N. " + errnr + ".\r\n";
						}
					}
				}
				else if (errnr == 0)
				{
					System.Windows.Forms.MessageBox.Show(Properties.Resources.Errore_driver_Bluetooth_non_in + " (no devices found)", "RtuConsole", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				}
				else
				{
					System.Windows.Forms.MessageBox.Show(Properties.Resources.Errore_driver_Bluetooth_non_in + " (error nr. " + errnr + ")", "RtuConsole", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				}
			}
			catch (Exception e)
			{
				m_txtStatus.Text += "Connect: " + e.GetType().Name + "\r\n";
				LogToFile("btConnect: " + e.GetType().Name);
			}
			return false;
		}
		#endregion

		#region SocketTCP
		/// <summary>Apre un canale tcpip in modalità client verso un determinato host.</summary>
		/// <param name="sHost">Indirizzo o nome del server a cui connettersi.</param>
		/// <param name="port">Porta su cui il server è in ascolto.</param>
		/// <returns>Vero se ha successo.</returns>
		public bool tcpConnect(string sHost, int port)
		{
			try
			{
				if (IPAddress.TryParse(sHost, out IPAddress ipHost))
				{
					IPEndPoint ipEnd = new IPEndPoint(ipHost, port);
					m_Socket = new System.Net.Sockets.Socket(ipEnd.AddressFamily, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
					m_Socket.Connect(ipEnd);
					if (m_Socket.Connected)
					{
						m_Layer = Layertype.TCPIP;
						return true;
					}
					else
					{
						m_Socket = null;
					}
				}
				else
				{
					m_Socket = null;
					IPHostEntry hostInfo = System.Net.Dns.GetHostEntry(sHost);
					foreach (IPAddress ip in hostInfo.AddressList)
					{
						try
						{
							IPEndPoint ipEnd = new IPEndPoint(ip, port);
							System.Net.Sockets.Socket socky = new System.Net.Sockets.Socket(ipEnd.AddressFamily, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
							socky.Connect(ipEnd);
							if (socky.Connected)
							{
								m_Socket = socky;
								m_Layer = Layertype.TCPIP;
								return true;
							}
						}
						catch { }
					}
				}
			}
			catch (System.Net.Sockets.SocketException sEx)
			{
				LogToFile("tcpConnect: Socket error n." + sEx.SocketErrorCode);
			}
			catch (Exception ex)
			{
				LogToFile("tcpConnect: " + ex.GetType().Name);
			}
			m_Layer = Layertype.NONE;
			return false;
		}

		/// <summary>Chiude il canale tcpip.</summary>
		/// <returns>Nessuno.</returns>
		public void tcpClose()
		{
			try
			{
				if (m_Listener != null)
				{
					m_Listener.Close();
					m_Listener = null;
				}
				if (m_Socket != null)
				{
					m_Socket.Shutdown(System.Net.Sockets.SocketShutdown.Both);
					m_Socket.Close();
					m_Socket = null;
				}
				m_Layer = Layertype.NONE;
			}
			catch (Exception e)
			{
				LogToFile("tcpClose: " + e.GetType().Name);
			}
		}

		/// <summary>Effettua un "listen" di tipo tcpip in attesa di ricevere una connessione.</summary>
		/// <param name="sHost">Nome dell'host locale su cui mettersi in ascolto.</param>
		/// <param name="port">Porta su cui mettersi in ascolto.</param>
		/// <returns>Vero se la "listen" ha avuto successo.</returns>
		public bool tcpListen(string sHost, int port)
		{
			try
			{
				m_Listener = null;
				if (IPAddress.TryParse(sHost, out IPAddress ipHost))
				{
					IPEndPoint ipEnd = new IPEndPoint(ipHost, port);
					m_Listener = new System.Net.Sockets.Socket(ipEnd.AddressFamily, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
					m_Listener.Bind(ipEnd);
				}
				else
				{
					IPHostEntry hostInfo = System.Net.Dns.GetHostEntry(sHost);
					foreach (IPAddress ip in hostInfo.AddressList)
					{
						try
						{
							IPEndPoint ipEnd = new IPEndPoint(ip, port);
							m_Listener = new System.Net.Sockets.Socket(ipEnd.AddressFamily, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
							m_Listener.Bind(ipEnd);
							break;
						}
						catch
						{
							m_Listener = null;
						}
					}
				}
				if (m_Listener != null)
				{
					m_Listener.Listen(32);
					Localhost = sHost;
					Localport = port;
					return true;
				}
			}
			catch (System.Net.Sockets.SocketException sEx)
			{
				LogToFile("tcpListen: Socket error n." + sEx.SocketErrorCode);
			}
			catch (Exception ex)
			{
				LogToFile("tcpListen: " + ex.GetType().Name);
			}
			tcpClose();
			return false;
		}
		#endregion

		/// <summary>Chiude tutti i canali di comunicazione aperti.</summary>
		public void closeAll()
		{
			if (modem)
				modemClose();
			tcpClose();
			serialClose();
			btDisconnect();
			btClose();
		}

		/// <summary>Handler per la ricezione dati dalla porta seriale.</summary>
		/// <param name="sender">Mittente dell'evento.</param>
		/// <param name="e">Parametri dell'evento.</param>
		protected void DataReceviedHandler(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
		{
			System.IO.Ports.SerialPort sp = (System.IO.Ports.SerialPort)sender;
			m_rxLock.WaitOne();
			try
			{
				int incomingBytesCount = sp.BytesToRead;
				while (incomingBytesCount-- > 0)
				{
					m_rxQueue.Enqueue((byte)sp.ReadByte());
				}
			}
			catch
			{
			}
			m_rxLock.ReleaseMutex();
		}

		/// <summary>Ricerca il dispositivo che rappresenta il dongle bluetooth.</summary>
		/// <returns>Handle dell'oggetto.</returns>
		protected wcl.wclBluetoothRadio GetSelectedRadio()
		{
			wcl.wclBluetoothRadio radio = null;
			try
			{
				wcl.wclBluetoothRadios radios = new wcl.wclBluetoothRadios();
				if (m_wclBluetoothDiscovery.EnumRadios(radios) == wcl.wclErrors.WCL_E_SUCCESS && radios.Count > 0)
				{
					radio = new wcl.wclBluetoothRadio();
					radio.Assign(radios[0]);
				}
				if (radio == null)
				{
					LogToFile("GetSelectedRadio: No Bluetooth dongle was found.");
				}
			}
			catch (Exception e)
			{
				LogToFile("GetSelectedRadio: " + e.GetType().Name);
			}
			return radio;
		}

		/// <summary>Effettua una ricerca dei dispositivi bluetooth su raggio locale.</summary>
		/// <param name="secTimeout">Timeout di durata della ricerca.</param>
		/// <returns>Vero se ha successo.</returns>
		public bool btDiscover(byte secTimeout)
		{
			try
			{
				int err = m_wclBluetoothDiscovery.Discovery(m_Radio, secTimeout);
				if (err == wcl.wclErrors.WCL_E_SUCCESS)
				{
					return true;
				}
				else
				{
					m_txtStatus.Text += "Discovery error N. " + err + ".\r\n";
				}
			}
			catch (Exception e)
			{
				m_txtStatus.Text += "Discovery: " + e.GetType().Name + "\r\n";
				LogToFile("btDiscover: " + e.GetType().Name);
			}
			return false;
		}

		/// <summary>Handler per la ricezione dell'evento di avvio ricerca dispositivi bluetooth su raggio locale.</summary>
		/// <param name="sender">Mittente dell'evento.</param>
		/// <param name="e">Parametri dell'evento.</param>
		protected void wclBluetoothDiscovery_OnDiscoveryStarted(object sender, wcl.wclBluetoothDiscoveryStartedEventArgs e)
		{
			m_lvDevices.Items.Clear();
			m_txtStatus.Text += "Discovery started...\r\n";
		}

		/// <summary>Handler per la ricezione dell'evento di fine ricerca dispositivi bluetooth su raggio locale.</summary>
		/// <param name="sender">Mittente dell'evento.</param>
		/// <param name="e">Parametri dell'evento.</param>
		protected void wclBluetoothDiscovery_OnDiscoveryComplete(object sender, wcl.wclBluetoothDiscoveryCompleteEventArgs e)
		{
			try
			{
				if (e.Devices == null)
				{
					m_txtStatus.Text += "Error discovering.\r\n";
				}
				else if (e.Devices.Count == 0)
				{
					m_txtStatus.Text += "No devices found.\r\n";
				}
				else
				{
					m_txtStatus.Text += "Discovery complete. Found " + e.Devices.Count + " devices.\r\n";
					for (uint iDev = 0; iDev < e.Devices.Count; ++iDev)
					{
						wcl.wclBluetoothDevice device = e.Devices[iDev];
						string deviceName = device.Address;
						System.Windows.Forms.ListViewItem lvi;
						if (device.GetName(e.Radio, ref deviceName) == wcl.wclErrors.WCL_E_SUCCESS)
						{
							if (deviceName.Length > 0)
								lvi = m_lvDevices.Items.Add(deviceName);
							else
								lvi = m_lvDevices.Items.Add("[........]");
						}
						else
						{
							lvi = m_lvDevices.Items.Add("Unknown " + iDev);
						}
						lvi.Name = device.Address;
					}
				}
			}
			catch (Exception ex)
			{
				m_txtStatus.Text += "wclBluetoothDiscovery_OnDiscoveryComplete: " + ex.GetType().Name + "\r\n";
				LogToFile("wclBluetoothDiscovery_OnDiscoveryComplete: " + ex.GetType().Name);
			}
		}

		/// <summary>Aggiorna la lista dei dispositivi bluetooth locali.</summary>
		/// <returns>Nessuno.</returns>
		public void btRefresh()
		{
			try
			{
				wcl.wclBluetoothDevice device = new wcl.wclBluetoothDevice();
				device.Address = m_lvDevices.SelectedItems[0].Name;
				string name = device.Address;
				if (device.GetName(m_Radio, ref name) == wcl.wclErrors.WCL_E_SUCCESS)
				{
					m_lvDevices.SelectedItems[0].Text = name;
				}
			}
			catch (Exception e)
			{
				m_txtStatus.Text += "Refresh: " + e.GetType().Name + "\r\n";
				LogToFile("btRefresh: " + e.GetType().Name);
			}
		}

		/// <summary>ABBINA UN DISPOSITIVO BLUETOOTH.</summary>
		/// <param name="Address">Indirizzo del dispositivo.</param>
		/// <param name="sPIN">Codice di pairing utilizzato.</param>
		/// <returns>Vero se ha successo.</returns>
		protected bool btPair(string Address, string sPIN)
		{
			try
			{
				wcl.wclBluetoothDevice device = new wcl.wclBluetoothDevice();
				device.Address = Address;
				Unpair(device);
				int err = device.Pair(m_Radio, sPIN);
				if (err == wcl.wclErrors.WCL_E_SUCCESS)
				{
					return true;
				}
				else
				{
					m_txtStatus.Text += "Pair error N. " + err + ".\r\n";
				}
			}
			catch (Exception e)
			{
				m_txtStatus.Text += "Pair: " + e.GetType().Name + "\r\n";
				LogToFile("btPair: " + e.GetType().Name);
			}
			return false;
		}

		/// <summary>DISABBINA UN DISPOSITIVO BLUETOOTH.</summary>
		/// <returns>NULLA.</returns>
		protected void Unpair(string Address)
		{
			try
			{
				if (m_lvDevices.SelectedItems.Count > 0)
				{
					wcl.wclBluetoothDevice device = new wcl.wclBluetoothDevice();
					device.Address = Address;
					bool paired = false;
					int err = device.GetPaired(m_Radio, ref paired);
					if (err == wcl.wclErrors.WCL_E_SUCCESS)
					{
						if (paired)
						{
							err = device.Unpair(m_Radio);
							if (err != wcl.wclErrors.WCL_E_SUCCESS)
							{
								m_txtStatus.Text += "Unpair error N. " + err + ".\r\n";
							}
						}
					}
					else
					{
						m_txtStatus.Text += "Getpaired error N. " + err + ".\r\n";
					}
				}
			}
			catch (Exception e)
			{
				m_txtStatus.Text += "Unpair: " + e.GetType().Name + "\r\n";
				LogToFile("btUnpair: " + e.GetType().Name);
			}
		}

		/// <summary>DISABBINA UN DISPOSITIVO BLUETOOTH.</summary>
		/// <returns>NULLA.</returns>
		protected void Unpair(wcl.wclBluetoothDevice Device)
		{
			try
			{
				bool paired = false;
				int err = Device.GetPaired(m_Radio, ref paired);
				if (err == wcl.wclErrors.WCL_E_SUCCESS)
				{
					if (paired)
					{
						err = Device.Unpair(m_Radio);
						if (err != wcl.wclErrors.WCL_E_SUCCESS)
						{
							m_txtStatus.Text += "Unpair error N. " + err + ".\r\n";
						}
					}
				}
				else
				{
					m_txtStatus.Text += "Getpaired error N. " + err + ".\r\n";
				}
			}
			catch (Exception e)
			{
				m_txtStatus.Text += "Unpair: " + e.GetType().Name + "\r\n";
				LogToFile("btUnpair: " + e.GetType().Name);
			}
		}

		/// <summary>Handler per la ricezione dell'evento di connessione bluetooth ricevuto su socket client.</summary>
		/// <param name="sender">Mittente dell'evento.</param>
		/// <param name="e">Parametri dell'evento.</param>
		protected void wclClient_OnConnect(object sender, wcl.wclConnectEventArgs e)
		{
			if (e.Error != wcl.wclErrors.WCL_E_SUCCESS)
			{
				m_txtStatus.Text += "Unable connect: " + e.Error.ToString() + "\r\n";
				return;
			}
			m_txtStatus.Text += "Connected.\r\n";
		}

		/// <summary>Chiude il canale di comunicazione bluetooth.</summary>
		/// <returns>Nessuno.</returns>
		public void btDisconnect()
		{
			try
			{
				if (m_wclClient != null)
				{
					if (m_wclClient.State == wcl.wclClientState.csConnected)
					{
						Unpair(m_btConnectedAddress);
						m_wclClient.Disconnect();
					}
				}
			}
			catch (Exception e)
			{
				LogToFile("btDisconnect: " + e.GetType().Name);
			}
		}

		/// <summary>Restituisce lo stato di connessione di un client bluetooth.</summary>
		/// <returns>Vero se è connesso.</returns>
		public bool btConnected()
		{
			if (m_wclClient.State == wcl.wclClientState.csConnected)
				return true;
			else
				return false;
		}

		/// <summary>Handler per la ricezione dell'evento di disconnessione bluetooth ricevuto su socket client.</summary>
		/// <param name="sender">Mittente dell'evento.</param>
		/// <param name="e">Parametri dell'evento.</param>
		protected void wclClient_OnDisconnect(object sender, System.EventArgs e)
		{
			m_txtStatus.Text += "Disconnected.\r\n";
		}

		/// <summary>Invia un comando utilizzando il CanaleCurrentCommLayer.</summary>
		/// <param name="Buf">Buffer su cui sono memorizzati i caratteri da inviare.</param>
		/// <returns>Vero se ha successo.</returns>
		public bool Send(byte[] Buf)
		{
			return Send(Buf, Buf.Length);
		}

		public bool Send(string str)
		{
			byte[] b = System.Text.Encoding.ASCII.GetBytes(str);
			return Send(b, b.Length);
		}

		/// <summary>Invia un comando utilizzando il CanaleCurrentCommLayer.</summary>
		/// <param name="Buf">Buffer su cui sono memorizzati i caratteri da inviare.</param>
		/// <returns>Vero se ha successo.</returns>
		public bool Send(byte[] Buf, int count)
		{
			try
			{
				if (m_Layer == Layertype.BLUETOOTH)
				{
					return wcl.wclErrors.WCL_E_SUCCESS == m_wclClient.Write(Buf, (uint)count);
				}
				else if (m_Layer == Layertype.SERIALCOM)
				{
					m_serialPort.Write(Buf, 0, count);
					return true;
				}
				else if ((m_Layer == Layertype.TCPIP) && (count == m_Socket.Send(Buf, count, System.Net.Sockets.SocketFlags.None)))
				{
					m_Socket.BeginReceive(m_rxBuffer, 0, MAX_BUF_LEN, System.Net.Sockets.SocketFlags.None,
						new AsyncCallback(ReceiveCallback), null);
					return true;
				}
			}
			catch (Exception e)
			{
				LogToFile("Send: " + e.GetType().Name);
			}
			return false;
		}

		/// <summary>Chiamata per la ricezione dati dal canale tcpip.</summary>
		/// <param name="ar">argomenti asincroni.</param>
		protected void ReceiveCallback(IAsyncResult ar)
		{
			try
			{
				if (m_Socket != null)
				{
					int BytesRead = m_Socket.EndReceive(ar);
					if (BytesRead > 0)
					{
						m_rxLock.WaitOne();
						int i;
						for (i = 0; i < BytesRead; i++)
						{
							m_rxQueue.Enqueue(m_rxBuffer[i]);
						}
						m_rxLock.ReleaseMutex();
						m_Socket.BeginReceive(m_rxBuffer, 0, MAX_BUF_LEN, System.Net.Sockets.SocketFlags.None, new AsyncCallback(ReceiveCallback), null);
					}
				}
			}
			catch { }
		}

		/// <summary>Riceve un comando (eventualmente anche un frammento) utilizzando il canale CurrentCommLayer.</summary>
		/// <param name="Buf">Buffer su cui sono memorizzati i caratteri ricevuti.</param>
		/// <param name="offset">Offset a partire dal quale memorizzare i dati in ricezione.</param>
		/// <param name="count">Numero di dati da ricevere.</param>
		/// <returns>Numero di dati effettivamente ricevuti.</returns>
		public int Receive(byte[] Buf, int offset, int count)
		{
			int n = 0;
			m_rxLock.WaitOne();
			try
			{
				n = count;
				if (count > m_rxQueue.Count) { n = m_rxQueue.Count; }
				for (int i = 0; i < n; i++)
				{
					Buf[offset + i] = m_rxQueue.Dequeue();
				}
			}
			catch (Exception e)
			{
				LogToFile("Receive: " + e.GetType().Name);
			}
			m_rxLock.ReleaseMutex();
			return n;
		}

		public string Receive()
		{
			byte[] ContentsBuffer;
			ContentsBuffer = new byte[MAX_BUF_LEN];
			int n = Receive(ContentsBuffer, 0, MAX_BUF_LEN);
			if (n > 0)
				return System.Text.Encoding.ASCII.GetString(ContentsBuffer, 0, n);
			return string.Empty;
		}

		/// <summary>Handler per la ricezione dei dati.</summary>
		/// <param name="sender">Mittente dell'evento.</param>
		/// <param name="e">Parametri dell'evento.</param>
		protected void wclClient_OnData(object sender, wcl.wclDataEventArgs e)
		{
			m_rxLock.WaitOne();
			uint i, n = e.Size;
			for (i = 0; i < n; i++)
			{
				m_rxQueue.Enqueue(e.Data[i]);
			}
			m_rxLock.ReleaseMutex();
		}

		public StatusCall ModemStartConnection(string phoneNumber)
		{
			string buffer;
			LogToFile("Dialing to RTU " + phoneNumber);
			if (Send("ATDT" + phoneNumber + "\r"))
			{
				buffer = "";
				long start = DateTime.Now.Ticks;
				long t = start + 600000000;
				while (DateTime.Now.Ticks < t)
				{
					buffer += Receive();
					if (buffer.IndexOf("CONNECT") >= 0)
						return StatusCall.CONNECT;
					if (buffer.IndexOf("BUSY") >= 0)
						return StatusCall.BUSY;
					if (buffer.IndexOf("NO CARRIER") >= 0)
						return StatusCall.NO_CARRIER;
				}
				return StatusCall.TIMEOUT;
			}
			return StatusCall.ERROR;
		}

		/// <summary>Invia un SMS.</summary>
		/// <param name="dest">Numero di telefono del ricevente.</param>
		/// <param name="text">Messaggio da spedire.</param>
		/// <returns>Vero se ha successo.</returns>
		public bool SendSMS(string dest, string text)
		{
			long start, t;
			string buf;
			string cmd;
			string sms;
			int idx = -1;
			int err;
			cmd = "AT+CMGF=1"; // SCELTA MODALITA' SMS IN TESTO
			Send(cmd + "\r");
			buf = "";
			start = DateTime.Now.Ticks;
			t = start + 10000000;
			while (DateTime.Now.Ticks < t)
			{
				buf += Receive();
				idx = buf.IndexOf("OK");
				err = buf.IndexOf("ERROR");
				if (idx >= 0 || err >= 0)
				{
					break;
				}
			}
			if (idx < 0)
			{
				LogToFile(cmd + " Failure: " + buf);
				return false;
			}
			LogToFile(cmd + " OK.");
			cmd = "AT+CMGS=" + dest + "\r"; // INVIO SMS AL NUMERO
			sms = text + '\x1A';
			Send(cmd);
			buf = "";
			start = DateTime.Now.Ticks;
			t = start + 10000000;
			while (DateTime.Now.Ticks < t)
			{
				buf += Receive();
				idx = buf.IndexOf(">");
				err = buf.IndexOf("ERROR");
				if (idx >= 0 || err >= 0)
				{
					break;
				}
			}
			if (idx < 0)
			{
				LogToFile(cmd + " Failure: " + buf);
				return false;
			}
			Send(sms);
			buf = "";
			start = DateTime.Now.Ticks;
			t = start + 100000000;
			while (DateTime.Now.Ticks < t)
			{
				buf += Receive();
				idx = buf.IndexOf("OK");
				err = buf.IndexOf("ERROR");
				if (idx >= 0 || err >= 0)
				{
					break;
				}
			}
			if (idx < 0)
			{
				LogToFile(cmd + " " + buf + " Failure: " + buf);
				return false;
			}
			LogToFile("SMS INVIATO: " + cmd + " " + text);
			return true;
		}

		/// <summary>Chiude la porta seriale.</summary>
		/// <returns>Nessuno.</returns>
		public void modemClose()
		{
			try
			{
				if (m_serialPort != null)
				{
					if (m_serialPort.IsOpen)
					{
						StopConnection();
						m_serialPort.Close();
					}
					m_serialPort = null;
				}
				m_Layer = Layertype.NONE;
			}
			catch (Exception e)
			{
				LogToFile("modemClose: " + e.GetType().Name);
			}
		}

		/// <summary>Apre la porta seriale con settaggi fissi.</summary>
		/// <param name="commName">Nome della porta seriale.</param>
		/// <returns>Vero se ha successo.</returns>
		public bool modemOpen(string commName)
		{
			modem = true;
			return serialOpen(commName, 9600, "N", 1, 8);
		}

		public StatusCall StopConnection()
		{
			long start, t;
			string s = "";
			for (int retry = MAXTXRETRY; retry-- > 0;)
			{
				Send("+++");
				Thread.Sleep(2000);
				Send("ATH\r");
				s = "";
				start = DateTime.Now.Ticks;
				t = start + 40000000;
				while (DateTime.Now.Ticks < t)
				{
					s += Receive();
					if (s.IndexOf("OK") >= 0)
						return StatusCall.OK;
				}
			}
			return StatusCall.ERROR;
		}  // StopConnection

		protected StatusCall Config(System.Collections.Generic.List<string> sConfig)
		{
			if (sConfig == null)
			{
				sConfig = new System.Collections.Generic.List<string>();
			}
			if (sConfig.Count < 1)
			{
				sConfig.Add("ATE0V1&D0Q0S0=2");
			}
			long start, t;
			string buf;
			int res = 0;
			foreach (String cmd in sConfig)
			{
				Send(cmd + "\r");
				res = 0;
				buf = "";
				start = DateTime.Now.Ticks;
				t = start + 30000000;
				while (DateTime.Now.Ticks < t)
				{
					buf += Receive();
					if (buf.IndexOf("OK") >= 0)
					{
						res = 1;
						break;
					}
				}
				if (res == 0)
				{
					if (buf.IndexOf("ERROR") >= 0)
					{
						LogToFile("Error on modem configuration " + cmd);
					}
					else
					{
						LogToFile("Modem doesn't answer OK to configuration " + cmd);
						return StatusCall.NO_MODEM;
					}
					return StatusCall.ERROR;
				}
			}
			return StatusCall.OK;
		}  // Config

		protected StatusCall Poll()
		{
			System.Threading.Thread.Sleep(1000);
			Send("AT\r");
			long start, t;
			string buf = "";
			start = DateTime.Now.Ticks;
			t = start + 20000000;
			while (DateTime.Now.Ticks < t)
			{
				buf += Receive();
				if (buf.IndexOf("OK") >= 0)
				{
					return StatusCall.OK;
				}
			}
			return StatusCall.NO_MODEM;
		}    // Poll

		protected bool Register()
		{
			Send("AT+CFUN=1,1\r");
			long start, t;
			string buf = "";
			start = DateTime.Now.Ticks;
			t = start + 40000000;
			while (DateTime.Now.Ticks < t)
			{
				buf += Receive();
				if (buf.IndexOf("OK") >= 0 || buf.IndexOf("ERROR") >= 0)
				{
					break;
				}
			}
			System.Threading.Thread.Sleep(2000);
			return ((buf.IndexOf("OK") >= 0) && (isRegistered()));
		}   // Register

		protected bool isRegistered()
		{
			long start, t;
			string buf;
			for (int i = 0; i < 10; i++)
			{
				Send("AT+CREG?\r");
				buf = "";
				start = DateTime.Now.Ticks;
				t = start + 40000000;
				while (DateTime.Now.Ticks < t)
				{
					buf += Receive();
					if (buf.IndexOf("+CREG: 0,1") >= 0)
					{
						return true;
					}
				}
			}
			return false;
		}   // isRegistered

		public StatusCall ModemCheck()
		{
			StatusCall stat = StatusCall.ERROR;
			System.Collections.Generic.List<string> modemConfig = new System.Collections.Generic.List<string>();
			modemConfig.Add("ATE0V1&D0Q0S0=2");
			modemConfig.Add("AT+CLIP=1");
			for (int trial = 0; trial < 2; trial++)
			{
				StopConnection();
				if (Poll() != StatusCall.OK)
				{
					LogToFile("Modem not present");
					return StatusCall.NO_MODEM;
				}
				if (isRegistered())
					stat = Config(modemConfig);
				else if (Register())
					stat = Config(modemConfig);
				else
					stat = StatusCall.ERROR;
				if (stat == StatusCall.OK)
					return stat;
			}
			return stat;
		}   // ModemCheck

		protected int computeCRC16(byte[] stream, int offset, int len)
		{
			int i, j, crc = 0xFFFF;
			for (i = 0; i < len; i++)
			{
				crc = crc ^ stream[offset + i];
				for (j = 0; j < 8; j++)
				{
					if ((crc & 1) != 0)
						crc = (crc >> 1) ^ 0xA001;
					else
						crc = (crc >> 1);
				}
			}
			return crc;
		}

		protected string BUILDBINSTR(string sHeader, byte[] buf, int offset, int size)
		{
			string s;
			s = sHeader;
			for (int i = 0; i < size; i++)
				s += " " + buf[offset + i].ToString("X2");
			return s;
		}

		/// <summary>Salva un messaggio su file di log.</summary>
		/// <param name="sLine">Messaggio da salvare.</param>
		/// <returns>Nessuno.</returns>
		public void LogToFile(string sLine)
		{
			try
			{
				Logger.Log(sLine, "CommLayer.log");
			
			}
			catch (Exception) { }
		}

		/// <summary>Qualità della comunicazione.</summary>
		public enum CommQuality
		{
			/// <summary>Scambio dati nessun errore.</summary>
			SUCCESS,
			/// <summary>EXCEPTION ON THE PROTOCOL LEVEL.</summary>
			EXCEPTION,
			/// <summary>FRAME FORMAT ERROR DURING THE MESSSAGE SCAN.</summary>
			BADFRAME,
			/// <summary>CHECKSUM ERROR DURING THE MESSSAGE SCAN.</summary>
			BADCHKSUM,
			/// <summary>MODBUS ADDRESS DIFFERS FROM THE EXPECTED VALUE.</summary>
			BADRTU,
			/// <summary>PROTOCOL CODE DIFFERS FROM THE EXPECTED VALUE.</summary>
			BADPROTOCOL,
			/// <summary>NON-ZERO STATUS RECEIVED IN THE ANSWER, CHECK THE STATUS VALUE.</summary>
			BADSTATUS,
			/// <summary>COMMUNICATION ERROR (SOCKET IO ERROR).</summary>
			TIMEOUT,
			/// <summary>En:EXCEPTION_ILLEGAL_FUNCTION,.</summary>
			ILLEGAL_FUNCTION = 11,
			/// <summary>En:EXCEPTION_ILLEGAL_DATA_ADDRESS.</summary>
			ILLEGAL_DATA_ADDRESS = 12,
			/// <summary>En:EXCEPTION_ILLEGAL_DATA_VALUE.</summary>
			ILLEGAL_DATA_VALUE = 13,
			/// <summary>En:EXCEPTION_FAILURE_IN_ASSOCIATED_DEVICE.</summary>
			FAILURE_IN_ASSOCIATED_DEVICE = 14,
			/// <summary>En:EXCEPTION_ACKNOWLEDGE.</summary>
			ACKNOWLEDGE = 15,
			/// <summary>En:EXCEPTION_BUSY_REJECTED_MSG.</summary>
			BUSY_REJECTED_MSG = 16,
			/// <summary>En:EXCEPTION_NAK.</summary>
			NAK = 17,
			/// <summary>En:EXCEPTION_MEMORY_PARITY_ERROR.</summary>
			MEMORY_PARITY_ERROR = 18,
			/// <summary>En:EXCEPTION_GATEWAY_PATH_UNVAILABLE.</summary>
			GATEWAY_PATH_UNVAILABLE = 19,
			/// <summary>En:EXCEPTION_GATEWAY_TARGET_DEVICE_FAILED.</summary>
			GATEWAY_TARGET_DEVICE_FAILED = 20,
			/// <summary>En:AUTHENTICATION REQUIRED.</summary>
			AUTH_REQUIRED = 100,
			/// <summary>En:ABORT.</summary>
			ABORT = 9999
		};

		/// <summary>Stato del processo di parsing del protocollo.</summary>
		protected enum ParsingStep
		{
			WAIT_START = 0,
			WAIT_LENGTH,
			WAIT_END,
			CALC_CRC,
			PARSE_ANSWER,
			END_PARSING
		}

		public enum StatusCall
		{
			CONNECT,
			BUSY,
			NO_CARRIER,
			TIMEOUT,
			ERROR,
			OK,
			NO_MODEM
		};
		#endregion
	}
}
