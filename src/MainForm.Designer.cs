namespace RFID_UID_VIEWER_HID_V3
{
    partial class MainForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbUID = new System.Windows.Forms.TextBox();
            this.lbState = new System.Windows.Forms.Label();
            this.lbTagType = new System.Windows.Forms.Label();
            this.chbAlways = new System.Windows.Forms.CheckBox();
            this.btnConnect = new System.Windows.Forms.Button();
            this.btnQuit = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.tbCnt = new System.Windows.Forms.TextBox();
            this.tbTemp = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsslbBlock1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslbInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnUIDLoop = new System.Windows.Forms.Button();
            this.nudMCnt = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.btnEnd = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.nudSEC = new System.Windows.Forms.NumericUpDown();
            this.dgvUID = new System.Windows.Forms.DataGridView();
            this.btnLoadXLS = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnSave = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.label66 = new System.Windows.Forms.Label();
            this.lbUIDCounts = new System.Windows.Forms.Label();
            this.tsslbError = new System.Windows.Forms.ToolStripStatusLabel();
            this.cbShot = new System.Windows.Forms.CheckBox();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSEC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUID)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(1255, 116);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 29);
            this.label1.TabIndex = 0;
            this.label1.Text = "카드 UID";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Black;
            this.label2.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(1255, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(264, 29);
            this.label2.TabIndex = 1;
            this.label2.Text = "발급기 상태";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbUID
            // 
            this.tbUID.Location = new System.Drawing.Point(1255, 149);
            this.tbUID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbUID.Name = "tbUID";
            this.tbUID.ReadOnly = true;
            this.tbUID.Size = new System.Drawing.Size(114, 25);
            this.tbUID.TabIndex = 2;
            this.tbUID.TabStop = false;
            this.tbUID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbState
            // 
            this.lbState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbState.Location = new System.Drawing.Point(1255, 46);
            this.lbState.Name = "lbState";
            this.lbState.Size = new System.Drawing.Size(263, 26);
            this.lbState.TabIndex = 3;
            this.lbState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbTagType
            // 
            this.lbTagType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbTagType.Location = new System.Drawing.Point(1255, 76);
            this.lbTagType.Name = "lbTagType";
            this.lbTagType.Size = new System.Drawing.Size(263, 26);
            this.lbTagType.TabIndex = 4;
            this.lbTagType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chbAlways
            // 
            this.chbAlways.AutoSize = true;
            this.chbAlways.Location = new System.Drawing.Point(1442, 116);
            this.chbAlways.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbAlways.Name = "chbAlways";
            this.chbAlways.Size = new System.Drawing.Size(74, 19);
            this.chbAlways.TabIndex = 7;
            this.chbAlways.TabStop = false;
            this.chbAlways.Text = "항상위";
            this.chbAlways.UseVisualStyleBackColor = true;
            this.chbAlways.CheckedChanged += new System.EventHandler(this.ChbAlways_CheckedChanged);
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(1258, 639);
            this.btnConnect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(258, 70);
            this.btnConnect.TabIndex = 8;
            this.btnConnect.TabStop = false;
            this.btnConnect.Text = "UID 읽기";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.BtnConnect_Click);
            this.btnConnect.MouseLeave += new System.EventHandler(this.btnConnect_MouseLeave);
            this.btnConnect.MouseHover += new System.EventHandler(this.btnConnect_MouseHover);
            // 
            // btnQuit
            // 
            this.btnQuit.Location = new System.Drawing.Point(1258, 829);
            this.btnQuit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(258, 70);
            this.btnQuit.TabIndex = 9;
            this.btnQuit.TabStop = false;
            this.btnQuit.Text = "종료";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.BtnQuit_Click);
            this.btnQuit.MouseLeave += new System.EventHandler(this.btnQuit_MouseLeave);
            this.btnQuit.MouseHover += new System.EventHandler(this.btnQuit_MouseHover);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(1394, 480);
            this.btnClear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(122, 39);
            this.btnClear.TabIndex = 11;
            this.btnClear.TabStop = false;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.MouseLeave += new System.EventHandler(this.btnClear_MouseLeave);
            this.btnClear.MouseHover += new System.EventHandler(this.btnClear_MouseHover);
            // 
            // tbCnt
            // 
            this.tbCnt.Location = new System.Drawing.Point(1255, 354);
            this.tbCnt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbCnt.Name = "tbCnt";
            this.tbCnt.ReadOnly = true;
            this.tbCnt.Size = new System.Drawing.Size(130, 25);
            this.tbCnt.TabIndex = 12;
            this.tbCnt.TabStop = false;
            this.tbCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCnt.MouseLeave += new System.EventHandler(this.tbCnt_MouseLeave);
            this.tbCnt.MouseHover += new System.EventHandler(this.tbCnt_MouseHover);
            // 
            // tbTemp
            // 
            this.tbTemp.Font = new System.Drawing.Font("굴림", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbTemp.Location = new System.Drawing.Point(1255, 429);
            this.tbTemp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbTemp.Name = "tbTemp";
            this.tbTemp.ReadOnly = true;
            this.tbTemp.Size = new System.Drawing.Size(261, 34);
            this.tbTemp.TabIndex = 13;
            this.tbTemp.TabStop = false;
            this.tbTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslbBlock1,
            this.tssl,
            this.tsslbInfo,
            this.tsslbError});
            this.statusStrip1.Location = new System.Drawing.Point(0, 919);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1536, 26);
            this.statusStrip1.TabIndex = 14;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsslbBlock1
            // 
            this.tsslbBlock1.AutoSize = false;
            this.tsslbBlock1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.tsslbBlock1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsslbBlock1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tsslbBlock1.Name = "tsslbBlock1";
            this.tsslbBlock1.Size = new System.Drawing.Size(400, 20);
            // 
            // tssl
            // 
            this.tssl.Name = "tssl";
            this.tssl.Size = new System.Drawing.Size(0, 20);
            // 
            // tsslbInfo
            // 
            this.tsslbInfo.AutoSize = false;
            this.tsslbInfo.AutoToolTip = true;
            this.tsslbInfo.Name = "tsslbInfo";
            this.tsslbInfo.Size = new System.Drawing.Size(400, 20);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Black;
            this.label3.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(1255, 322);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 29);
            this.label3.TabIndex = 15;
            this.label3.Text = "카운트";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Black;
            this.label4.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(1255, 396);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(261, 29);
            this.label4.TabIndex = 16;
            this.label4.Text = "카드 UID";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnUIDLoop
            // 
            this.btnUIDLoop.Location = new System.Drawing.Point(1255, 544);
            this.btnUIDLoop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnUIDLoop.Name = "btnUIDLoop";
            this.btnUIDLoop.Size = new System.Drawing.Size(261, 70);
            this.btnUIDLoop.TabIndex = 17;
            this.btnUIDLoop.TabStop = false;
            this.btnUIDLoop.Text = "UID 연속 읽기";
            this.btnUIDLoop.UseVisualStyleBackColor = true;
            this.btnUIDLoop.Click += new System.EventHandler(this.btnUIDLoop_Click);
            this.btnUIDLoop.MouseLeave += new System.EventHandler(this.btnUIDLoop_MouseLeave);
            this.btnUIDLoop.MouseHover += new System.EventHandler(this.btnUIDLoop_MouseHover);
            // 
            // nudMCnt
            // 
            this.nudMCnt.Location = new System.Drawing.Point(1306, 282);
            this.nudMCnt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudMCnt.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudMCnt.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMCnt.Name = "nudMCnt";
            this.nudMCnt.Size = new System.Drawing.Size(79, 25);
            this.nudMCnt.TabIndex = 18;
            this.nudMCnt.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMCnt.ValueChanged += new System.EventHandler(this.nudMCnt_ValueChanged);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Black;
            this.label5.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(1255, 282);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 28);
            this.label5.TabIndex = 19;
            this.label5.Text = "수량";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnEnd
            // 
            this.btnEnd.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnd.Location = new System.Drawing.Point(1255, 181);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(118, 28);
            this.btnEnd.TabIndex = 94;
            this.btnEnd.TabStop = false;
            this.btnEnd.Text = "HID Close";
            this.btnEnd.Visible = false;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Black;
            this.label6.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(1255, 236);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(45, 28);
            this.label6.TabIndex = 96;
            this.label6.Text = "유지";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nudSEC
            // 
            this.nudSEC.Location = new System.Drawing.Point(1306, 236);
            this.nudSEC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudSEC.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudSEC.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudSEC.Name = "nudSEC";
            this.nudSEC.Size = new System.Drawing.Size(79, 25);
            this.nudSEC.TabIndex = 95;
            this.nudSEC.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudSEC.ValueChanged += new System.EventHandler(this.nudSEC_ValueChanged);
            // 
            // dgvUID
            // 
            this.dgvUID.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUID.Location = new System.Drawing.Point(12, 13);
            this.dgvUID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvUID.Name = "dgvUID";
            this.dgvUID.RowHeadersWidth = 51;
            this.dgvUID.RowTemplate.Height = 23;
            this.dgvUID.Size = new System.Drawing.Size(1226, 889);
            this.dgvUID.TabIndex = 179;
            this.dgvUID.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvUID_RowsAdded);
            // 
            // btnLoadXLS
            // 
            this.btnLoadXLS.Location = new System.Drawing.Point(1255, 480);
            this.btnLoadXLS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLoadXLS.Name = "btnLoadXLS";
            this.btnLoadXLS.Size = new System.Drawing.Size(122, 39);
            this.btnLoadXLS.TabIndex = 245;
            this.btnLoadXLS.Text = "....";
            this.btnLoadXLS.UseVisualStyleBackColor = true;
            this.btnLoadXLS.Click += new System.EventHandler(this.btnLoadXLS_Click);
            this.btnLoadXLS.MouseLeave += new System.EventHandler(this.btnLoadXLS_MouseLeave);
            this.btnLoadXLS.MouseHover += new System.EventHandler(this.btnLoadXLS_MouseHover);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(1258, 734);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(258, 70);
            this.btnSave.TabIndex = 246;
            this.btnSave.Text = "파일 저장";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.btnSave.MouseHover += new System.EventHandler(this.btnSave_MouseHover);
            // 
            // label66
            // 
            this.label66.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label66.Font = new System.Drawing.Font("굴림", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label66.ForeColor = System.Drawing.Color.Snow;
            this.label66.Location = new System.Drawing.Point(1404, 322);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(115, 29);
            this.label66.TabIndex = 248;
            this.label66.Text = "전체";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbUIDCounts
            // 
            this.lbUIDCounts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbUIDCounts.Font = new System.Drawing.Font("굴림", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbUIDCounts.Location = new System.Drawing.Point(1404, 352);
            this.lbUIDCounts.Name = "lbUIDCounts";
            this.lbUIDCounts.Size = new System.Drawing.Size(115, 29);
            this.lbUIDCounts.TabIndex = 247;
            this.lbUIDCounts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbUIDCounts.MouseLeave += new System.EventHandler(this.lbUIDCounts_MouseLeave);
            this.lbUIDCounts.MouseHover += new System.EventHandler(this.lbUIDCounts_MouseHover);
            // 
            // tsslbError
            // 
            this.tsslbError.AutoSize = false;
            this.tsslbError.Name = "tsslbError";
            this.tsslbError.Size = new System.Drawing.Size(400, 20);
            // 
            // cbShot
            // 
            this.cbShot.AutoSize = true;
            this.cbShot.Location = new System.Drawing.Point(1446, 618);
            this.cbShot.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbShot.Name = "cbShot";
            this.cbShot.Size = new System.Drawing.Size(67, 19);
            this.cbShot.TabIndex = 249;
            this.cbShot.TabStop = false;
            this.cbShot.Text = "1Time";
            this.cbShot.UseVisualStyleBackColor = true;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1536, 945);
            this.Controls.Add(this.cbShot);
            this.Controls.Add(this.label66);
            this.Controls.Add(this.lbUIDCounts);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnLoadXLS);
            this.Controls.Add(this.dgvUID);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.nudSEC);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.nudMCnt);
            this.Controls.Add(this.btnUIDLoop);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tbTemp);
            this.Controls.Add(this.tbCnt);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnQuit);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.chbAlways);
            this.Controls.Add(this.lbTagType);
            this.Controls.Add(this.lbState);
            this.Controls.Add(this.tbUID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RFID UID VIEWER";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSEC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbUID;
        private System.Windows.Forms.Label lbState;
        private System.Windows.Forms.Label lbTagType;
        private System.Windows.Forms.CheckBox chbAlways;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.TextBox tbCnt;
        private System.Windows.Forms.TextBox tbTemp;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnUIDLoop;
        private System.Windows.Forms.NumericUpDown nudMCnt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnEnd;
        private System.Windows.Forms.ToolStripStatusLabel tsslbBlock1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown nudSEC;
        private System.Windows.Forms.DataGridView dgvUID;
        private System.Windows.Forms.Button btnLoadXLS;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label lbUIDCounts;
        private System.Windows.Forms.ToolStripStatusLabel tssl;
        private System.Windows.Forms.ToolStripStatusLabel tsslbInfo;
        private System.Windows.Forms.ToolStripStatusLabel tsslbError;
        private System.Windows.Forms.CheckBox cbShot;
    }
}
