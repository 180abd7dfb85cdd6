namespace RP150PCTool {

	partial class RP150Tool {

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing){
			if(disposing && (components != null)){
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent(){
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RP150Tool));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.IP_Setting = new System.Windows.Forms.TabPage();
			this.ContentsPanel = new System.Windows.Forms.Panel();
			this.AUTO_IP = new System.Windows.Forms.TabPage();
			this.panel4 = new System.Windows.Forms.Panel();
			this.AutoIP_Save_Btn = new System.Windows.Forms.Button();
			this.Search = new System.Windows.Forms.Button();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.Pre_Name = new System.Windows.Forms.TabPage();
			this.panel6 = new System.Windows.Forms.Panel();
			this.Pre_Save_Btn = new System.Windows.Forms.Button();
			this.Pre_Load_Btn = new System.Windows.Forms.Button();
			this.Pre_Clr_Btn = new System.Windows.Forms.Button();
			this.dataGridView2 = new System.Windows.Forms.DataGridView();
			this.Head = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Pre_No1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Pre_No2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Pre_No3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Pre_No4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Pre_No5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Pre_No6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Pre_No7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Pre_No8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Pre_No9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Pre_No10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Pre_CamNo = new System.Windows.Forms.ComboBox();
			this.User_Auth = new System.Windows.Forms.TabPage();
			this.panel1 = new System.Windows.Forms.Panel();
			this.Auth_Save_Btn = new System.Windows.Forms.Button();
			this.Auth_Load_Btn = new System.Windows.Forms.Button();
			this.ReNewPass = new System.Windows.Forms.TextBox();
			this.NewPass = new System.Windows.Forms.TextBox();
			this.NewUserName = new System.Windows.Forms.TextBox();
			this.textBox5 = new System.Windows.Forms.TextBox();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.CAM_No = new System.Windows.Forms.ComboBox();
			this.saveSettingFile = new System.Windows.Forms.SaveFileDialog();
			this.loadSettingFile = new System.Windows.Forms.OpenFileDialog();
			this.CAMERA_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Mac_Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IP_Address1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IP_Address2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IP_Address3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IP_Address4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Cam_Port = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Camera_Assign = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.tabControl1.SuspendLayout();
			this.IP_Setting.SuspendLayout();
			this.AUTO_IP.SuspendLayout();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.Pre_Name.SuspendLayout();
			this.panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
			this.User_Auth.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.IP_Setting);
			this.tabControl1.Controls.Add(this.AUTO_IP);
			this.tabControl1.Controls.Add(this.Pre_Name);
			this.tabControl1.Controls.Add(this.User_Auth);
			this.tabControl1.Location = new System.Drawing.Point(12, 21);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(901, 589);
			this.tabControl1.TabIndex = 0;
			// 
			// IP_Setting
			// 
			this.IP_Setting.Controls.Add(this.ContentsPanel);
			this.IP_Setting.Location = new System.Drawing.Point(4, 22);
			this.IP_Setting.Name = "IP_Setting";
			this.IP_Setting.Padding = new System.Windows.Forms.Padding(3);
			this.IP_Setting.Size = new System.Drawing.Size(893, 563);
			this.IP_Setting.TabIndex = 0;
			this.IP_Setting.Text = "Setting";
			this.IP_Setting.UseVisualStyleBackColor = true;
			// 
			// ContentsPanel
			// 
			this.ContentsPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.ContentsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ContentsPanel.Location = new System.Drawing.Point(3, 3);
			this.ContentsPanel.Name = "ContentsPanel";
			this.ContentsPanel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ContentsPanel.Size = new System.Drawing.Size(887, 557);
			this.ContentsPanel.TabIndex = 0;
			// 
			// AUTO_IP
			// 
			this.AUTO_IP.Controls.Add(this.panel4);
			this.AUTO_IP.Location = new System.Drawing.Point(4, 22);
			this.AUTO_IP.Name = "AUTO_IP";
			this.AUTO_IP.Size = new System.Drawing.Size(893, 563);
			this.AUTO_IP.TabIndex = 4;
			this.AUTO_IP.Text = "Auto IP Cam Assign";
			this.AUTO_IP.UseVisualStyleBackColor = true;
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.panel4.Controls.Add(this.AutoIP_Save_Btn);
			this.panel4.Controls.Add(this.Search);
			this.panel4.Controls.Add(this.dataGridView1);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.Location = new System.Drawing.Point(0, 0);
			this.panel4.Name = "panel4";
			this.panel4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.panel4.Size = new System.Drawing.Size(893, 563);
			this.panel4.TabIndex = 1;
			// 
			// AutoIP_Save_Btn
			// 
			this.AutoIP_Save_Btn.Location = new System.Drawing.Point(449, 507);
			this.AutoIP_Save_Btn.Name = "AutoIP_Save_Btn";
			this.AutoIP_Save_Btn.Size = new System.Drawing.Size(75, 23);
			this.AutoIP_Save_Btn.TabIndex = 8;
			this.AutoIP_Save_Btn.Text = "SAVE";
			this.AutoIP_Save_Btn.UseVisualStyleBackColor = true;
			this.AutoIP_Save_Btn.Click += new System.EventHandler(this.AutoIP_Save_Btn_Click);
			// 
			// Search
			// 
			this.Search.Location = new System.Drawing.Point(89, 507);
			this.Search.Name = "Search";
			this.Search.Size = new System.Drawing.Size(130, 23);
			this.Search.TabIndex = 3;
			this.Search.Text = "NETWORK SEARCH";
			this.Search.UseVisualStyleBackColor = true;
			this.Search.Click += new System.EventHandler(this.NetworkSearchStart);
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.AllowUserToResizeColumns = false;
			this.dataGridView1.AllowUserToResizeRows = false;
			this.dataGridView1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Blue;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.CAMERA_NAME,
				this.Mac_Address,
				this.IP_Address1,
				this.dataGridViewTextBoxColumn1,
				this.IP_Address2,
				this.dataGridViewTextBoxColumn2,
				this.IP_Address3,
				this.dataGridViewTextBoxColumn3,
				this.IP_Address4,
				this.Cam_Port,
				this.Camera_Assign});
			this.dataGridView1.EnableHeadersVisualStyles = false;
			this.dataGridView1.Location = new System.Drawing.Point(82, 24);
			this.dataGridView1.Name = "dataGridView1";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.MenuHighlight;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridView1.RowHeadersVisible = false;
			this.dataGridView1.RowTemplate.Height = 21;
			this.dataGridView1.Size = new System.Drawing.Size(498, 463);
			this.dataGridView1.TabIndex = 2;
			this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
			this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
			this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.CellEnter);
			this.dataGridView1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.CellPaint);
			this.dataGridView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);
			this.dataGridView1.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.Sort_Comp);
			// 
			// Pre_Name
			// 
			this.Pre_Name.Controls.Add(this.panel6);
			this.Pre_Name.Location = new System.Drawing.Point(4, 22);
			this.Pre_Name.Name = "Pre_Name";
			this.Pre_Name.Size = new System.Drawing.Size(893, 563);
			this.Pre_Name.TabIndex = 5;
			this.Pre_Name.Text = "Preset Name";
			this.Pre_Name.UseVisualStyleBackColor = true;
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.panel6.Controls.Add(this.Pre_Save_Btn);
			this.panel6.Controls.Add(this.Pre_Load_Btn);
			this.panel6.Controls.Add(this.Pre_Clr_Btn);
			this.panel6.Controls.Add(this.dataGridView2);
			this.panel6.Controls.Add(this.Pre_CamNo);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel6.Location = new System.Drawing.Point(0, 0);
			this.panel6.Name = "panel6";
			this.panel6.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.panel6.Size = new System.Drawing.Size(893, 563);
			this.panel6.TabIndex = 1;
			// 
			// Pre_Save_Btn
			// 
			this.Pre_Save_Btn.Location = new System.Drawing.Point(702, 326);
			this.Pre_Save_Btn.Name = "Pre_Save_Btn";
			this.Pre_Save_Btn.Size = new System.Drawing.Size(75, 23);
			this.Pre_Save_Btn.TabIndex = 10;
			this.Pre_Save_Btn.Text = "SAVE";
			this.Pre_Save_Btn.UseVisualStyleBackColor = true;
			this.Pre_Save_Btn.Click += new System.EventHandler(this.Pre_Save_Btn_Click);
			// 
			// Pre_Load_Btn
			// 
			this.Pre_Load_Btn.Location = new System.Drawing.Point(604, 326);
			this.Pre_Load_Btn.Name = "Pre_Load_Btn";
			this.Pre_Load_Btn.Size = new System.Drawing.Size(75, 23);
			this.Pre_Load_Btn.TabIndex = 9;
			this.Pre_Load_Btn.Text = "LOAD";
			this.Pre_Load_Btn.UseVisualStyleBackColor = true;
			this.Pre_Load_Btn.Click += new System.EventHandler(this.Pre_Load_Btn_Click);
			// 
			// Pre_Clr_Btn
			// 
			this.Pre_Clr_Btn.Location = new System.Drawing.Point(459, 326);
			this.Pre_Clr_Btn.Name = "Pre_Clr_Btn";
			this.Pre_Clr_Btn.Size = new System.Drawing.Size(75, 23);
			this.Pre_Clr_Btn.TabIndex = 8;
			this.Pre_Clr_Btn.Text = "ALL CLEAR";
			this.Pre_Clr_Btn.UseVisualStyleBackColor = true;
			this.Pre_Clr_Btn.Click += new System.EventHandler(this.Clr_Btn_Click);
			// 
			// dataGridView2
			// 
			this.dataGridView2.AllowUserToAddRows = false;
			this.dataGridView2.AllowUserToDeleteRows = false;
			this.dataGridView2.AllowUserToResizeColumns = false;
			this.dataGridView2.AllowUserToResizeRows = false;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.Blue;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.Head,
				this.Pre_No1,
				this.Pre_No2,
				this.Pre_No3,
				this.Pre_No4,
				this.Pre_No5,
				this.Pre_No6,
				this.Pre_No7,
				this.Pre_No8,
				this.Pre_No9,
				this.Pre_No10});
			this.dataGridView2.EnableHeadersVisualStyles = false;
			this.dataGridView2.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.dataGridView2.Location = new System.Drawing.Point(82, 79);
			this.dataGridView2.Name = "dataGridView2";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.Blue;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView2.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.dataGridView2.RowHeadersVisible = false;
			this.dataGridView2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dataGridView2.RowTemplate.Height = 21;
			this.dataGridView2.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.dataGridView2.Size = new System.Drawing.Size(748, 229);
			this.dataGridView2.TabIndex = 2;
			this.dataGridView2.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.CellEnter);
			this.dataGridView2.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView2_EditingControlShowing);
			// 
			// Head
			// 
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.Blue;
			dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Blue;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
			this.Head.DefaultCellStyle = dataGridViewCellStyle5;
			this.Head.HeaderText = "";
			this.Head.Name = "Head";
			this.Head.ReadOnly = true;
			this.Head.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Head.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Head.Width = 45;
			// 
			// Pre_No1
			// 
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
			this.Pre_No1.DefaultCellStyle = dataGridViewCellStyle6;
			this.Pre_No1.HeaderText = "1";
			this.Pre_No1.MaxInputLength = 8;
			this.Pre_No1.Name = "Pre_No1";
			this.Pre_No1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Pre_No1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Pre_No1.Width = 70;
			// 
			// Pre_No2
			// 
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
			this.Pre_No2.DefaultCellStyle = dataGridViewCellStyle7;
			this.Pre_No2.HeaderText = "2";
			this.Pre_No2.MaxInputLength = 8;
			this.Pre_No2.Name = "Pre_No2";
			this.Pre_No2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Pre_No2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Pre_No2.Width = 70;
			// 
			// Pre_No3
			// 
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
			this.Pre_No3.DefaultCellStyle = dataGridViewCellStyle8;
			this.Pre_No3.HeaderText = "3";
			this.Pre_No3.MaxInputLength = 8;
			this.Pre_No3.Name = "Pre_No3";
			this.Pre_No3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Pre_No3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Pre_No3.Width = 70;
			// 
			// Pre_No4
			// 
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
			this.Pre_No4.DefaultCellStyle = dataGridViewCellStyle9;
			this.Pre_No4.HeaderText = "4";
			this.Pre_No4.MaxInputLength = 8;
			this.Pre_No4.Name = "Pre_No4";
			this.Pre_No4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Pre_No4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Pre_No4.Width = 70;
			// 
			// Pre_No5
			// 
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
			this.Pre_No5.DefaultCellStyle = dataGridViewCellStyle10;
			this.Pre_No5.HeaderText = "5";
			this.Pre_No5.MaxInputLength = 8;
			this.Pre_No5.Name = "Pre_No5";
			this.Pre_No5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Pre_No5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Pre_No5.Width = 70;
			// 
			// Pre_No6
			// 
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
			this.Pre_No6.DefaultCellStyle = dataGridViewCellStyle11;
			this.Pre_No6.HeaderText = "6";
			this.Pre_No6.MaxInputLength = 8;
			this.Pre_No6.Name = "Pre_No6";
			this.Pre_No6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Pre_No6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Pre_No6.Width = 70;
			// 
			// Pre_No7
			// 
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.Black;
			this.Pre_No7.DefaultCellStyle = dataGridViewCellStyle12;
			this.Pre_No7.HeaderText = "7";
			this.Pre_No7.MaxInputLength = 8;
			this.Pre_No7.Name = "Pre_No7";
			this.Pre_No7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Pre_No7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Pre_No7.Width = 70;
			// 
			// Pre_No8
			// 
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.Black;
			this.Pre_No8.DefaultCellStyle = dataGridViewCellStyle13;
			this.Pre_No8.HeaderText = "8";
			this.Pre_No8.MaxInputLength = 8;
			this.Pre_No8.Name = "Pre_No8";
			this.Pre_No8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Pre_No8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Pre_No8.Width = 70;
			// 
			// Pre_No9
			// 
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.Black;
			this.Pre_No9.DefaultCellStyle = dataGridViewCellStyle14;
			this.Pre_No9.HeaderText = "9";
			this.Pre_No9.MaxInputLength = 8;
			this.Pre_No9.Name = "Pre_No9";
			this.Pre_No9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Pre_No9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Pre_No9.Width = 70;
			// 
			// Pre_No10
			// 
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.Black;
			this.Pre_No10.DefaultCellStyle = dataGridViewCellStyle15;
			this.Pre_No10.HeaderText = "10";
			this.Pre_No10.MaxInputLength = 8;
			this.Pre_No10.Name = "Pre_No10";
			this.Pre_No10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Pre_No10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Pre_No10.Width = 70;
			// 
			// Pre_CamNo
			// 
			this.Pre_CamNo.FormattingEnabled = true;
			this.Pre_CamNo.Location = new System.Drawing.Point(47, 35);
			this.Pre_CamNo.Name = "Pre_CamNo";
			this.Pre_CamNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Pre_CamNo.Size = new System.Drawing.Size(93, 20);
			this.Pre_CamNo.TabIndex = 1;
			// 
			// User_Auth
			// 
			this.User_Auth.Controls.Add(this.panel1);
			this.User_Auth.Location = new System.Drawing.Point(4, 22);
			this.User_Auth.Name = "User_Auth";
			this.User_Auth.Size = new System.Drawing.Size(893, 563);
			this.User_Auth.TabIndex = 3;
			this.User_Auth.Text = "User Auth.";
			this.User_Auth.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.panel1.Controls.Add(this.Auth_Save_Btn);
			this.panel1.Controls.Add(this.Auth_Load_Btn);
			this.panel1.Controls.Add(this.ReNewPass);
			this.panel1.Controls.Add(this.NewPass);
			this.panel1.Controls.Add(this.NewUserName);
			this.panel1.Controls.Add(this.textBox5);
			this.panel1.Controls.Add(this.textBox4);
			this.panel1.Controls.Add(this.textBox2);
			this.panel1.Controls.Add(this.CAM_No);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.panel1.Size = new System.Drawing.Size(893, 563);
			this.panel1.TabIndex = 1;
			// 
			// Auth_Save_Btn
			// 
			this.Auth_Save_Btn.Location = new System.Drawing.Point(350, 199);
			this.Auth_Save_Btn.Name = "Auth_Save_Btn";
			this.Auth_Save_Btn.Size = new System.Drawing.Size(75, 23);
			this.Auth_Save_Btn.TabIndex = 12;
			this.Auth_Save_Btn.Text = "SAVE";
			this.Auth_Save_Btn.UseVisualStyleBackColor = true;
			this.Auth_Save_Btn.Click += new System.EventHandler(this.Auth_Save_Btn_Click);
			// 
			// Auth_Load_Btn
			// 
			this.Auth_Load_Btn.Location = new System.Drawing.Point(252, 199);
			this.Auth_Load_Btn.Name = "Auth_Load_Btn";
			this.Auth_Load_Btn.Size = new System.Drawing.Size(75, 23);
			this.Auth_Load_Btn.TabIndex = 11;
			this.Auth_Load_Btn.Text = "LOAD";
			this.Auth_Load_Btn.UseVisualStyleBackColor = true;
			this.Auth_Load_Btn.Click += new System.EventHandler(this.Auth_Load_Btn_Click);
			// 
			// ReNewPass
			// 
			this.ReNewPass.Location = new System.Drawing.Point(184, 135);
			this.ReNewPass.MaxLength = 32;
			this.ReNewPass.Name = "ReNewPass";
			this.ReNewPass.PasswordChar = '*';
			this.ReNewPass.Size = new System.Drawing.Size(241, 19);
			this.ReNewPass.TabIndex = 10;
			// 
			// NewPass
			// 
			this.NewPass.Location = new System.Drawing.Point(184, 115);
			this.NewPass.MaxLength = 32;
			this.NewPass.Name = "NewPass";
			this.NewPass.PasswordChar = '*';
			this.NewPass.Size = new System.Drawing.Size(241, 19);
			this.NewPass.TabIndex = 9;
			// 
			// NewUserName
			// 
			this.NewUserName.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.NewUserName.Location = new System.Drawing.Point(184, 81);
			this.NewUserName.MaxLength = 32;
			this.NewUserName.Name = "NewUserName";
			this.NewUserName.Size = new System.Drawing.Size(241, 19);
			this.NewUserName.TabIndex = 7;
			// 
			// textBox5
			// 
			this.textBox5.BackColor = System.Drawing.Color.Blue;
			this.textBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox5.ForeColor = System.Drawing.Color.White;
			this.textBox5.Location = new System.Drawing.Point(47, 135);
			this.textBox5.Name = "textBox5";
			this.textBox5.ReadOnly = true;
			this.textBox5.Size = new System.Drawing.Size(135, 19);
			this.textBox5.TabIndex = 5;
			this.textBox5.TabStop = false;
			this.textBox5.Text = "Retype New Password";
			// 
			// textBox4
			// 
			this.textBox4.BackColor = System.Drawing.Color.Blue;
			this.textBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox4.ForeColor = System.Drawing.Color.White;
			this.textBox4.Location = new System.Drawing.Point(47, 115);
			this.textBox4.Name = "textBox4";
			this.textBox4.ReadOnly = true;
			this.textBox4.Size = new System.Drawing.Size(135, 19);
			this.textBox4.TabIndex = 4;
			this.textBox4.TabStop = false;
			this.textBox4.Text = "New Password";
			// 
			// textBox2
			// 
			this.textBox2.BackColor = System.Drawing.Color.Blue;
			this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox2.ForeColor = System.Drawing.Color.White;
			this.textBox2.Location = new System.Drawing.Point(47, 81);
			this.textBox2.Name = "textBox2";
			this.textBox2.ReadOnly = true;
			this.textBox2.Size = new System.Drawing.Size(135, 19);
			this.textBox2.TabIndex = 2;
			this.textBox2.TabStop = false;
			this.textBox2.Text = "New User Name";
			// 
			// CAM_No
			// 
			this.CAM_No.FormattingEnabled = true;
			this.CAM_No.Location = new System.Drawing.Point(47, 35);
			this.CAM_No.Name = "CAM_No";
			this.CAM_No.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CAM_No.Size = new System.Drawing.Size(93, 20);
			this.CAM_No.TabIndex = 0;
			this.CAM_No.TextChanged += new System.EventHandler(this.CAM_No_TextChanged);
			// 
			// CAMERA_NAME
			// 
			dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.Black;
			this.CAMERA_NAME.DefaultCellStyle = dataGridViewCellStyle16;
			this.CAMERA_NAME.Frozen = true;
			this.CAMERA_NAME.HeaderText = "CAMERA  NAME";
			this.CAMERA_NAME.Name = "CAMERA_NAME";
			this.CAMERA_NAME.ReadOnly = true;
			this.CAMERA_NAME.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.CAMERA_NAME.Width = 80;
			// 
			// Mac_Address
			// 
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.Mac_Address.DefaultCellStyle = dataGridViewCellStyle17;
			this.Mac_Address.Frozen = true;
			this.Mac_Address.HeaderText = "MAC ADDRESS";
			this.Mac_Address.Name = "Mac_Address";
			this.Mac_Address.ReadOnly = true;
			this.Mac_Address.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Mac_Address.Width = 120;
			// 
			// IP_Address1
			// 
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			dataGridViewCellStyle18.Format = "N0";
			dataGridViewCellStyle18.NullValue = null;
			this.IP_Address1.DefaultCellStyle = dataGridViewCellStyle18;
			this.IP_Address1.Frozen = true;
			this.IP_Address1.HeaderText = "IP ADDRESS";
			this.IP_Address1.MaxInputLength = 3;
			this.IP_Address1.Name = "IP_Address1";
			this.IP_Address1.ReadOnly = true;
			this.IP_Address1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.IP_Address1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.IP_Address1.Width = 30;
			// 
			// dataGridViewTextBoxColumn1
			// 
			dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle19;
			this.dataGridViewTextBoxColumn1.Frozen = true;
			this.dataGridViewTextBoxColumn1.HeaderText = "";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewTextBoxColumn1.Width = 5;
			// 
			// IP_Address2
			// 
			dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			dataGridViewCellStyle20.Format = "N0";
			dataGridViewCellStyle20.NullValue = null;
			this.IP_Address2.DefaultCellStyle = dataGridViewCellStyle20;
			this.IP_Address2.Frozen = true;
			this.IP_Address2.HeaderText = "";
			this.IP_Address2.MaxInputLength = 3;
			this.IP_Address2.Name = "IP_Address2";
			this.IP_Address2.ReadOnly = true;
			this.IP_Address2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.IP_Address2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.IP_Address2.Width = 30;
			// 
			// dataGridViewTextBoxColumn2
			// 
			dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle21;
			this.dataGridViewTextBoxColumn2.Frozen = true;
			this.dataGridViewTextBoxColumn2.HeaderText = "";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewTextBoxColumn2.Width = 5;
			// 
			// IP_Address3
			// 
			dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			dataGridViewCellStyle22.Format = "N0";
			dataGridViewCellStyle22.NullValue = null;
			this.IP_Address3.DefaultCellStyle = dataGridViewCellStyle22;
			this.IP_Address3.Frozen = true;
			this.IP_Address3.HeaderText = "";
			this.IP_Address3.MaxInputLength = 3;
			this.IP_Address3.Name = "IP_Address3";
			this.IP_Address3.ReadOnly = true;
			this.IP_Address3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.IP_Address3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.IP_Address3.Width = 30;
			// 
			// dataGridViewTextBoxColumn3
			// 
			dataGridViewCellStyle23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle23;
			this.dataGridViewTextBoxColumn3.Frozen = true;
			this.dataGridViewTextBoxColumn3.HeaderText = "";
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.ReadOnly = true;
			this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewTextBoxColumn3.Width = 5;
			// 
			// IP_Address4
			// 
			dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			dataGridViewCellStyle24.Format = "N0";
			dataGridViewCellStyle24.NullValue = null;
			this.IP_Address4.DefaultCellStyle = dataGridViewCellStyle24;
			this.IP_Address4.Frozen = true;
			this.IP_Address4.HeaderText = "";
			this.IP_Address4.MaxInputLength = 3;
			this.IP_Address4.Name = "IP_Address4";
			this.IP_Address4.ReadOnly = true;
			this.IP_Address4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.IP_Address4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.IP_Address4.Width = 30;
			// 
			// Cam_Port
			// 
			dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.Cam_Port.DefaultCellStyle = dataGridViewCellStyle25;
			this.Cam_Port.Frozen = true;
			this.Cam_Port.HeaderText = "CAMERA PORT NO";
			this.Cam_Port.Name = "Cam_Port";
			this.Cam_Port.ReadOnly = true;
			this.Cam_Port.Width = 70;
			// 
			// Camera_Assign
			// 
			dataGridViewCellStyle26.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle26.SelectionForeColor = System.Drawing.Color.Black;
			this.Camera_Assign.DefaultCellStyle = dataGridViewCellStyle26;
			this.Camera_Assign.Frozen = true;
			this.Camera_Assign.HeaderText = "ASSIGN CAM NO";
			this.Camera_Assign.Name = "Camera_Assign";
			this.Camera_Assign.Width = 72;
			// 
			// RP150Tool
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(925, 625);
			this.Controls.Add(this.tabControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RP150Tool";
			this.Text = "RP150 Setup Software";
			this.tabControl1.ResumeLayout(false);
			this.IP_Setting.ResumeLayout(false);
			this.AUTO_IP.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.Pre_Name.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
			this.User_Auth.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage IP_Setting;
		private System.Windows.Forms.TabPage User_Auth;
		private System.Windows.Forms.Panel ContentsPanel;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ComboBox CAM_No;
		private System.Windows.Forms.TextBox ReNewPass;
		private System.Windows.Forms.TextBox NewPass;
		private System.Windows.Forms.TextBox NewUserName;
		private System.Windows.Forms.TextBox textBox5;
		private System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.TabPage AUTO_IP;
		private System.Windows.Forms.TabPage Pre_Name;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.Button Search;
		private System.Windows.Forms.ComboBox Pre_CamNo;
		private System.Windows.Forms.DataGridView dataGridView2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Head;
		private System.Windows.Forms.DataGridViewTextBoxColumn Pre_No1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Pre_No2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Pre_No3;
		private System.Windows.Forms.DataGridViewTextBoxColumn Pre_No4;
		private System.Windows.Forms.DataGridViewTextBoxColumn Pre_No5;
		private System.Windows.Forms.DataGridViewTextBoxColumn Pre_No6;
		private System.Windows.Forms.DataGridViewTextBoxColumn Pre_No7;
		private System.Windows.Forms.DataGridViewTextBoxColumn Pre_No8;
		private System.Windows.Forms.DataGridViewTextBoxColumn Pre_No9;
		private System.Windows.Forms.DataGridViewTextBoxColumn Pre_No10;
		private System.Windows.Forms.Button AutoIP_Save_Btn;
		private System.Windows.Forms.Button Pre_Save_Btn;
		private System.Windows.Forms.Button Pre_Load_Btn;
		private System.Windows.Forms.Button Pre_Clr_Btn;
		private System.Windows.Forms.Button Auth_Save_Btn;
		private System.Windows.Forms.Button Auth_Load_Btn;
		private System.Windows.Forms.SaveFileDialog saveSettingFile;
		private System.Windows.Forms.OpenFileDialog loadSettingFile;
		private System.Windows.Forms.DataGridViewTextBoxColumn CAMERA_NAME;
		private System.Windows.Forms.DataGridViewTextBoxColumn Mac_Address;
		private System.Windows.Forms.DataGridViewTextBoxColumn IP_Address1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn IP_Address2;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private System.Windows.Forms.DataGridViewTextBoxColumn IP_Address3;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private System.Windows.Forms.DataGridViewTextBoxColumn IP_Address4;
		private System.Windows.Forms.DataGridViewTextBoxColumn Cam_Port;
		private System.Windows.Forms.DataGridViewComboBoxColumn Camera_Assign;
	}
}
