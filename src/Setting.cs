/*
 * Shows a 200-row table of cameras, ten to a group, and lets the user edit each one's control
 * type, name, MAC, four IPv4 octets and port, then save or load the table as a binary .s15 file.
 * The constructor fills the rows. CellPaint draws the group column as ten-row blocks and the octet
 * columns with their dot columns as one field. Editing handlers put a digit filter on the octet
 * and port text boxes and a selection handler on the two combo columns; that handler swaps rows or
 * unlocks a swap cell, and CellEndEdit detaches it. Save and load turn each row into a packed
 * Setting_Tbl record or back, together with the owning form's user name and password arrays.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace RP150PCTool
{
    public partial class Setting : UserControl
    {
        /// <summary>
        /// The owning form. Its UserName and UserPass arrays are read at indexes 1 to 200 when
        /// saving and filled when loading; UserAuth_Show is called after a load.
        /// </summary>
        private RP150Tool mainForm;
        /// <summary>
        /// The combo editing control that currently has dataGridViewComboBox_SelectedIndexChanged
        /// attached, or null; CellEndEdit uses it to detach the handler.
        /// </summary>
        DataGridViewComboBoxEditingControl dataGridViewComboBox;
    //---------------------------------------------------------------------------

    [System.Runtime.InteropServices.StructLayout (
        System.Runtime.InteropServices.LayoutKind.Sequential , Pack = 1)]
        private unsafe struct Setting_Tbl
        {
            /// <summary>
            /// Index into row 0's control type list (0 NoAsign, 1 Serial, 2 Network). With Pack = 1
            /// there is no padding, so a record is 1+6+6+9+33+33+2 = 90 bytes.
            /// </summary>
            public byte CamType;
            public fixed byte CamMacAddr[6];
            /// <summary>
            /// Four IPv4 octets followed by the port, high byte first.
            /// </summary>
            public fixed byte CamIpAddr[6];
            /// <summary>
            /// At most 8 ASCII characters are written, so the ninth byte stays zero and GetText
            /// finds an end.
            /// </summary>
            public fixed byte CamName[ 9];
            /// <summary>
            /// At most 32 ASCII bytes are written, so the field stays zero-terminated within its 33
            /// bytes.
            /// </summary>
            public fixed byte UserName[33];
            public fixed byte UserPass[33];
            /// <summary>
            /// The save code leaves this zero. Before writing, the record's raw bytes go through
            /// RP150Tool.SetSum; on reading they go through RP150Tool.CheckSum.
            /// </summary>
            public short ChkSum;
        }

    //---------------------------------------------------------------------------
        public Setting(RP150Tool f)
        {
            unsafe
            {
                // Creates the grid and its 14 columns, which must exist before any row is added.
                InitializeComponent();
                mainForm = f;
                for (int i = 0; i < 200; i++)
                {
                    // Ten cameras per group: row 23 gives group "3" and camera "C024".
                    string group = ((i / 10) + 1).ToString("D");
                    string camNo = "C" + (i + 1).ToString("D3");

                    // Thirteen values fill columns 0 to 12 and leave the swap column 13 empty. The
                    // dots go into the narrow read-only columns between the octets.
                    dataGridView1.Rows.Add(group, camNo, "NoAsign", " ", "00:00:00:00:00:00", "0", ".", "0", ".", "0", ".", "0", "80");

                    // Only the first five rows offer Serial. Camera_Change depends on this when it
                    // refuses a swap.
                    if (i < 5)
                    {
                        ((DataGridViewComboBoxCell)dataGridView1[2, i]).Items.Add("NoAsign");
                        ((DataGridViewComboBoxCell)dataGridView1[2, i]).Items.Add("Serial");
                        ((DataGridViewComboBoxCell)dataGridView1[2, i]).Items.Add("Network");
                    }
                    else
                    {
                        ((DataGridViewComboBoxCell)dataGridView1[2, i]).Items.Add("NoAsign");
                        ((DataGridViewComboBoxCell)dataGridView1[2, i]).Items.Add("Network");
                    }
                    ((DataGridViewComboBoxCell)dataGridView1[13, i]).Items.Add("");
                    // Each swap list holds "" plus every other camera number, 200 entries in all.
                    for (int j = 0; j < 200; j++)
                    {
                        if (i != j)
                        {
                            camNo = "C" + (j + 1).ToString("D3");
                            ((DataGridViewComboBoxCell)dataGridView1[13, i]).Items.Add(camNo);
                        }
                    }
                }
                // Starts on the control type cell, the first editable column.
                dataGridView1.CurrentCell = dataGridView1[2, 0];
            }
        }

        /// <summary>
        /// Attached only to octet and port editors. It throws away every key except digits and
        /// backspace.
        /// </summary>
        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0') || ('9' < e.KeyChar))
            {
                if (e.KeyChar != '\b')
                {
                    e.Handled = true;
                }
            }
        }

        private void CellPaint(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                // Column 5's header is painted 136 pixels wide, enough to cover columns 5 to 11
                // (4×30 + 3×5 = 135, plus one for the shifted left edge), and carries the text "IP
                // ADDRESS".
                if (e.ColumnIndex == 5)
                {
                    Rectangle r;
                    DataGridView d = (DataGridView)sender;
                    r = e.CellBounds;
                    r.Width = 136;
                    r.Height += 2;
                    r.X -= 1;
                    r.Y += 1;
                    using (SolidBrush brush = new SolidBrush(dataGridView1.ColumnHeadersDefaultCellStyle.BackColor))
                    {
                        e.Graphics.FillRectangle(brush, r);
                        using (Pen pen = new Pen(d.GridColor))
                        {
                            e.Graphics.DrawRectangle(pen, r);
                        }
                    }
                    TextRenderer.DrawText(e.Graphics, "IP ADDRESS", e.CellStyle.Font, r, e.CellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    e.Handled = true;
                }
                else if ((e.ColumnIndex > 5) && (e.ColumnIndex <= 11))
                {
                    // The headers of columns 6 to 11 are not painted, because column 5's header
                    // already covers them.
                    e.Handled = true;
                }
            }
            else if (e.RowIndex < 200)
            {
                // Every row of a group paints the whole ten-row block, so the block reads as one
                // cell whichever row is repainted.
                if (e.ColumnIndex == 0)
                {
                    Rectangle r;
                    DataGridView d = (DataGridView)sender;
                    DataGridViewCell c;
                    r = e.CellBounds;
                    // The block spans nine more rows. A block's first row extends downward; any
                    // other row also moves up by its place in the block, so row 23 moves up three
                    // row heights. The heights come from a neighbour row, which matches while all
                    // rows keep RowTemplate.Height.
                    if ((e.RowIndex % 10) == 0)
                    {
                        // The neighbour gives the height and the text, since the group value is
                        // the same within a block. Only rows 0, 10 … 190 look down, so row 191 at
                        // most is read.
                        c = dataGridView1[e.ColumnIndex, e.RowIndex + 1];
                        r.Height += c.Size.Height * 9;
                    }
                    else
                    {
                        c = dataGridView1[e.ColumnIndex, e.RowIndex - 1];
                        r.Height += c.Size.Height * 9;
                        r.Y -= c.Size.Height * (e.RowIndex % 10);
                    }
                    // A one-pixel shift lets the drawn border lie over the grid lines.
                    r.X -= 1;
                    r.Y -= 1;
                    using (SolidBrush b = new SolidBrush(e.CellStyle.BackColor))
                    using (Pen p = new Pen(d.GridColor))
                    {
                        e.Graphics.FillRectangle(b, r);
                        e.Graphics.DrawRectangle(p, r);
                    }
                    TextRenderer.DrawText(e.Graphics, c.FormattedValue.ToString(), e.CellStyle.Font, r, e.CellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    e.Handled = true;
                }
                // With the inner borders of columns 5 to 11 removed, the octets and dots look like
                // one address field; column 11 keeps its right border.
                if ((e.ColumnIndex >= 5) && (e.ColumnIndex <= 11))
                {
                    if (e.ColumnIndex != 11)
                    {
                        e.AdvancedBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.None;
                    }
                    e.AdvancedBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
                }
            }
        }
        /// <summary>
        /// Swaps type, name, MAC, the four octets and the port between rows src and dst, and skips
        /// the dot columns. It does nothing if a Serial camera would land in row 5 or above, whose
        /// list lacks Serial.
        /// </summary>
        private void Camera_Change(int src, int dst)
        {
            string tx;
            if( (((string)dataGridView1[2,src].Value) == "Serial") && (dst >= 5)) return;
            if (((string)dataGridView1[2, dst].Value) == "Serial" && (src >= 5)) return;
            tx = (string)dataGridView1[2, src].Value;
            dataGridView1[2, src].Value = dataGridView1[2, dst].Value;
            dataGridView1[2, dst].Value = tx;
            tx = (string)dataGridView1[3, src].Value;
            dataGridView1[3, src].Value = dataGridView1[3, dst].Value;
            dataGridView1[3, dst].Value = tx;
            tx = (string)dataGridView1[4, src].Value;
            dataGridView1[4, src].Value = dataGridView1[4, dst].Value;
            dataGridView1[4, dst].Value = tx;
            tx = (string)dataGridView1[5, src].Value;
            dataGridView1[5, src].Value = dataGridView1[5, dst].Value;
            dataGridView1[5, dst].Value = tx;
            tx = (string)dataGridView1[7, src].Value;
            dataGridView1[7, src].Value = dataGridView1[7, dst].Value;
            dataGridView1[7, dst].Value = tx;
            tx = (string)dataGridView1[9, src].Value;
            dataGridView1[9, src].Value = dataGridView1[9, dst].Value;
            dataGridView1[9, dst].Value = tx;
            tx = (string)dataGridView1[11, src].Value;
            dataGridView1[11, src].Value = dataGridView1[11, dst].Value;
            dataGridView1[11, dst].Value = tx;
            tx = (string)dataGridView1[12, src].Value;
            dataGridView1[12, src].Value = dataGridView1[12, dst].Value;
            dataGridView1[12, dst].Value = tx;
            // Clears src's swap choice so the cell shows empty after the swap.
            dataGridView1[13, src].Value = "";
        }

        // ValueChangeEvent
        void dataGridViewComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataGridViewComboBoxEditingControl ctrl = (DataGridViewComboBoxEditingControl)sender;
            // Column 13 is Swap_Camera. An entry such as "C024" gives row 23, the swap target.
            if (ctrl.EditingControlDataGridView.CurrentCellAddress.X == 13)
            {
                if (ctrl.Text != "")
                {
                    Camera_Change(ctrl.EditingControlRowIndex,Int32.Parse(ctrl.Text.Substring(1,3))-1);
                    // If clearing the text raises this event again, the empty-text check stops a
                    // second swap.
                    ctrl.Text = "";
                }
            }
            // Column 2 is CTRL_Type. Choosing a type makes the row's swap cell editable.
            if (ctrl.EditingControlDataGridView.CurrentCellAddress.X == 2)
            {
                dataGridView1[13,ctrl.EditingControlRowIndex].ReadOnly = false;
            }
        }

        /// <summary>
        /// The grid reuses its editing controls, so handlers are attached each time an edit starts.
        /// </summary>
        private void DataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dataGridView1.ReadOnly) return;
            if (e.Control is DataGridViewComboBoxEditingControl)
            {
                DataGridView d = (DataGridView)sender;
                // Only these two combo columns get the selection handler.
                if ((d.CurrentCell.OwningColumn.Name == "Swap_Camera") ||
                    (d.CurrentCell.OwningColumn.Name == "CTRL_Type"))
                {

                    dataGridViewComboBox = (DataGridViewComboBoxEditingControl)e.Control;
                    dataGridViewComboBox.SelectedIndexChanged += new EventHandler(dataGridViewComboBox_SelectedIndexChanged);
                }
            }
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                DataGridView d = (DataGridView)sender;
                DataGridViewTextBoxEditingControl dataGridViewTextBoxEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
                // Detaching first keeps the filter from being attached twice to a reused text box,
                // and removes it for every other column.
                dataGridViewTextBoxEditingControl.KeyPress -= new KeyPressEventHandler(tb_KeyPress);
                if (d.CurrentCell.OwningColumn.Name == "IP_Address1" ||
                   d.CurrentCell.OwningColumn.Name == "IP_Address2" ||
                   d.CurrentCell.OwningColumn.Name == "IP_Address3" ||
                   d.CurrentCell.OwningColumn.Name == "IP_Address4" ||
                   d.CurrentCell.OwningColumn.Name == "Cam_Port")
                {
                    dataGridViewTextBoxEditingControl.KeyPress += new KeyPressEventHandler(tb_KeyPress);
                }
            }
        }

        /// <summary>
        /// Detaching at the end of each edit means a later edit of another combo cell does not run
        /// the swap or unlock logic through this control.
        /// </summary>
        private void DataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridViewComboBox != null)
            {
                this.dataGridViewComboBox.SelectedIndexChanged -= new EventHandler(dataGridViewComboBox_SelectedIndexChanged);
                dataGridViewComboBox = null;
            }
        }

        private void CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.ReadOnly) return;
            // Entering a read-only cell sends a Tab, so focus moves on to the next cell.
            if (((DataGridView)sender).CurrentCell.ReadOnly)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// A single click on an editable combo cell starts editing and opens its list at once.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.ReadOnly) return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (dataGridView1.Columns[e.ColumnIndex].GetType().Equals(typeof(DataGridViewComboBoxColumn)))
            {
                if (!dataGridView1[e.ColumnIndex, e.RowIndex].ReadOnly)
                {
                    dataGridView1.BeginEdit(true);
                    ((DataGridViewComboBoxEditingControl)dataGridView1.EditingControl).DroppedDown = true;
                }
            }
        }

        private void Clr_Btn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 200; i++)
            {
                dataGridView1[2, i].Value = "NoAsign";
                dataGridView1[3, i].Value = "";
                dataGridView1[4, i].Value = "00:00:00:00:00:00";
                dataGridView1[5, i].Value = "192";
                dataGridView1[7, i].Value = "168";
                dataGridView1[9, i].Value = "0";
                dataGridView1[11, i].Value = (i + 10).ToString();
                dataGridView1[12, i].Value = "80";
            }
            dataGridView1[2, 0].Value = "Serial";
        }

        // The Auto IP tab's SAVE puts a camera it found into its assigned row as a network camera.
        internal void Camera_Set(int no, string name, string mac, string ip1, string ip2, string ip3, string ip4, string port)
        {
            // no is the zero-based row, so C001 is 0. The group, number, dot and swap columns keep
            // their values.
            dataGridView1[2, no].Value = "Network";
            dataGridView1[3, no].Value = name;
            dataGridView1[4, no].Value = mac;
            dataGridView1[5, no].Value = ip1;
            dataGridView1[7, no].Value = ip2;
            dataGridView1[9, no].Value = ip3;
            dataGridView1[11, no].Value = ip4;
            dataGridView1[12, no].Value = port;
        }

        // Writes one Setting_Tbl for each camera C001 to C200, with the user name and password of
        // the User Auth. tab, behind the same kind of header as the preset name file.
        internal unsafe void Setting_Save_Btn_Click(object sender, EventArgs e)
        {
            saveSettingFile.Filter = "RP150 Setting|*.s15";
            saveSettingFile.Title = "Save RP150 Setting";
            if (saveSettingFile.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            if (saveSettingFile.FileName != "")
            {
                FileStream fs = (FileStream)saveSettingFile.OpenFile();
                BinaryWriter bw = new BinaryWriter(fs);
                try
                {
                    // Setting_Load_Btn_Click checks for this same "TOOL_S" tag.
                    RP150Tool.WriteFileHeader(bw, "TOOL_S");
                    // CamType is the place of the type in the full list that the first camera offers.
                    DataGridViewComboBoxCell types = (DataGridViewComboBoxCell)dataGridView1[2, 0];
                    for (int i = 0; i < 200; i++)
                    {
                        Setting_Tbl tbl = new Setting_Tbl();
                        // Row 0's list is used for every row, so "Network" is stored as 2 even in
                        // rows 5 and up, whose own lists lack Serial.
                        tbl.CamType = (byte)types.Items.IndexOf(dataGridView1[2, i].Value);
                        // A MAC with fewer than six parts, or parts that are not hex, throws, and
                        // the save ends with "Write NG".
                        string[] mac = Convert.ToString(dataGridView1[4, i].Value).Split(':');
                        for (int j = 0; j < 6; j++)
                        {
                            tbl.CamMacAddr[j] = Convert.ToByte(mac[j], 16);
                        }
                        // Convert.ToByte throws on empty text or a value above 255, and the save
                        // stops at that row with "Write NG".
                        tbl.CamIpAddr[0] = Convert.ToByte(dataGridView1[5, i].Value);
                        tbl.CamIpAddr[1] = Convert.ToByte(dataGridView1[7, i].Value);
                        tbl.CamIpAddr[2] = Convert.ToByte(dataGridView1[9, i].Value);
                        tbl.CamIpAddr[3] = Convert.ToByte(dataGridView1[11, i].Value);
                        // The port is stored big-endian after the four octets.
                        ushort port = Convert.ToUInt16(dataGridView1[12, i].Value);
                        // Port 8080 = 0x1F90 is stored as 0x1F then 0x90.
                        tbl.CamIpAddr[4] = (byte)(port >> 8);
                        tbl.CamIpAddr[5] = (byte)(port & 0xFF);
                        // The name is limited to 8 bytes and the user fields to 32, so the last
                        // byte of each field stays zero from the new struct.
                        SetText(tbl.CamName, Convert.ToString(dataGridView1[3, i].Value), 8);
                        // The user arrays are indexed from 1, so row i uses entry i + 1.
                        SetText(tbl.UserName, mainForm.UserName[i + 1], 32);
                        SetText(tbl.UserPass, mainForm.UserPass[i + 1], 32);
                        // Copies the struct's 90 raw bytes into an array so the checksum can be
                        // set there, then writes them as one block.
                        byte[] rec = new byte[sizeof(Setting_Tbl)];
                        Marshal.Copy((IntPtr)(&tbl), rec, 0, rec.Length);
                        RP150Tool.SetSum(rec);
                        bw.Write(rec);
                    }
                    MessageBox.Show("Write OK.", "RP150 Tool", MessageBoxButtons.OK);
                }
                catch
                {
                    MessageBox.Show("Write NG.", "RP150 Tool", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Closing the writer flushes what it buffered before the stream itself is
                    // closed.
                    bw.Close();
                    fs.Close();
                }
            }
        }

        // Reads a file written by Setting_Save_Btn_Click. The grid and the user names and passwords
        // change only when the header and every record's checksum hold.
        internal unsafe void Setting_Load_Btn_Click(object sender, EventArgs e)
        {
            loadSettingFile.Filter = "RP150 Setting|*.s15";
            loadSettingFile.Title = "Load RP150 Setting";
            if (loadSettingFile.ShowDialog() == DialogResult.Cancel || loadSettingFile.FileName == "")
            {
                return;
            }
            // Records are collected here first, so a bad file leaves the grid and the user arrays
            // unchanged.
            Setting_Tbl[] tbls = new Setting_Tbl[200];
            bool ret;
            FileStream fs = (FileStream)loadSettingFile.OpenFile();
            BinaryReader br = new BinaryReader(fs);
            try
            {
                ret = RP150Tool.ReadFileHeader(br, "TOOL_S");
                // The first header or checksum failure ends the loop with ret false.
                for (int i = 0; ret && i < 200; i++)
                {
                    byte[] rec = br.ReadBytes(sizeof(Setting_Tbl));
                    ret = RP150Tool.CheckSum(rec, sizeof(Setting_Tbl));
                    fixed (byte* p = rec)
                    {
                        // Reads the checked bytes as a Setting_Tbl; fixed pins the array while the
                        // copy is made.
                        if (ret) tbls[i] = *(Setting_Tbl*)p;
                    }
                }
            }
            catch
            {
                // Any read exception is reported as a format error.
                ret = false;
            }
            finally
            {
                br.Close();
                fs.Close();
            }
            if (!ret)
            {
                MessageBox.Show("File Format Error.", "RP150 Tool", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataGridViewComboBoxCell types = (DataGridViewComboBoxCell)dataGridView1[2, 0];
            for (int i = 0; i < 200; i++)
            {
                Setting_Tbl tbl = tbls[i];
                // CamType indexes row 0's full list, matching the save.
                dataGridView1[2, i].Value = types.Items[tbl.CamType];
                dataGridView1[3, i].Value = GetText(tbl.CamName, 9);
                dataGridView1[4, i].Value = string.Format("{0:X2}:{1:X2}:{2:X2}:{3:X2}:{4:X2}:{5:X2}", tbl.CamMacAddr[0],
                    tbl.CamMacAddr[1], tbl.CamMacAddr[2], tbl.CamMacAddr[3], tbl.CamMacAddr[4], tbl.CamMacAddr[5]);
                dataGridView1[5, i].Value = tbl.CamIpAddr[0].ToString();
                dataGridView1[7, i].Value = tbl.CamIpAddr[1].ToString();
                dataGridView1[9, i].Value = tbl.CamIpAddr[2].ToString();
                dataGridView1[11, i].Value = tbl.CamIpAddr[3].ToString();
                // Bytes 0x1F and 0x90 rebuild the port: 31×256 + 144 = 8080.
                dataGridView1[12, i].Value = ((tbl.CamIpAddr[4] << 8) + tbl.CamIpAddr[5]).ToString();
                mainForm.UserName[i + 1] = GetText(tbl.UserName, 33);
                mainForm.UserPass[i + 1] = GetText(tbl.UserPass, 33);
            }
            // Refreshes the User Auth. tab so it shows the loaded names and passwords.
            mainForm.UserAuth_Show();
        }

        /// <summary>
        /// Copies at most len ASCII bytes of s into dst and writes no terminator, so the bytes
        /// after them keep their old values. Null writes nothing, and Encoding.ASCII turns
        /// non-ASCII characters into '?'.
        /// </summary>
        private static unsafe void SetText(byte* dst, string s, int len)
        {
            byte[] b = Encoding.ASCII.GetBytes(s ?? "");
            for (int i = 0; i < b.Length && i < len; i++)
            {
                dst[i] = b[i];
            }
        }

        // The text runs to the first zero byte, within the field.
        private static unsafe string GetText(byte* src, int len)
        {
            // If the field has no zero byte, n stops at len, so all 33 bytes of a full user field
            // are read.
            int n = 0;
            while (n < len && src[n] != 0)
            {
                n++;
            }
            // Decodes exactly n bytes as ASCII.
            return new string((sbyte*)src, 0, n, Encoding.ASCII);
        }
    }
}
