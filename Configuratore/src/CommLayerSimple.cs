using System.Net;
using System.IO;
using System;
using System.Threading;
namespace Configuratore
{
	/// <summary>Classe base per le comunicazioni (porta seriale, bluetooth, socket).</summary>
	[System.Serializable()]
	public class CommLayerSimple
	{
		/// <summary>Enumformato indicante il tipo di comunicazione utilizzata.</summary>
		public enum Layertype
		{
			/// <summary>Nessuna comunicazione.</summary>
			NONE,
			/// <summary>Porta seriale.</summary>
			SERIALCOM,
			/// <summary>Bluetooth.</summary>
			BLUETOOTH,
			/// <summary>Socket.</summary>
			TCPIP,
			/// <summary>Bluetooth Low Energy.</summary>
			BLUETOOTHLE,
			/// <summary>Bluetooth Low Energy, seconda versione del modulo.</summary>
			BLUETOOTHLEv2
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
		protected CommLayerSimple.Layertype m_Layer;
		/// <summary>Vero se il canale in uso è Bluetooth Low Energy.</summary>
		public bool isBluetoohBLE_like { get { return m_Layer == Layertype.BLUETOOTHLE || m_Layer == Layertype.BLUETOOTHLEv2; } }
		/// <summary>Esito dell'ultimo scambio.</summary>
		public CommQuality lastComm = CommQuality.SUCCESS;
		/// <summary>Porta seriale.</summary>
		protected System.IO.Ports.SerialPort m_serialPort;
		/// <summary>Nome con cui la porta seriale è stata aperta (es. COM3), anche quando portPath la apre su un altro percorso.</summary>
		protected string m_comName;
		/// <summary>Socket utilizzato per le comunicazioni tcp/ip.</summary>
		protected System.Net.Sockets.Socket m_Socket;
		/// <summary>Socket che viene messo in ascolto per una connessione in ingresso.</summary>
		protected System.Net.Sockets.Socket m_Listener;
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
		public CommLayerSimple(System.Windows.Forms.ListView lvDevices, System.Windows.Forms.TextBox txtStatus, int msTimeout)
		{
			m_lvDevices = lvDevices;
			m_txtStatus = txtStatus;
			m_RxTimeout = msTimeout;
			m_Layer = Layertype.NONE;
		}

		/// <param name="layer">Tipo di comunicazione (BLUETOOTHLE o BLUETOOTHLEv2 per il Bluetooth Low Energy).</param>
		public CommLayerSimple(System.Windows.Forms.ListView lvDevices, System.Windows.Forms.TextBox txtStatus, int msTimeout, Layertype layer)
			: this(lvDevices, txtStatus, msTimeout)
		{
			m_Layer = layer;
		}

		/// <summary>Costruttore della classe.</summary>
		/// <param name="msTimeout">Timeout di ricezione.</param>
		/// <returns>Nessuno.</returns>
		public CommLayerSimple(int msTimeout)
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
		public CommLayerSimple(System.Net.Sockets.Socket sck, long msTimeout)
		{
			m_lvDevices = null;
			m_txtStatus = null;
			m_RxTimeout = msTimeout;
			m_Socket = sck;
			m_Layer = Layertype.TCPIP;
			// Armed once here and on connect: ReceiveCallback re-arms it after each read.
			try { m_Socket.BeginReceive(m_rxBuffer, 0, MAX_BUF_LEN, System.Net.Sockets.SocketFlags.None, new AsyncCallback(ReceiveCallback), null); } catch { }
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
				m_serialPort = new System.IO.Ports.SerialPort(portPath(ComName));
				m_comName = ComName;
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

		/// <summary>Percorso della porta: la variabile d'ambiente con il nome della porta (es. COM3=/dev/pts/4), se c'è, altrimenti il nome.</summary>
		internal static string portPath(string ComName)
		{
			string path = Environment.GetEnvironmentVariable(ComName);
			return string.IsNullOrEmpty(path) ? ComName : path;
		}

		public string getSerialPort()
		{
			if (m_serialPort != null)
				return m_comName;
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
						m_Socket.BeginReceive(m_rxBuffer, 0, MAX_BUF_LEN, System.Net.Sockets.SocketFlags.None, new AsyncCallback(ReceiveCallback), null);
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
								m_Socket.BeginReceive(m_rxBuffer, 0, MAX_BUF_LEN, System.Net.Sockets.SocketFlags.None, new AsyncCallback(ReceiveCallback), null);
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
				if (m_Layer == Layertype.SERIALCOM)
				{
					m_serialPort.Write(Buf, 0, count);
					return true;
				}
				else if ((m_Layer == Layertype.TCPIP) && (count == m_Socket.Send(Buf, count, System.Net.Sockets.SocketFlags.None)))
				{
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
			// Mono never raises DataReceived: bytes waiting on the serial port are queued here.
			if (m_Layer == Layertype.SERIALCOM && m_serialPort != null && m_serialPort.IsOpen && m_serialPort.BytesToRead > 0)
				DataReceviedHandler(m_serialPort, null);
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
