/*
 * Runs the setup form's device tabs and shares settings with the Setting control placed in the
 * first tab. A network search broadcasts one UDP lookup. Replies arrive on a receive loop that
 * runs off the UI thread, and checked payloads are passed to the UI thread, which fills the camera
 * grid; SAVE there copies each assigned row into Setting. The user-auth tab keeps one name and
 * password per camera combo index in UserName and UserPass, and it validates the shown camera
 * before the selection moves. The preset tab reads and writes a 47-byte file header followed by a
 * 903-byte checksummed record, using header and checksum helpers that are internal static.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace RP150PCTool {

	public partial class RP150Tool : System.Windows.Forms.Form {

		// メーカーコード
		private byte[] PHEAD_IDENTIFIER = { 0x20, 0x11, 0x1E, 0x11, 0x23, 0x1F, 0x1E, 0x19, 0x13, 0x00 };

		/// <summary>
		/// Indexed like the CAM_No combo: slot 0 is the "ALL" entry and slots 1 to 200 are C001 to
		/// C200, which makes 201 entries.
		/// </summary>
		internal string[]	UserName = new string[201];
		internal string[]	UserPass = new string[201];
		/// <summary>
		/// Filled by GetLocalPhysicalAddress with the chosen adapter's MAC, then copied into each
		/// outgoing header's server MAC field.
		/// </summary>
		private byte[] mac = new byte[6];
		/// <summary>
		/// Replaced by the adapter's four IPv4 bytes on the first search; IPSet_MakePacketHeader
		/// refuses to build a header while this holds fewer than four.
		/// </summary>
		private byte[] ipad = new byte[6];
		/// <summary>
		/// The broadcast default is overwritten from the application settings the first time a
		/// search opens the sockets.
		/// </summary>
		private string remoteHost = "255.255.255.255";
		/// <summary>
		/// Lookups go out to remotePort, and replies are read on localPort.
		/// </summary>
		private int remotePort = 10670;
		private int localPort = 10669;

		/// <summary>
		/// Bound to localPort once, in the first search, and kept for the form's life; ChkEth stops
		/// a second bind to the same port, which would throw.
		/// </summary>
		private UdpClient ipsrcv;
		private UdpClient ipssnd;
		/// <summary>
		/// Set once both sockets exist, so later searches only reset the grid and resend.
		/// </summary>
		private bool ChkEth;
		/// <summary>
		/// Next free row of dataGridView1 for a reply; it is reset to 0 per search and capped at
		/// 200 by IPSet_RcvInform.
		/// </summary>
		private int CamCnt;
		/// <summary>
		/// The editing control whose SelectedIndexChanged is hooked while a Camera_Assign cell is
		/// edited; it is kept so CellEndEdit can unhook the same instance.
		/// </summary>
		private DataGridViewComboBoxEditingControl dataGridViewComboBox;

		//システム設定
		private Setting setting;

		//システムの［バージョン情報］追加で使用
		[DllImport("user32.dll")]
		private static extern IntPtr GetSystemMenu(IntPtr hWnd, uint bRevert );	// ハンドルの取得
		[DllImport("user32.dll")]
		private static extern bool AppendMenu(IntPtr hMenu, uint uFlags, uint uIDNewItem, string lpNewItem);	// メニューの追加

		// 定義
		private const uint MF_BYCOMMAND = 0x00000000;
		private const uint MF_STRING = 0x00000000;
		/// <summary>
		/// With ID 0, MF_SEPARATOR adds only a divider, while MF_STRING adds the text item with ID
		/// 0 that WndProc matches.
		/// </summary>
		private const uint MF_SEPARATOR = 0x00000800;

		// システムの［バージョン情報］の処理
		protected override void WndProc(ref Message m){
			if (m.Msg == 0x0112){// 0x0112 = WM_SYSCOMMAND
				// Only the item appended in the constructor was given command ID 0, so a WParam of
				// 0 means it was chosen; other system commands carry their own IDs and fall
				// through.
				if ((int)m.WParam == 0){// メニュー選択を判定
					MessageBox.Show("AW-RP150 Setup Software Version " + Application.ProductVersion +
						"\r\n(c)Sample Devices Co., Ltd. 2018", "AW-RP150 Setup Software", MessageBoxButtons.OK,
						MessageBoxIcon.Asterisk);
				}
			}
			// Every message, the handled one included, still reaches the base, so normal
			// system-menu behaviour keeps working.
			base.WndProc(ref m);// 親クラス処理
		}

		//設定保管用構造体
		private unsafe struct Setting_Tbl{
			public byte CamType;					//RP150の接続カメラ機種
			public fixed byte CamMacAddr[6];	//カメラのMACアドレス
			public fixed byte CamIpAddr[6];		//カメラのIPアドレス＋PORT番号
			/// <summary>
			/// Nine bytes hold eight characters plus a terminating zero; the user name and password
			/// fields follow the same plus-one rule, with 33 bytes for 32 characters.
			/// </summary>
			public fixed byte CamName[9];		//コントローラに表示するカメラの名称8文字
			public fixed byte UserName[33];		//カメラに保存されているユーザ名32文字
			public fixed byte UserPass[33];		//カメラに保存されているパスワード32文字
			public Int16 ChkSum;				//チェックサム値
		}

		/// <summary>
		/// Pack = 1 removes padding so the struct maps byte for byte onto the datagram:
		/// 2+2+2+6+6+4+2+10+1+1+12 = 48 bytes. That size is used both to check replies and to find
		/// the payload after the header.
		/// </summary>
		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
		private unsafe struct LPIPSET_PACKET_HEADER
		{
			/// <summary>
			/// Int16 fields travel in network byte order; the code swaps wVer and wOP on send and
			/// wDataLength on receive.
			/// </summary>
			public Int16 wVer;
			public Int16 wDataLength;
			public Int16 wOP;
			public fixed byte bClientMac[6];
			public fixed byte bServerMac[6];
			public fixed byte bServerIP[4];
			public Int16 wServerPacketNumber;
			public fixed byte bIdentifier[10];
			public Byte bReserved1;
			public Byte bMinorVersion;
			public fixed byte bReserved2[12];
		}

		/// <summary>
		/// With Pack = 1 the record is 1 + 900 + 2 = 903 bytes: the camera index, then 100 preset
		/// slots of 9 bytes, then the two-byte sum written by SetSum.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		private unsafe struct Preset_Name
		{
			public Byte CamNo;
			/// <summary>
			/// Slot k (0 to 99) starts at k*9 + 1 in the byte image; eight bytes hold text and the
			/// ninth stays zero.
			/// </summary>
			public fixed byte preName[900];
			public short ChkSum;
		}

		public RP150Tool(){
			//必要なデザイナサポート
			InitializeComponent();
			//「バージョン情報」をシステムメニューに追加
			IntPtr hMenu = GetSystemMenu( this.Handle, 0);	// ハンドルの取得
			AppendMenu(hMenu, MF_SEPARATOR, 0, string.Empty);	// 区切線を追加
			AppendMenu(hMenu, MF_STRING, 0, "Version RP150 Setup Software");	// メニューの追加
			//自動IP設定リストの初期化
			RP_AutoIPWndInit();
			//ユーザ認証設定リストの初期化
			RP_UserAuthWndInit();
			//プリセット名設定リストの初期化
			RP_PreNameWndInit();
			//システム設定の初期化
			setting = new Setting(this);
			// Setting is built after the three init methods, so the grids and combos already exist
			// when it receives this form.
			ContentsPanel.Controls.Add(setting);
		}

		//自動IP設定画面 初期化
		private void RP_AutoIPWndInit(){
			// DataGridViewのComboBoxColumnの選択肢の作成
			// (Mono's combo cells can't map a DataSource's display to its value, so the list holds
			// the camera numbers themselves.)
			//１行目は空白
			Camera_Assign.Items.Add("");

			// Items 1 to 200 are "C001" to "C200" after the blank item 0, so the item index equals
			// the camera number; "D3" pads the number, so i = 4 gives "C005".
			for(int i = 0; i < 200; i++){
				string camNo = "C" + (i + 1).ToString("D3");
				Camera_Assign.Items.Add(camNo);
			}
			// DataGridViewにコンボボックス初期値の設定
			for(int i = 0; i < 200; i++){
				// Eleven values, one per column: name, MAC, four octets with "." spacer columns
				// between them, port "80" and a blank assignment. The zero MAC marks a row that no
				// reply has filled.
				dataGridView1.Rows.Add(" ", "00:00:00:00:00:00", "0", ".", "0", ".", "0", ".", "0", "80", "");
			}
			// Column 10 is the only writable column of this grid, so the cursor starts on it.
			dataGridView1.CurrentCell = dataGridView1[10,0];	//DataGridViewの開始カーソル位置
		}

		//１１列目のみ編集可
		private void CellEnter(object sender, DataGridViewCellEventArgs e){
			// Each Tab moves to the next cell, so focus keeps skipping until it lands on a
			// writable cell: column 10 in dataGridView1, or any preset column in dataGridView2.
			if(((DataGridView)sender).CurrentCell.ReadOnly){
				SendKeys.Send("{TAB}");
			}
		}

		//自動IP設定画面
		//ヘッダタイトルの結合
		private void CellPaint(object sender, DataGridViewCellPaintingEventArgs e){
			if(e.RowIndex == -1){
				if(e.ColumnIndex == 2){
					Rectangle r;
					DataGridView dgv = (DataGridView)sender;
					r = e.CellBounds;
					// The width 136 covers the seven merged columns, four octets of 30 and three
					// spacers of 5 (135), plus one, so a single "IP ADDRESS" title spans columns 2
					// to 8.
					r.Width = 136;
					r.Height -= 2;
					r.Y += 1;
					// ColumnHeaderの背景色で塗りつぶす
					using(SolidBrush b = new SolidBrush(dataGridView1.ColumnHeadersDefaultCellStyle.BackColor)){
						e.Graphics.FillRectangle(b, r);
						// 罫線(GridLine)を描く
						using(Pen p = new Pen(dgv.GridColor)){
							e.Graphics.DrawRectangle(p, r);
						}
					}
					// 文字列（ヘッダー名）を描く
					TextRenderer.DrawText(e.Graphics, "IP ADDRESS", e.CellStyle.Font, r,
						e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
					// Handled stops the default header paint from drawing over the merged box.
					e.Handled = true;
				}
				else if(e.ColumnIndex > 2 && e.ColumnIndex <= 8){
					// Headers of columns 3 to 8 are left unpainted, so the box drawn from column 2
					// shows through them.
					e.Handled = true;
				}
			}
			else if((e.RowIndex < 200) && (e.ColumnIndex >= 2 && e.ColumnIndex <= 8)){
				// ３列目から９列目の罫線を削除しつつ見た目を整える
				if(e.ColumnIndex != 8){
					// Dropping the inner borders makes the octets and dots read as one address;
					// column 8 keeps its right edge to close the group.
					e.AdvancedBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.None;
				}
				e.AdvancedBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
			}
		}

		//自動IP設定画面
		//NETWORK SEARCHボタンを押したときの画面リストの初期化
		private void NetworkSearchStart(object sender, EventArgs e){
			if(!ChkEth){
				//自身のアダプタと送受信ソケットの準備
				if(!GetLocalPhysicalAddress(ref mac, ref ipad)){
					// Without an adapter, no socket is opened and ChkEth stays false, so the next
					// click tries again.
					return;
				}
				remoteHost = Properties.Settings.Default.RemoteHost;
				ipssnd = new UdpClient();
				// EnableBroadcast lets Send target a broadcast address such as the default
				// remoteHost.
				ipssnd.EnableBroadcast = true;
				ipsrcv = new UdpClient(localPort);
				ChkEth = true;
			}
			// The count and the rows are reset before sending so that replies fill the grid from
			// row 0 and no row of an earlier search stays.
			CamCnt = 0;
			for(int i = 0; i < 200; i++){
				dataGridView1.Rows[i].SetValues(" ", "00:00:00:00:00:00", "0", ".", "0", ".", "0", ".", "0", "80", "");
			}
			// Replies that arrive before BeginReceive wait in the buffer of the already bound
			// ipsrcv.
			IPSet_Lookup();
			ipsrcv.BeginReceive(new AsyncCallback(ReceiveCallback), ipsrcv);
		}

		//カメラからの応答受信
		private unsafe void ReceiveCallback(IAsyncResult ar){
			// AsyncState is the socket passed to BeginReceive, so the same socket is ended and
			// re-armed.
			UdpClient u = (UdpClient)ar.AsyncState;
			IPEndPoint ep = null;
			byte[] rcv = u.EndReceive(ar, ref ep);
			// A datagram shorter than the 48-byte header is dropped, though the receive is still
			// re-armed below.
			if(rcv.Length >= sizeof(LPIPSET_PACKET_HEADER)){
				byte[] cmac = new byte[6];
				byte[] data = new byte[rcv.Length - sizeof(LPIPSET_PACKET_HEADER)];
				Int16 length;
				bool ret = true;
				fixed(byte* p = rcv){
					LPIPSET_PACKET_HEADER* head = (LPIPSET_PACKET_HEADER*)p;
					// All ten identifier bytes must match PHEAD_IDENTIFIER; any mismatch drops the
					// packet.
					for(int i = 0; i < PHEAD_IDENTIFIER.Length; i++){
						if(head->bIdentifier[i] != PHEAD_IDENTIFIER[i]){
							ret = false;
						}
					}
					for(int i = 0; i < 6; i++){
						cmac[i] = head->bClientMac[i];
					}
					// wDataLength is big-endian on the wire; together with the real payload size,
					// it bounds the tag scan in IPSet_GetDataInf.
					length = IPAddress.NetworkToHostOrder(head->wDataLength);
				}
				if(ret){
					// The payload is everything after byte 48 of the datagram.
					Array.Copy(rcv, sizeof(LPIPSET_PACKET_HEADER), data, 0, data.Length);
					// This callback runs off the UI thread, so grid updates are queued to the form
					// with BeginInvoke. data, cmac and length are locals of this call, so each
					// queued update keeps its own values.
					BeginInvoke((MethodInvoker)delegate{ IPSet_RcvInform(data, cmac, length); });
				}
			}
			// Re-arming here keeps one receive pending, so further replies to the same search are
			// read.
			u.BeginReceive(new AsyncCallback(ReceiveCallback), u);
		}

		//パケットヘッダ作成
		private unsafe bool IPSet_MakePacketHeader(ref byte[] sb, Int16 wVer, byte[] bClientMac, Int16 wOP){
			if(sb.Length < sizeof(LPIPSET_PACKET_HEADER) || ipad.Length < 4){
				return false;
			}
			// Fields not set here (wDataLength, wServerPacketNumber and the reserved bytes) stay
			// zero.
			LPIPSET_PACKET_HEADER head = new LPIPSET_PACKET_HEADER();
			// On a little-endian PC, 0x0D00 goes out as bytes 0D 00 and a wOP of 1 as 00 01.
			head.wVer = IPAddress.HostToNetworkOrder(wVer);
			head.wOP = IPAddress.HostToNetworkOrder(wOP);
			for(int i = 0; i < 6; i++){
				// Only the first six bytes of bClientMac are read, so the caller's ten-byte array
				// is accepted.
				head.bClientMac[i] = bClientMac[i];
				head.bServerMac[i] = mac[i];
			}
			for(int i = 0; i < 4; i++){
				head.bServerIP[i] = ipad[i];
			}
			for(int i = 0; i < PHEAD_IDENTIFIER.Length; i++){
				head.bIdentifier[i] = PHEAD_IDENTIFIER[i];
			}
			// Copies the 48 struct bytes from the stack into sb[0..47]; the caller writes whatever
			// follows.
			Marshal.Copy((IntPtr)(&head), sb, 0, sizeof(LPIPSET_PACKET_HEADER));
			return true;
		}

		//自動IP設定画面
		//SAVEボタン：割当てたカメラをシステム設定へ反映して保存する
		private void AutoIP_Save_Btn_Click(object sender, EventArgs e){
			for(int i = 0; i < 200; i++){
				string no = (string)dataGridView1[10, i].Value;
				if(no != ""){
					// "C005" gives Substring(1, 3) = "005", so camera index 4. The octets come
					// from columns 2, 4, 6 and 8, skipping the "." spacers, and the port comes
					// from column 9.
					setting.Camera_Set(Int32.Parse(no.Substring(1, 3)) - 1, (string)dataGridView1[0, i].Value, (string)dataGridView1[1, i].Value,
						(string)dataGridView1[2, i].Value, (string)dataGridView1[4, i].Value,
						(string)dataGridView1[6, i].Value, (string)dataGridView1[8, i].Value, (string)dataGridView1[9, i].Value);
				}
			}
			// Every assigned row is pushed into setting first, then its save handler runs once for
			// all of them.
			setting.Setting_Save_Btn_Click(sender, e);
		}

		//ArrayListビットパターンの取得
		private byte[] IPSet_GetDataInf(byte[] pData, Int16 wDataLen, int wGetCode){
			int wNow;
			Int16 wCode;
			Int16 wLen;
			Int16[] sCode = new Int16[2];
			byte[] pDatAdd;

			wNow = 0;
			// Entries are tag-length-value: two big-endian bytes of tag, two of length, then the
			// value. The loop stops at whichever of wDataLen or the buffer end comes first.
			while(wNow + 4 <= wDataLen && wNow + 4 <= pData.Length){
				sCode[0] = (Int16)((pData[wNow + 0] << 8) & 0xFF00);
				sCode[1] = (Int16)(pData[wNow + 1] & 0x00FF);
				wCode = (short)(sCode[0] | sCode[1]);
				// Lengths of 0x8000 and up turn negative as Int16 and end the scan with null.
				wLen = (Int16)((pData[wNow + 2] << 8) + pData[wNow + 3]);
				if (wLen < 0 || wNow + 4 + wLen > pData.Length){
					return null;
				}
				// Example: bytes 00 25 00 02 1F 90 at wNow give tag 0x25 and length 2, so asking
				// for 0x25 returns { 1F, 90 }, while any other tag skips 6 bytes to the next
				// entry.
				if (wCode == wGetCode){
					pDatAdd = new byte[wLen];
					Array.Copy(pData, wNow + 4, pDatAdd, 0, wLen);
					return pDatAdd;
				}
				wNow += wLen + 4;
			}
			return null;
		}

		//ArrayListデータ設定
		private void IPSet_RcvInform(byte[] data, byte[] mac, Int16 length){
			byte[] ipData;
			byte[] portData;
			byte[] preferredPortData;
			byte[] nameData;
			ipData = IPSet_GetDataInf(data, length, 0xA0);
			portData = IPSet_GetDataInf(data, length, 0x25);
			preferredPortData = IPSet_GetDataInf(data, length, 0xC0);
			nameData = IPSet_GetDataInf(data, length, 0xA8);
			// A reply without the 0xA8 name entry, or with fewer than four bytes under 0xA0, is
			// ignored.
			if (nameData == null) return;
			if (ipData == null || ipData.Length < 4) return;

			string name = Encoding.ASCII.GetString(nameData);
			// Only names starting with "CAM" or "CCU" are listed, and the first four characters
			// are dropped for the grid, so "CCU-East" shows as "East".
			if (name.IndexOf("CAM") == 0 || name.IndexOf("CCU") == 0){
				string strMac = mac[0].ToString("X2") + ":" + mac[1].ToString("X2") + ":" + mac[2].ToString("X2") + ":" +
								mac[3].ToString("X2") + ":" + mac[4].ToString("X2") + ":" + mac[5].ToString("X2");
				// A MAC already present in a filled row means a repeated reply, which is ignored.
				for(int i = 0; i < CamCnt; i++){
					if((string)dataGridView1[1, i].Value == strMac){
						return;
					}
				}
				if(CamCnt < 200){
					int port;
					// A nonzero 0xC0 value wins over 0x25. For example, 0xC0 bytes 00 00 fall back
					// to 0x25 bytes 1F 90, giving port 8080. With neither, the camera isn't
					// listed.
					if((preferredPortData != null) && (preferredPortData.Length >= 2) && ((preferredPortData[0] << 8) + preferredPortData[1]) != 0){
						port = (preferredPortData[0] << 8) + preferredPortData[1];
					}
					else if((portData != null) && (portData.Length >= 2)){
						port = (portData[0] << 8) + portData[1];
					}
					else{
						return;
					}
					dataGridView1[0, CamCnt].Value = name.Length > 4 ? name.Substring(4) : "";
					dataGridView1[1, CamCnt].Value = strMac;
					dataGridView1[2, CamCnt].Value = ipData[0].ToString("D");
					dataGridView1[4, CamCnt].Value = ipData[1].ToString("D");
					dataGridView1[6, CamCnt].Value = ipData[2].ToString("D");
					dataGridView1[8, CamCnt].Value = ipData[3].ToString("D");
					dataGridView1[9, CamCnt].Value = port.ToString("D");
					// CamCnt only advances when a row is written, so skipped replies leave no
					// gaps.
					CamCnt++;
				}
			}
		}

		//自身のIPアドレス・MACアドレスの取得
		public bool GetLocalPhysicalAddress(ref byte[] macad, ref byte[] ipadd){
			//自身のIPアドレスを取得
			NetworkInterface[] adapters = NetworkInterface.GetAllNetworkInterfaces();
			var net = new NetworkSelect();
			PhysicalAddress[] macAddress = new PhysicalAddress[10];
			IPAddress[] ipAddress = new IPAddress[10];
			string[] Description = new string[10];
			int idx = 0;
			int no = 0;
			foreach(NetworkInterface n in adapters) {
				// Only adapters that are up and of Ethernet type count, so wireless adapters are
				// not offered.
				if(n.OperationalStatus.Equals(OperationalStatus.Up) && (n.NetworkInterfaceType == NetworkInterfaceType.Ethernet)){
					Description[idx] = n.Description;
					foreach(UnicastIPAddressInformation ip in n.GetIPProperties().UnicastAddresses) {
						//IPv4フィルタ
						if(ip.Address.AddressFamily == AddressFamily.InterNetwork){
							// If an adapter has several IPv4 addresses, the last one listed is
							// kept.
							ipAddress[idx] = ip.Address;
						}
					}
					macAddress[idx] = n.GetPhysicalAddress();
					// The combo entries follow idx order, so SelectedIndex in the dialog maps
					// straight back into the arrays.
					net.comboBox1.Items.Add(macAddress[idx] + ":" + Description[idx]);
					if (idx == 0){
						net.comboBox1.Text = macAddress[idx] + ":" + Description[idx];
					}
					idx++;
				}
			}
			// With a single adapter, no dialog appears and index 0 is used.
			if (idx > 1){
				net.StartPosition = FormStartPosition.CenterParent;
				net.ShowDialog(this);
				no = net.comboBox1.SelectedIndex;
			}
			// The arrays hold 10 entries, so more than 10 active adapters would overflow them. If
			// no adapter is found, or the chosen one has no IPv4 address, there is nothing to search from.
			if(macAddress[no] == null || ipAddress[no] == null){
				MessageBox.Show("No wired network adapter with an IPv4 address.", "RP150 Tool",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			macad = macAddress[no].GetAddressBytes();
			ipadd = ipAddress[no].GetAddressBytes();
			return true;
		}

		//チェックサム計算
		private UInt16 IPSet_MakeCalcSum(byte[] start, int length){
			UInt16 wSum;
			wSum = 0;
			for(int i = 0; i < length; i++){
				// wSum wraps at 16 bits because the compound assignment casts back to UInt16.
				wSum += start[i];
			}
			// One is added to the total; for example, bytes summing to 0x1234 give 0x1235.
			return (ushort)(wSum + 1);
		}

		//カメラ検索
		private void IPSet_Lookup(){
			byte[] sb = new byte[1024];
			Int16 wOP;
			int sLen;
			ushort wSum;

			byte[] clientMac = new byte[10];

			wOP = 1;
			if (IPSet_MakePacketHeader(ref sb, 0x0D00, clientMac, wOP) == false){
				return;
			}
			// Two 0xFF bytes follow the 48-byte header. The sum of bytes 0 to 49 then goes
			// big-endian into bytes 50 and 51, making a 52-byte datagram.
			sb[48] = 0xFF;
			sb[49] = 0xFF;
			wSum = IPSet_MakeCalcSum(sb, 50);
			sb[50] = (byte)(wSum >> 8);
			sb[51] = (byte)(wSum & 0xFF);
			sLen = 52;
			ipssnd.Send(sb, sLen, this.remoteHost, this.remotePort);
		}
		//-------------------------------------------------

		private int SelectNo_Bak;
		private bool mesflag;

		//ユーザ認証設定画面 初期化
		private void RP_UserAuthWndInit(){
			CAM_No.Items.Add("ALL");
			for(int i = 0; i < 200; i++){
				string camNo = "C" + (i + 1).ToString("D3");
				CAM_No.Items.Add(camNo);
			}
			// Setting the text to "ALL" selects index 0, so the shared entry is shown first.
			CAM_No.Text = "ALL";
			SelectNo_Bak = 0;
		}

		//ユーザ認証設定画面
		//表示するCAMERAのみ、フォーマット・桁数のエラーチェック
		private void CAM_No_TextChanged(object sender, EventArgs e){
			if (SelectNo_Bak != CAM_No.SelectedIndex){
				if(!UserAuth_Store()){
					return;
				}
				// The index is -1 when typed text matches no item; the boxes then keep the last
				// camera's entries.
				if(CAM_No.SelectedIndex == -1){
					return;
				}
				// The new camera's stored password fills both password boxes, so an unchanged
				// entry passes the retype check.
				NewUserName.Text = this.UserName[CAM_No.SelectedIndex];
				NewPass.Text = this.UserPass[CAM_No.SelectedIndex];
				ReNewPass.Text = this.UserPass[CAM_No.SelectedIndex];
				SelectNo_Bak = CAM_No.SelectedIndex;
			}
		}

		//ユーザ認証設定画面
		//表示中のCAMERAの入力をチェックして保持する（失敗時はfalse）
		private bool UserAuth_Store(){
			// Every refused change shows its box: the TextChanged raised by setting SelectedIndex
			// back finds SelectNo_Bak equal to the index and checks nothing, so it can't show it twice.
			mesflag = false;
			// An empty user name skips every check and stores nothing, so the slot keeps its old
			// values.
			if(NewUserName.Text.Length != 0){
				if(NewUserName.Text.Length < 1 || NewUserName.Text.Length > 32){
					CAM_No.SelectedIndex = SelectNo_Bak;
					if (!mesflag){
						MessageBox.Show("Complete the " + "\"New User Name\" field.", "RP150 Tool",
							MessageBoxButtons.OK, MessageBoxIcon.Error);
						mesflag = true;
					}
					else mesflag = false;
					return false;
				}
				// Passwords must be 4 to 32 characters; MaxLength 32 on the boxes already stops
				// longer typing.
				if(NewPass.Text.Length < 4 || NewPass.Text.Length > 32){
					CAM_No.SelectedIndex = SelectNo_Bak;
					if(!mesflag){
						MessageBox.Show("Complete the " + "\"New Password\" field.", "RP150 Tool",
							MessageBoxButtons.OK, MessageBoxIcon.Error);
						mesflag = true;
					}
					else mesflag = false;
					return false;
				}
				if(ReNewPass.Text.Length < 4 || ReNewPass.Text.Length > 32){
					CAM_No.SelectedIndex = SelectNo_Bak;
					if(!mesflag){
						MessageBox.Show("Complete the " + "\"Retype New Password\" field.", "RP150 Tool",
							MessageBoxButtons.OK, MessageBoxIcon.Error);
						mesflag = true;
					}
					else mesflag = false;
					return false;
				}
				if(NewPass.Text != ReNewPass.Text){
					CAM_No.SelectedIndex = SelectNo_Bak;
					if(!mesflag){
						MessageBox.Show("Password enterd in the \"Retype New Password\" field is incorrect.",
							"RP150 Tool", MessageBoxButtons.OK, MessageBoxIcon.Error);
						mesflag = true;
					}
					else mesflag = false;
					return false;
				}
				// Values are stored under the camera being left, not under the newly selected one.
				UserName[SelectNo_Bak] = NewUserName.Text;
				UserPass[SelectNo_Bak] = NewPass.Text;
				// Index 0 is "ALL": its entries are copied over all 200 cameras, replacing any
				// per-camera values.
				if (SelectNo_Bak == 0){
					for(int j = 1; j < 201; j++){
						UserName[j] = NewUserName.Text;
						UserPass[j] = NewPass.Text;
					}
				}
			}
			return true;
		}

		//ユーザ認証設定画面
		//SAVEボタン：入力を保持してシステム設定ファイルに保存する
		private void Auth_Save_Btn_Click(object sender, EventArgs e){
			// If validation fails, the file is left untouched.
			if(UserAuth_Store()){
				setting.Setting_Save_Btn_Click(sender, e);
			}
		}

		//ユーザ認証設定画面
		//LOADボタン：システム設定ファイルを読込む
		private void Auth_Load_Btn_Click(object sender, EventArgs e){
			setting.Setting_Load_Btn_Click(sender, e);
		}

		//ユーザ認証設定画面
		//表示中のCAMERAの値を表示する（システム設定ファイル読込後）
		internal void UserAuth_Show(){
			// After a load, the arrays hold the file's values, and SelectNo_Bak picks the entry
			// that is still selected.
			NewUserName.Text = this.UserName[SelectNo_Bak];
			NewPass.Text = this.UserPass[SelectNo_Bak];
			ReNewPass.Text = this.UserPass[SelectNo_Bak];
		}

		//プリセット名入力画面 初期化
		private void RP_PreNameWndInit(){
			for(int i = 0; i < 200 ; i++){
				string camNo = "C" + (i + 1).ToString("D3");
				Pre_CamNo.Items.Add(camNo);
			}
			// Setting the text to the first item selects index 0.
			Pre_CamNo.Text = "C001";
			// Ten rows of ten columns cover presets 1 to 100; row r with column c (1 to 10) is
			// preset r*10 + c.
			dataGridView2.Rows.Add("1-10");
			dataGridView2.Rows.Add("11-20");
			dataGridView2.Rows.Add("21-30");
			dataGridView2.Rows.Add("31-40");
			dataGridView2.Rows.Add("41-50");
			dataGridView2.Rows.Add("51-60");
			dataGridView2.Rows.Add("61-70");
			dataGridView2.Rows.Add("71-80");
			dataGridView2.Rows.Add("81-90");
			dataGridView2.Rows.Add("91-100");
			dataGridView2.CurrentCell = dataGridView2[1,0];
		}

		//プリセット名入力画面
		//ALL CLEARボタンを押したときのデータリストを空にする
		private void Clr_Btn_Click(object sender, EventArgs e){
			// Only columns 1 to 10 are cleared; column 0 keeps its row labels.
			for(int i = 1; i < 11; i++){
				for(int j = 0; j < 10; j++){
					dataGridView2[i,j].Value = "";
				}
			}
		}

		//プリセット名入力画面
		//LOADボタンを押したとき指定ファイルからデータリストに表示する
		private void Pre_Load_Btn_Click(object sender, EventArgs e){
			//保存先の選択
			loadSettingFile.Filter = "RP150 Preset Name|*.p15";
			loadSettingFile.Title = "Save RP150 Preset Name";
			if (loadSettingFile.ShowDialog() == System.Windows.Forms.DialogResult.Cancel){
				return;
			}

			if (loadSettingFile.FileName != ""){
				//ファイルストリームを取得
				FileStream fs = (FileStream)loadSettingFile.OpenFile();
				BinaryReader br = new BinaryReader(fs);
				bool ret = true;
				try{
					// A 47-byte header tagged "TOOL_P" must come first.
					if(!ReadFileHeader(br, "TOOL_P")){
						ret = false;	//File Format Error
					}
					else{
						int preNameSize = Marshal.SizeOf(typeof(Preset_Name));
						// カメラ１台の全データ読込
						byte[] preNames = br.ReadBytes( preNameSize);
						if(!CheckSum(preNames, preNameSize)){
							ret = false;	//File Format Error
						}
						else{
							// 画面へ表示
							Pre_CamNo.SelectedIndex = preNames[0];
							for(int i = 0; i < 10; i++){
								for(int j = 1; j < 11; j++){
									byte[] data1 = new byte[9];
									// Example: row i = 2 with column j = 5 is slot 24, read from
									// offset 24*9 + 1 = 217; the copy leaves the ninth byte zero.
									Array.Copy(preNames, ((i * 10) + (j - 1)) * 9 + 1, data1, 0, 8);
									// For names shorter than eight characters, the zero bytes stay
									// in the string as NUL characters.
									dataGridView2[j,i].Value = Encoding.ASCII.GetString(data1);
								}
							}
						}
					}
					if(ret == false){
						MessageBox.Show("File Format Error.", "RP150 Tool",MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					return;
				}
				catch{
					MessageBox.Show("File Format Error.", "RP150 Tool",MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				finally{
					// The finally block closes the reader and the file on every return path.
					br.Close();
					fs.Close();
				}
			}
		}

		//プリセット名入力画面
		//SAVEボタンを押したとき指定ファイルにデータリストの内容を保存する
		private void Pre_Save_Btn_Click(object sender, EventArgs e){
			// ファイル 出力文字列の保持
			byte[] preNames = new byte[Marshal.SizeOf(typeof(Preset_Name))];

			// SelectedIndex is at most 199, so it fits in a byte.
			preNames[0] = (byte)Pre_CamNo.SelectedIndex;			// カメラ番号
			for(int i = 0; i < 10; i++){
				for(int j = 1; j < 11; j++){
					// A null cell keeps this nine-byte zero array, so its slot stays zero.
					byte[] preName = new byte[9];
					if(dataGridView2[j,i].Value != null){
						// Characters outside ASCII become '?'.
						preName = Encoding.ASCII.GetBytes((string)dataGridView2[j,i].Value);
					}
					// At most eight bytes go into each slot.
					Array.Copy(preName, 0, preNames, ((i * 10) + (j - 1)) * 9 + 1,  Math.Min(preName.Length, 8));
				}
			}

			// チェックサム計算
			SetSum(preNames);

			//保存先の選択
			saveSettingFile.Filter = "RP150 Preset Name|*.p15";
			saveSettingFile.Title = "Save RP150 Preset Name";
			if (saveSettingFile.ShowDialog() == System.Windows.Forms.DialogResult.Cancel){
				return;
			}
	
			if (saveSettingFile.FileName != ""){
				//ファイルストリームを取得
				FileStream fs = (FileStream)saveSettingFile.OpenFile();
				BinaryWriter bw = new BinaryWriter(fs);
				try{
					// 文言の書込
					WriteFileHeader(bw, "TOOL_P");
					// 保管データ書込
					bw.Write(preNames);
					MessageBox.Show("Write OK.", "RP150 Tool",MessageBoxButtons.OK);
					return;
				}
				catch{
					MessageBox.Show("Write NG.", "RP150 Tool",MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				finally{
					bw.Close();
					fs.Close();
				}
			}
		}

		//ファイルヘッダ書込（プリセット名・システム設定共通）
		internal static void WriteFileHeader(BinaryWriter bw, string tool){
			// The header is "RP150" padded with zeros to 11 bytes, a zero type byte, the
			// six-character tag in 7 bytes, "0000000" in 8 bytes, 16 zero bytes and a 4-byte
			// marker: 47 bytes in all.
			byte[] name = new byte[11];
			Encoding.ASCII.GetBytes("RP150", 0, 5, name, 0);
			bw.Write(name);				// タイトル書込＋ハード4バイト
			byte data = 0;
			bw.Write(data);				// RP150
			name = new byte[7];
			// tool must have at least six characters, or GetBytes throws.
			Encoding.ASCII.GetBytes(tool, 0, 6, name, 0);
			bw.Write(name);				// Tool書込
			name = new byte[8];
			Encoding.ASCII.GetBytes("0000000", 0, 7, name, 0);
			bw.Write(name);				// Ver書込
			name = new byte[16];
			bw.Write(name);
			uint dat;
			dat = 0x85030000;
			// BinaryWriter writes little-endian, so the marker's bytes are 00 00 03 85.
			bw.Write(dat);
		}

		//ファイルヘッダ確認（プリセット名・システム設定共通）
		internal static bool ReadFileHeader(BinaryReader br, string tool){
			byte[] data;
			data= br.ReadBytes(11);
			// Load rejects the file unless it begins "RP150", then a type byte, the tool tag,
			// a version field, 16 skipped bytes and a fixed 32-bit marker, the same order
			// WriteFileHeader writes them in.
			if("RP150" != Encoding.ASCII.GetString(data).Substring(0, 5)){
				return false;	//File Format Error
			}
			// Only a type byte of 2 is refused; the writer emits 0.
			if(br.ReadByte() == (byte)2){
				return false;	//File Format Error
			}
			data= br.ReadBytes(7);
			// Only the first six characters are compared, so the seventh byte is ignored.
			if(tool != Encoding.ASCII.GetString(data).Substring(0, 6)){
				return false;	//File Format Error
			}
			data= br.ReadBytes(8);
			if("0000000" != Encoding.ASCII.GetString(data).Substring(0, 7)){
				return false;	//File Format Error
			}
			br.ReadBytes(16);
			// -2063400960 is the signed reading of the 0x85030000 written by
			// WriteFileHeader, so the two constants must be changed together.
			return br.ReadInt32() == -2063400960;
		}

		//チェックサム設定（最後の２バイト）
		internal static void SetSum(byte[] rec){
			int sum = 0;
			// Sums every byte but the last two, then stores 0x10000 minus the sum, big-endian; a
			// sum of 0x1234 gives 0xEDCC, stored as bytes ED CC.
			for(int i = 0; i < rec.Length - 2; i++){
				sum += rec[i];
			}
			rec[rec.Length - 2] = (byte)(((0x10000 - sum) & 0xFF00) >> 8);
			rec[rec.Length - 1] = (byte)((0x10000 - sum) & 0x00FF);
		}

		//チェックサム確認
		// The record's size comes from its struct, so a record cut short by the end of the file
		// throws here, as the load read it before the check was shared.
		internal static bool CheckSum(byte[] rec, int size){
			int sum = 0;
			for(int j = 0; j < size -2; j++){
				sum += rec[j];
			}
			// Adds the stored pair back, so 0x1234 + 0xEDCC = 0x10000, whose low 16 bits cast to
			// short give 0. Sums over 0xFFFF still pass, since only the low 16 bits count.
			return (short)(sum + (rec[size - 2] << 8) + rec[size - 1]) == 0;
		}

		private void dataGridView2_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e){
			// Only text-box editors get the key filter.
			if(e.Control is DataGridViewTextBoxEditingControl){
				TextBox _TextBox = (TextBox)e.Control;
				// keypress
				//先にイベントを削除してから登録　※複数回呼ばないように
				_TextBox.KeyPress -= new KeyPressEventHandler(dataGridViewTextBox_KeyPress); 
				_TextBox.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress); 
			}
		}

		private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e){
			// Letters, digits, backspace, space and - . _ , + / ( ) [ ] pass; Handled = true drops
			// every other typed character.
			if(e.KeyChar < '0' || e.KeyChar > '9'){
				if(e.KeyChar < 'a' || e.KeyChar > 'z'){
					if(e.KeyChar < 'A' || e.KeyChar > 'Z'){
						if(e.KeyChar != '-' &&
							e.KeyChar != '\b' && e.KeyChar != '.' && e.KeyChar != '_' && e.KeyChar != ','
							&& e.KeyChar != '+' && e.KeyChar != '/' && e.KeyChar != '(' && e.KeyChar != ')'
							&& e.KeyChar != '[' && e.KeyChar != ']' && e.KeyChar != ' '){
							e.Handled = true;
						}
					}
				}
			}
		}

		//ソートさせない
		private void Sort_Comp(object sender, DataGridViewSortCompareEventArgs e){
			// Only ascending sorts are adjusted; descending sorts use the default comparison.
			if(dataGridView1.SortOrder == SortOrder.Ascending){
				// Blank names and zero MACs sort after filled rows. The MAC test runs second, so
				// when both tests apply its result stands. Pairs of two filled values aren't
				// handled and fall back to the default comparison.
				if((string)e.CellValue1 == " " && (string)e.CellValue2 != " "){
					e.SortResult = 1;
					e.Handled = true;
				}
				else if((string)e.CellValue2 == " " && (string)e.CellValue1 != " "){
					e.SortResult = -1;
					e.Handled = true;
				}
				if((string)e.CellValue1 == "00:00:00:00:00:00" && (string)e.CellValue2 != "00:00:00:00:00:00"){
					e.SortResult = 1;
					e.Handled = true;
				}
				else if((string)e.CellValue2 == "00:00:00:00:00:00" && (string)e.CellValue1 != "00:00:00:00:00:00"){
					e.SortResult = -1;
					e.Handled = true;
				}
			}
		}

		//カメラ選択時ComboBoxを表示
		private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e){
			if (e.ColumnIndex < 0 || e.RowIndex < 0){
				return;
			}
			// A single click on an editable combo cell starts editing and drops its list open.
			if ((dataGridView1.Columns[e.ColumnIndex].GetType().Equals(typeof(DataGridViewComboBoxColumn)))
				&& !dataGridView1[e.ColumnIndex, e.RowIndex].ReadOnly){
				dataGridView1.BeginEdit(true);
				((ComboBox)dataGridView1.EditingControl).DroppedDown = true;
			}
		}

		//ComboBox接続カメラ選択時
		private void dataGridViewComboBox_SelectedIndexChanged(object sender, EventArgs e){
			var comboBox = (DataGridViewComboBoxEditingControl)sender;
			//IPが設定されていないとき
			if(comboBox.EditingControlDataGridView.CurrentCellAddress.X == 10 &&
				(string)dataGridView1[1,dataGridView1.CurrentCell.RowIndex].Value == "00:00:00:00:00:00"){
				comboBox.Text = "";		//空白を表示
			}
		}

		//ComboBox編集時
		private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e){
			// Combox選択時のイベント追加
			if(e.Control is DataGridViewComboBoxEditingControl){
				// Only the Camera_Assign editor gets the handler.
				if(((DataGridView)sender).CurrentCell.OwningColumn.Name == "Camera_Assign"){
					dataGridViewComboBox = (DataGridViewComboBoxEditingControl)e.Control;
					dataGridViewComboBox.SelectedIndexChanged += new EventHandler(dataGridViewComboBox_SelectedIndexChanged);
				}
			}
		}

		//編集完了時
		private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e){
			if(dataGridViewComboBox != null){
		        // The grid reuses its editing control, so unhooking here stops a further handler
		        // from being added with each edit.
		        dataGridViewComboBox.SelectedIndexChanged -= new EventHandler(dataGridViewComboBox_SelectedIndexChanged);
			}
		}
	}
}
