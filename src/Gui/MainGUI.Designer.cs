namespace RFModem.Gui
{
    public partial class MainGUI
    {
        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponentPart2()
        {
            //
            // lblEncKey06
            //
            this.lblEncKey06.Location = new System.Drawing.Point(391, 76);
            this.lblEncKey06.Name = "lblEncKey06";
            this.lblEncKey06.Size = new System.Drawing.Size(13, 18);
            this.lblEncKey06.TabIndex = 62;
            this.lblEncKey06.Text = "-";
            //
            // lblEncKey05
            //
            this.lblEncKey05.AutoSize = true;
            this.lblEncKey05.Enabled = false;
            this.lblEncKey05.Location = new System.Drawing.Point(328, 76);
            this.lblEncKey05.Name = "lblEncKey05";
            this.lblEncKey05.Size = new System.Drawing.Size(13, 18);
            this.lblEncKey05.TabIndex = 59;
            this.lblEncKey05.Text = "-";
            //
            // lblEncKey04
            //
            this.lblEncKey04.AutoSize = true;
            this.lblEncKey04.Enabled = false;
            this.lblEncKey04.Location = new System.Drawing.Point(265, 76);
            this.lblEncKey04.Name = "lblEncKey04";
            this.lblEncKey04.Size = new System.Drawing.Size(13, 18);
            this.lblEncKey04.TabIndex = 57;
            this.lblEncKey04.Text = "-";
            //
            // lblEncKey03
            //
            this.lblEncKey03.AutoSize = true;
            this.lblEncKey03.Enabled = false;
            this.lblEncKey03.Location = new System.Drawing.Point(202, 76);
            this.lblEncKey03.Name = "lblEncKey03";
            this.lblEncKey03.Size = new System.Drawing.Size(13, 18);
            this.lblEncKey03.TabIndex = 56;
            this.lblEncKey03.Text = "-";
            //
            // lblEncKey02
            //
            this.lblEncKey02.AutoSize = true;
            this.lblEncKey02.Enabled = false;
            this.lblEncKey02.Location = new System.Drawing.Point(139, 76);
            this.lblEncKey02.Name = "lblEncKey02";
            this.lblEncKey02.Size = new System.Drawing.Size(13, 18);
            this.lblEncKey02.TabIndex = 54;
            this.lblEncKey02.Text = "-";
            //
            // lblEncKey01
            //
            this.lblEncKey01.AutoSize = true;
            this.lblEncKey01.Enabled = false;
            this.lblEncKey01.Location = new System.Drawing.Point(77, 76);
            this.lblEncKey01.Name = "lblEncKey01";
            this.lblEncKey01.Size = new System.Drawing.Size(13, 18);
            this.lblEncKey01.TabIndex = 52;
            this.lblEncKey01.Text = "-";
            //
            // txtEncryptionKey08
            //
            this.txtEncryptionKey08.Enabled = false;
            this.txtEncryptionKey08.Location = new System.Drawing.Point(468, 73);
            this.txtEncryptionKey08.MaxLength = 4;
            this.txtEncryptionKey08.Name = "txtEncryptionKey08";
            this.txtEncryptionKey08.Size = new System.Drawing.Size(45, 25);
            this.txtEncryptionKey08.TabIndex = 65;
            //
            // txtEncryptionKey07
            //
            this.txtEncryptionKey07.Enabled = false;
            this.txtEncryptionKey07.Location = new System.Drawing.Point(406, 73);
            this.txtEncryptionKey07.MaxLength = 4;
            this.txtEncryptionKey07.Name = "txtEncryptionKey07";
            this.txtEncryptionKey07.Size = new System.Drawing.Size(45, 25);
            this.txtEncryptionKey07.TabIndex = 63;
            //
            // txtEncryptionKey06
            //
            this.txtEncryptionKey06.Enabled = false;
            this.txtEncryptionKey06.Location = new System.Drawing.Point(343, 73);
            this.txtEncryptionKey06.MaxLength = 4;
            this.txtEncryptionKey06.Name = "txtEncryptionKey06";
            this.txtEncryptionKey06.Size = new System.Drawing.Size(45, 25);
            this.txtEncryptionKey06.TabIndex = 61;
            //
            // txtEncryptionKey05
            //
            this.txtEncryptionKey05.Enabled = false;
            this.txtEncryptionKey05.Location = new System.Drawing.Point(280, 73);
            this.txtEncryptionKey05.MaxLength = 4;
            this.txtEncryptionKey05.Name = "txtEncryptionKey05";
            this.txtEncryptionKey05.Size = new System.Drawing.Size(45, 25);
            this.txtEncryptionKey05.TabIndex = 60;
            //
            // txtEncryptionKey04
            //
            this.txtEncryptionKey04.Enabled = false;
            this.txtEncryptionKey04.Location = new System.Drawing.Point(217, 73);
            this.txtEncryptionKey04.MaxLength = 4;
            this.txtEncryptionKey04.Name = "txtEncryptionKey04";
            this.txtEncryptionKey04.Size = new System.Drawing.Size(45, 25);
            this.txtEncryptionKey04.TabIndex = 58;
            //
            // txtEncryptionKey03
            //
            this.txtEncryptionKey03.Enabled = false;
            this.txtEncryptionKey03.Location = new System.Drawing.Point(154, 73);
            this.txtEncryptionKey03.MaxLength = 4;
            this.txtEncryptionKey03.Name = "txtEncryptionKey03";
            this.txtEncryptionKey03.Size = new System.Drawing.Size(45, 25);
            this.txtEncryptionKey03.TabIndex = 55;
            //
            // txtEncryptionKey01
            //
            this.txtEncryptionKey01.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtEncryptionKey01.Enabled = false;
            this.txtEncryptionKey01.Location = new System.Drawing.Point(29, 73);
            this.txtEncryptionKey01.MaxLength = 4;
            this.txtEncryptionKey01.Name = "txtEncryptionKey01";
            this.txtEncryptionKey01.Size = new System.Drawing.Size(45, 25);
            this.txtEncryptionKey01.TabIndex = 51;
            //
            // txtEncryptionKey02
            //
            this.txtEncryptionKey02.Enabled = false;
            this.txtEncryptionKey02.Location = new System.Drawing.Point(91, 73);
            this.txtEncryptionKey02.MaxLength = 4;
            this.txtEncryptionKey02.Name = "txtEncryptionKey02";
            this.txtEncryptionKey02.Size = new System.Drawing.Size(45, 25);
            this.txtEncryptionKey02.TabIndex = 53;
            //
            // chkAESSecure
            //
            this.chkAESSecure.AutoSize = true;
            this.chkAESSecure.Location = new System.Drawing.Point(20, 26);
            this.chkAESSecure.Name = "chkAESSecure";
            this.chkAESSecure.Size = new System.Drawing.Size(63, 22);
            this.chkAESSecure.TabIndex = 21;
            this.chkAESSecure.Text = "暗号化";
            this.chkAESSecure.UseVisualStyleBackColor = true;
            this.chkAESSecure.CheckedChanged += new System.EventHandler(this.chkAESSecure_CheckedChanged);
            //
            // grpSecure
            //
            this.grpSecure.Controls.Add(this.lblSecureKey8);
            this.grpSecure.Controls.Add(this.chkSecureKey1);
            this.grpSecure.Controls.Add(this.lblSecureKey7);
            this.grpSecure.Controls.Add(this.lblSecureKey6);
            this.grpSecure.Controls.Add(this.lblSecureKey5);
            this.grpSecure.Controls.Add(this.txtSecureKey8);
            this.grpSecure.Controls.Add(this.txtSecureKey7);
            this.grpSecure.Controls.Add(this.txtSecureKey6);
            this.grpSecure.Controls.Add(this.txtSecureKey5);
            this.grpSecure.Controls.Add(this.lblSecureKey4);
            this.grpSecure.Controls.Add(this.lblSecureKey3);
            this.grpSecure.Controls.Add(this.lblSecureKey2);
            this.grpSecure.Controls.Add(this.txtSecureKey4);
            this.grpSecure.Controls.Add(this.txtSecureKey3);
            this.grpSecure.Controls.Add(this.txtSecureKey2);
            this.grpSecure.Controls.Add(this.txtSecureKey1);
            this.grpSecure.Controls.Add(this.lblSecureKey1);
            this.grpSecure.Controls.Add(this.label3);
            this.grpSecure.Enabled = false;
            this.grpSecure.Location = new System.Drawing.Point(18, 278);
            this.grpSecure.Name = "grpSecure";
            this.grpSecure.Size = new System.Drawing.Size(614, 132);
            this.grpSecure.TabIndex = 2;
            this.grpSecure.TabStop = false;
            this.grpSecure.Text = "セキュリティ(SPPオリジナル)";
            this.grpSecure.Visible = false;
            //
            // lblSecureKey8
            //
            this.lblSecureKey8.AutoSize = true;
            this.lblSecureKey8.Location = new System.Drawing.Point(445, 98);
            this.lblSecureKey8.Name = "lblSecureKey8";
            this.lblSecureKey8.Size = new System.Drawing.Size(13, 18);
            this.lblSecureKey8.TabIndex = 21;
            this.lblSecureKey8.Text = "-";
            //
            // chkSecureKey1
            //
            this.chkSecureKey1.AutoSize = true;
            this.chkSecureKey1.Location = new System.Drawing.Point(21, 74);
            this.chkSecureKey1.Name = "chkSecureKey1";
            this.chkSecureKey1.Size = new System.Drawing.Size(15, 14);
            this.chkSecureKey1.TabIndex = 20;
            this.chkSecureKey1.UseVisualStyleBackColor = true;
            this.chkSecureKey1.CheckedChanged += new System.EventHandler(this.chkSecureKey1_CheckedChanged);
            //
            // lblSecureKey7
            //
            this.lblSecureKey7.AutoSize = true;
            this.lblSecureKey7.Location = new System.Drawing.Point(382, 98);
            this.lblSecureKey7.Name = "lblSecureKey7";
            this.lblSecureKey7.Size = new System.Drawing.Size(13, 18);
            this.lblSecureKey7.TabIndex = 14;
            this.lblSecureKey7.Text = "-";
            //
            // lblSecureKey6
            //
            this.lblSecureKey6.AutoSize = true;
            this.lblSecureKey6.Location = new System.Drawing.Point(319, 98);
            this.lblSecureKey6.Name = "lblSecureKey6";
            this.lblSecureKey6.Size = new System.Drawing.Size(13, 18);
            this.lblSecureKey6.TabIndex = 13;
            this.lblSecureKey6.Text = "-";
            //
            // lblSecureKey5
            //
            this.lblSecureKey5.AutoSize = true;
            this.lblSecureKey5.Location = new System.Drawing.Point(256, 98);
            this.lblSecureKey5.Name = "lblSecureKey5";
            this.lblSecureKey5.Size = new System.Drawing.Size(13, 18);
            this.lblSecureKey5.TabIndex = 12;
            this.lblSecureKey5.Text = "-";
            //
            // txtSecureKey8
            //
            this.txtSecureKey8.Location = new System.Drawing.Point(461, 96);
            this.txtSecureKey8.MaxLength = 4;
            this.txtSecureKey8.Name = "txtSecureKey8";
            this.txtSecureKey8.Size = new System.Drawing.Size(40, 25);
            this.txtSecureKey8.TabIndex = 11;
            //
            // txtSecureKey7
            //
            this.txtSecureKey7.Location = new System.Drawing.Point(399, 96);
            this.txtSecureKey7.MaxLength = 4;
            this.txtSecureKey7.Name = "txtSecureKey7";
            this.txtSecureKey7.Size = new System.Drawing.Size(40, 25);
            this.txtSecureKey7.TabIndex = 10;
            //
            // txtSecureKey6
            //
            this.txtSecureKey6.Location = new System.Drawing.Point(336, 96);
            this.txtSecureKey6.MaxLength = 4;
            this.txtSecureKey6.Name = "txtSecureKey6";
            this.txtSecureKey6.Size = new System.Drawing.Size(40, 25);
            this.txtSecureKey6.TabIndex = 9;
            //
            // txtSecureKey5
            //
            this.txtSecureKey5.Location = new System.Drawing.Point(273, 96);
            this.txtSecureKey5.MaxLength = 4;
            this.txtSecureKey5.Name = "txtSecureKey5";
            this.txtSecureKey5.Size = new System.Drawing.Size(40, 25);
            this.txtSecureKey5.TabIndex = 8;
            //
            // lblSecureKey4
            //
            this.lblSecureKey4.AutoSize = true;
            this.lblSecureKey4.Location = new System.Drawing.Point(193, 98);
            this.lblSecureKey4.Name = "lblSecureKey4";
            this.lblSecureKey4.Size = new System.Drawing.Size(13, 18);
            this.lblSecureKey4.TabIndex = 7;
            this.lblSecureKey4.Text = "-";
            //
            // lblSecureKey3
            //
            this.lblSecureKey3.AutoSize = true;
            this.lblSecureKey3.Location = new System.Drawing.Point(130, 98);
            this.lblSecureKey3.Name = "lblSecureKey3";
            this.lblSecureKey3.Size = new System.Drawing.Size(13, 18);
            this.lblSecureKey3.TabIndex = 6;
            this.lblSecureKey3.Text = "-";
            //
            // lblSecureKey2
            //
            this.lblSecureKey2.AutoSize = true;
            this.lblSecureKey2.Location = new System.Drawing.Point(68, 98);
            this.lblSecureKey2.Name = "lblSecureKey2";
            this.lblSecureKey2.Size = new System.Drawing.Size(13, 18);
            this.lblSecureKey2.TabIndex = 5;
            this.lblSecureKey2.Text = "-";
            this.lblSecureKey2.Click += new System.EventHandler(this.label5_Click);
            //
            // txtSecureKey4
            //
            this.txtSecureKey4.Location = new System.Drawing.Point(210, 96);
            this.txtSecureKey4.MaxLength = 4;
            this.txtSecureKey4.Name = "txtSecureKey4";
            this.txtSecureKey4.Size = new System.Drawing.Size(40, 25);
            this.txtSecureKey4.TabIndex = 4;
            //
            // txtSecureKey3
            //
            this.txtSecureKey3.Location = new System.Drawing.Point(147, 96);
            this.txtSecureKey3.MaxLength = 4;
            this.txtSecureKey3.Name = "txtSecureKey3";
            this.txtSecureKey3.Size = new System.Drawing.Size(40, 25);
            this.txtSecureKey3.TabIndex = 3;
            //
            // txtSecureKey2
            //
            this.txtSecureKey2.Location = new System.Drawing.Point(84, 96);
            this.txtSecureKey2.MaxLength = 4;
            this.txtSecureKey2.Name = "txtSecureKey2";
            this.txtSecureKey2.Size = new System.Drawing.Size(40, 25);
            this.txtSecureKey2.TabIndex = 2;
            //
            // txtSecureKey1
            //
            this.txtSecureKey1.Location = new System.Drawing.Point(22, 96);
            this.txtSecureKey1.MaxLength = 4;
            this.txtSecureKey1.Name = "txtSecureKey1";
            this.txtSecureKey1.Size = new System.Drawing.Size(40, 25);
            this.txtSecureKey1.TabIndex = 1;
            //
            // lblSecureKey1
            //
            this.lblSecureKey1.AutoSize = true;
            this.lblSecureKey1.Location = new System.Drawing.Point(41, 74);
            this.lblSecureKey1.Name = "lblSecureKey1";
            this.lblSecureKey1.Size = new System.Drawing.Size(116, 18);
            this.lblSecureKey1.TabIndex = 0;
            this.lblSecureKey1.Text = "暗号化キー(16進)：";
            this.lblSecureKey1.Click += new System.EventHandler(this.lblSecureKey1_Click);
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 24);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(564, 36);
            this.label3.TabIndex = 22;
            this.label3.Text = "※GenericRFModem(920MHz)のVer1.4以降のRS485無線化ユニットで暗号化を行う場合は、\r\n　AES128による暗号化を推奨いたします。可能な限りAES128による暗号化設定を使用" +
                "してください。";
            this.label3.Visible = false;
            //
            // tabPage2
            //
            this.tabPage2.Controls.Add(this.lblPreset);
            this.tabPage2.Controls.Add(this.btnTransparent);
            this.tabPage2.Controls.Add(this.btnModbusASCII);
            this.tabPage2.Controls.Add(this.btnModbusRTU);
            this.tabPage2.Controls.Add(this.grpCheckCode);
            this.tabPage2.Controls.Add(this.grpSendAddr);
            this.tabPage2.Controls.Add(this.grpPacket);
            this.tabPage2.Location = new System.Drawing.Point(4, 27);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(649, 416);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "プロトコル設定";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Click += new System.EventHandler(this.tabPage2_Click);
            //
            // lblPreset
            //
            this.lblPreset.AutoSize = true;
            this.lblPreset.Location = new System.Drawing.Point(16, 11);
            this.lblPreset.Name = "lblPreset";
            this.lblPreset.Size = new System.Drawing.Size(80, 18);
            this.lblPreset.TabIndex = 21;
            this.lblPreset.Text = "プリセット：";
            //
            // btnTransparent
            //
            this.btnTransparent.BackColor = System.Drawing.SystemColors.Control;
            this.btnTransparent.Location = new System.Drawing.Point(316, 9);
            this.btnTransparent.Name = "btnTransparent";
            this.btnTransparent.Size = new System.Drawing.Size(96, 23);
            this.btnTransparent.TabIndex = 6;
            this.btnTransparent.Text = "透過通信";
            this.btnTransparent.UseVisualStyleBackColor = true;
            this.btnTransparent.Click += new System.EventHandler(this.btnTransparent_Click);
            //
            // btnModbusASCII
            //
            this.btnModbusASCII.BackColor = System.Drawing.SystemColors.Control;
            this.btnModbusASCII.Location = new System.Drawing.Point(214, 9);
            this.btnModbusASCII.Name = "btnModbusASCII";
            this.btnModbusASCII.Size = new System.Drawing.Size(96, 23);
            this.btnModbusASCII.TabIndex = 5;
            this.btnModbusASCII.Text = "ModbusASCII";
            this.btnModbusASCII.UseVisualStyleBackColor = true;
            this.btnModbusASCII.Click += new System.EventHandler(this.btnModbusASCII_Click);
            //
            // btnModbusRTU
            //
            this.btnModbusRTU.BackColor = System.Drawing.SystemColors.Control;
            this.btnModbusRTU.Location = new System.Drawing.Point(102, 9);
            this.btnModbusRTU.Name = "btnModbusRTU";
            this.btnModbusRTU.Size = new System.Drawing.Size(106, 23);
            this.btnModbusRTU.TabIndex = 4;
            this.btnModbusRTU.Text = "ModbusRTU";
            this.btnModbusRTU.UseVisualStyleBackColor = true;
            this.btnModbusRTU.Click += new System.EventHandler(this.btnModbusRTU_Click);
            //
            // grpCheckCode
            //
            this.grpCheckCode.Controls.Add(this.lblCOffset2);
            this.grpCheckCode.Controls.Add(this.cmbCCheck);
            this.grpCheckCode.Controls.Add(this.chkCStartCode);
            this.grpCheckCode.Controls.Add(this.cmbCForm);
            this.grpCheckCode.Controls.Add(this.lblCCheck);
            this.grpCheckCode.Controls.Add(this.lblCOffset1);
            this.grpCheckCode.Controls.Add(this.txtCOffset);
            this.grpCheckCode.Controls.Add(this.txtCLength);
            this.grpCheckCode.Controls.Add(this.lblCLength);
            this.grpCheckCode.Controls.Add(this.lblCForm);
            this.grpCheckCode.Location = new System.Drawing.Point(15, 332);
            this.grpCheckCode.Name = "grpCheckCode";
            this.grpCheckCode.Size = new System.Drawing.Size(615, 95);
            this.grpCheckCode.TabIndex = 2;
            this.grpCheckCode.TabStop = false;
            this.grpCheckCode.Text = "整合性チェックコード";
            //
            // lblCOffset2
            //
            this.lblCOffset2.AutoSize = true;
            this.lblCOffset2.Location = new System.Drawing.Point(22, 69);
            this.lblCOffset2.Name = "lblCOffset2";
            this.lblCOffset2.Size = new System.Drawing.Size(80, 18);
            this.lblCOffset2.TabIndex = 9;
            this.lblCOffset2.Text = "オフセット：";
            //
            // cmbCCheck
            //
            this.cmbCCheck.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCCheck.FormattingEnabled = true;
            this.cmbCCheck.Items.AddRange(new object[] {
            "なし",
            "BCC",
            "CRC",
            "SUM"});
            this.cmbCCheck.Location = new System.Drawing.Point(116, 24);
            this.cmbCCheck.Name = "cmbCCheck";
            this.cmbCCheck.Size = new System.Drawing.Size(80, 26);
            this.cmbCCheck.TabIndex = 1;
            this.cmbCCheck.SelectedIndexChanged += new System.EventHandler(this.cmbCCheck_SelectedIndexChanged);
            //
            // chkCStartCode
            //
            this.chkCStartCode.AutoSize = true;
            this.chkCStartCode.Location = new System.Drawing.Point(213, 25);
            this.chkCStartCode.Name = "chkCStartCode";
            this.chkCStartCode.Size = new System.Drawing.Size(159, 22);
            this.chkCStartCode.TabIndex = 2;
            this.chkCStartCode.Text = "スタートコードを含める";
            this.chkCStartCode.UseVisualStyleBackColor = true;
            //
            // cmbCForm
            //
            this.cmbCForm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCForm.FormattingEnabled = true;
            this.cmbCForm.Items.AddRange(new object[] {
            "10進ASCII",
            "16進ASCII",
            "LEバイナリ",
            "BEバイナリ"});
            this.cmbCForm.Location = new System.Drawing.Point(409, 58);
            this.cmbCForm.Name = "cmbCForm";
            this.cmbCForm.Size = new System.Drawing.Size(80, 26);
            this.cmbCForm.TabIndex = 8;
            //
            // lblCCheck
            //
            this.lblCCheck.AutoSize = true;
            this.lblCCheck.Location = new System.Drawing.Point(19, 27);
            this.lblCCheck.Name = "lblCCheck";
            this.lblCCheck.Size = new System.Drawing.Size(92, 18);
            this.lblCCheck.TabIndex = 0;
            this.lblCCheck.Text = "チェック方式：";
            //
            // lblCOffset1
            //
            this.lblCOffset1.AutoSize = true;
            this.lblCOffset1.Location = new System.Drawing.Point(22, 56);
            this.lblCOffset1.Name = "lblCOffset1";
            this.lblCOffset1.Size = new System.Drawing.Size(116, 18);
            this.lblCOffset1.TabIndex = 3;
            this.lblCOffset1.Text = "エンドコードからの";
            //
            // txtCOffset
            //
            this.txtCOffset.Location = new System.Drawing.Point(137, 59);
            this.txtCOffset.MaxLength = 3;
            this.txtCOffset.Name = "txtCOffset";
            this.txtCOffset.Size = new System.Drawing.Size(70, 25);
            this.txtCOffset.TabIndex = 4;
            //
            // txtCLength
            //
            this.txtCLength.Location = new System.Drawing.Point(272, 59);
            this.txtCLength.MaxLength = 1;
            this.txtCLength.Name = "txtCLength";
            this.txtCLength.Size = new System.Drawing.Size(70, 25);
            this.txtCLength.TabIndex = 6;
            //
            // lblCLength
            //
            this.lblCLength.AutoSize = true;
            this.lblCLength.Location = new System.Drawing.Point(227, 62);
            this.lblCLength.Name = "lblCLength";
            this.lblCLength.Size = new System.Drawing.Size(44, 18);
            this.lblCLength.TabIndex = 5;
            this.lblCLength.Text = "長さ：";
            //
            // lblCForm
            //
            this.lblCForm.AutoSize = true;
            this.lblCForm.Location = new System.Drawing.Point(363, 62);
            this.lblCForm.Name = "lblCForm";
            this.lblCForm.Size = new System.Drawing.Size(44, 18);
            this.lblCForm.TabIndex = 7;
            this.lblCForm.Text = "形式：";
            //
            // grpSendAddr
            //
            this.grpSendAddr.Controls.Add(this.lblSFixSend);
            this.grpSendAddr.Controls.Add(this.lblTransmitAddress2);
            this.grpSendAddr.Controls.Add(this.lblTransmitAddress1);
            this.grpSendAddr.Controls.Add(this.cmbSForm2nd);
            this.grpSendAddr.Controls.Add(this.txtSLength2nd);
            this.grpSendAddr.Controls.Add(this.txtSOffset2nd);
            this.grpSendAddr.Controls.Add(this.lblS2ndFormat);
            this.grpSendAddr.Controls.Add(this.lblS1stFormat);
            this.grpSendAddr.Controls.Add(this.cmbSType);
            this.grpSendAddr.Controls.Add(this.lblSBcastSend);
            this.grpSendAddr.Controls.Add(this.txtSBcastAddr);
            this.grpSendAddr.Controls.Add(this.lblSBcastAddr);
            this.grpSendAddr.Controls.Add(this.cmbSForm);
            this.grpSendAddr.Controls.Add(this.lblSOffset);
            this.grpSendAddr.Controls.Add(this.lblSLength);
            this.grpSendAddr.Controls.Add(this.txtSLength);
            this.grpSendAddr.Controls.Add(this.txtSOffset);
            this.grpSendAddr.Controls.Add(this.lblSForm);
            this.grpSendAddr.Location = new System.Drawing.Point(15, 183);
            this.grpSendAddr.Name = "grpSendAddr";
            this.grpSendAddr.Size = new System.Drawing.Size(615, 167);
            this.grpSendAddr.TabIndex = 1;
            this.grpSendAddr.TabStop = false;
            this.grpSendAddr.Text = "送信先アドレス";
            this.grpSendAddr.Enter += new System.EventHandler(this.grpSendAddr_Enter);
            //
            // lblSFixSend
            //
            this.lblSFixSend.AutoSize = true;
            this.lblSFixSend.Location = new System.Drawing.Point(39, 53);
            this.lblSFixSend.Name = "lblSFixSend";
            this.lblSFixSend.Size = new System.Drawing.Size(157, 18);
            this.lblSFixSend.TabIndex = 23;
            this.lblSFixSend.Text = "あて先をノードID 1 にする";
            //
            // lblTransmitAddress2
            //
            this.lblTransmitAddress2.AutoSize = true;
            this.lblTransmitAddress2.Location = new System.Drawing.Point(269, 21);
            this.lblTransmitAddress2.Name = "lblTransmitAddress2";
            this.lblTransmitAddress2.Size = new System.Drawing.Size(32, 18);
            this.lblTransmitAddress2.TabIndex = 22;
            this.lblTransmitAddress2.Text = "する";
            //
            // lblTransmitAddress1
            //
            this.lblTransmitAddress1.AutoSize = true;
            this.lblTransmitAddress1.Location = new System.Drawing.Point(14, 21);
            this.lblTransmitAddress1.Name = "lblTransmitAddress1";
            this.lblTransmitAddress1.Size = new System.Drawing.Size(104, 18);
            this.lblTransmitAddress1.TabIndex = 21;
            this.lblTransmitAddress1.Text = "送信先アドレスを";
            //
            // cmbSForm2nd
            //
            this.cmbSForm2nd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSForm2nd.FormattingEnabled = true;
            this.cmbSForm2nd.Items.AddRange(new object[] {
            "10進ASCII",
            "16進ASCII",
            "LEバイナリ",
            "BEバイナリ"});
            this.cmbSForm2nd.Location = new System.Drawing.Point(366, 101);
            this.cmbSForm2nd.Name = "cmbSForm2nd";
            this.cmbSForm2nd.Size = new System.Drawing.Size(90, 26);
            this.cmbSForm2nd.TabIndex = 18;
            //
            // txtSLength2nd
            //
            this.txtSLength2nd.Location = new System.Drawing.Point(261, 102);
            this.txtSLength2nd.MaxLength = 1;
            this.txtSLength2nd.Name = "txtSLength2nd";
            this.txtSLength2nd.Size = new System.Drawing.Size(70, 25);
            this.txtSLength2nd.TabIndex = 17;
            //
            // txtSOffset2nd
            //
            this.txtSOffset2nd.Location = new System.Drawing.Point(160, 102);
            this.txtSOffset2nd.MaxLength = 2;
            this.txtSOffset2nd.Name = "txtSOffset2nd";
            this.txtSOffset2nd.Size = new System.Drawing.Size(70, 25);
            this.txtSOffset2nd.TabIndex = 16;
            //
            // lblS2ndFormat
            //
            this.lblS2ndFormat.AutoSize = true;
            this.lblS2ndFormat.Location = new System.Drawing.Point(43, 105);
            this.lblS2ndFormat.Name = "lblS2ndFormat";
            this.lblS2ndFormat.Size = new System.Drawing.Size(111, 18);
            this.lblS2ndFormat.TabIndex = 15;
            this.lblS2ndFormat.Text = "第2フォーマット：";
            //
            // lblS1stFormat
            //
            this.lblS1stFormat.AutoSize = true;
            this.lblS1stFormat.Location = new System.Drawing.Point(43, 80);
            this.lblS1stFormat.Name = "lblS1stFormat";
            this.lblS1stFormat.Size = new System.Drawing.Size(111, 18);
            this.lblS1stFormat.TabIndex = 14;
            this.lblS1stFormat.Text = "第1フォーマット：";
            //
            // cmbSType
            //
            this.cmbSType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSType.FormattingEnabled = true;
            this.cmbSType.Items.AddRange(new object[] {
            "ブロードキャストに",
            "パケット内から解析",
            "固定に"});
            this.cmbSType.Location = new System.Drawing.Point(122, 18);
            this.cmbSType.Name = "cmbSType";
            this.cmbSType.Size = new System.Drawing.Size(144, 26);
            this.cmbSType.TabIndex = 11;
            this.cmbSType.SelectedIndexChanged += new System.EventHandler(this.cmbSType_SelectedIndexChanged);
            //
            // lblSBcastSend
            //
            this.lblSBcastSend.AutoSize = true;
            this.lblSBcastSend.Location = new System.Drawing.Point(35, 53);
            this.lblSBcastSend.Name = "lblSBcastSend";
            this.lblSBcastSend.Size = new System.Drawing.Size(224, 18);
            this.lblSBcastSend.TabIndex = 8;
            this.lblSBcastSend.Text = "あて先を指定せずブロードキャストする";
            this.lblSBcastSend.Click += new System.EventHandler(this.lblSBcastSend_Click);
            //
            // txtSBcastAddr
            //
            this.txtSBcastAddr.Location = new System.Drawing.Point(288, 135);
            this.txtSBcastAddr.MaxLength = 4;
            this.txtSBcastAddr.Name = "txtSBcastAddr";
            this.txtSBcastAddr.Size = new System.Drawing.Size(70, 25);
            this.txtSBcastAddr.TabIndex = 7;
            this.txtSBcastAddr.TextChanged += new System.EventHandler(this.txtSBcastAddr_TextChanged);
            //
            // lblSBcastAddr
            //
            this.lblSBcastAddr.AutoSize = true;
            this.lblSBcastAddr.Location = new System.Drawing.Point(72, 138);
            this.lblSBcastAddr.Name = "lblSBcastAddr";
            this.lblSBcastAddr.Size = new System.Drawing.Size(214, 18);
            this.lblSBcastAddr.TabIndex = 6;
            this.lblSBcastAddr.Text = "ブロードキャストアドレス（16進）：";
            //
            // cmbSForm
            //
            this.cmbSForm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSForm.FormattingEnabled = true;
            this.cmbSForm.Items.AddRange(new object[] {
            "10進ASCII",
            "16進ASCII",
            "LEバイナリ",
            "BEバイナリ"});
            this.cmbSForm.Location = new System.Drawing.Point(366, 76);
            this.cmbSForm.Name = "cmbSForm";
            this.cmbSForm.Size = new System.Drawing.Size(90, 26);
            this.cmbSForm.TabIndex = 5;
            this.cmbSForm.SelectedIndexChanged += new System.EventHandler(this.cmbSForm_SelectedIndexChanged);
            //
            // lblSOffset
            //
            this.lblSOffset.AutoSize = true;
            this.lblSOffset.Location = new System.Drawing.Point(90, 53);
            this.lblSOffset.Name = "lblSOffset";
            this.lblSOffset.Size = new System.Drawing.Size(176, 18);
            this.lblSOffset.TabIndex = 0;
            this.lblSOffset.Text = "先頭からのオフセット(10進)：";
            //
            // lblSLength
            //
            this.lblSLength.AutoSize = true;
            this.lblSLength.Location = new System.Drawing.Point(258, 53);
            this.lblSLength.Name = "lblSLength";
            this.lblSLength.Size = new System.Drawing.Size(80, 18);
            this.lblSLength.TabIndex = 2;
            this.lblSLength.Text = "長さ(10進)：";
            //
            // txtSLength
            //
            this.txtSLength.Location = new System.Drawing.Point(261, 77);
            this.txtSLength.MaxLength = 1;
            this.txtSLength.Name = "txtSLength";
            this.txtSLength.Size = new System.Drawing.Size(70, 25);
            this.txtSLength.TabIndex = 3;
            this.txtSLength.TextChanged += new System.EventHandler(this.txtSLength_TextChanged);
            //
            // txtSOffset
            //
            this.txtSOffset.Location = new System.Drawing.Point(160, 77);
            this.txtSOffset.MaxLength = 2;
            this.txtSOffset.Name = "txtSOffset";
            this.txtSOffset.Size = new System.Drawing.Size(70, 25);
            this.txtSOffset.TabIndex = 1;
            this.txtSOffset.TextChanged += new System.EventHandler(this.txtSOffset_TextChanged);
            //
            // lblSForm
            //
            this.lblSForm.AutoSize = true;
            this.lblSForm.Location = new System.Drawing.Point(363, 53);
            this.lblSForm.Name = "lblSForm";
            this.lblSForm.Size = new System.Drawing.Size(44, 18);
            this.lblSForm.TabIndex = 4;
            this.lblSForm.Text = "形式：";
            //
            // grpPacket
            //
            this.grpPacket.Controls.Add(this.lblPacketTerminal2);
            this.grpPacket.Controls.Add(this.lblPacketTerminal1);
            this.grpPacket.Controls.Add(this.chk2ndFormat);
            this.grpPacket.Controls.Add(this.txtPOffset2nd);
            this.grpPacket.Controls.Add(this.txtPEndCode2nd);
            this.grpPacket.Controls.Add(this.txtPStartCode2nd);
            this.grpPacket.Controls.Add(this.lblP2ndFormat);
            this.grpPacket.Controls.Add(this.lblP1stFormat);
            this.grpPacket.Controls.Add(this.lblPOffset2);
            this.grpPacket.Controls.Add(this.cmbPType);
            this.grpPacket.Controls.Add(this.txtSilentInterval);
            this.grpPacket.Controls.Add(this.lblSilentInterval);
            this.grpPacket.Controls.Add(this.txtPStartCode);
            this.grpPacket.Controls.Add(this.txtPEndCode);
            this.grpPacket.Controls.Add(this.txtPOffset);
            this.grpPacket.Controls.Add(this.lblPStartCode);
            this.grpPacket.Controls.Add(this.lblPEndCode);
            this.grpPacket.Controls.Add(this.lblPOffset);
            this.grpPacket.Location = new System.Drawing.Point(15, 35);
            this.grpPacket.Name = "grpPacket";
            this.grpPacket.Size = new System.Drawing.Size(615, 142);
            this.grpPacket.TabIndex = 0;
            this.grpPacket.TabStop = false;
            this.grpPacket.Text = "パケット構造";
            //
            // lblPacketTerminal2
            //
            this.lblPacketTerminal2.AutoSize = true;
            this.lblPacketTerminal2.Location = new System.Drawing.Point(304, 21);
            this.lblPacketTerminal2.Name = "lblPacketTerminal2";
            this.lblPacketTerminal2.Size = new System.Drawing.Size(68, 18);
            this.lblPacketTerminal2.TabIndex = 21;
            this.lblPacketTerminal2.Text = "で判別する";
            //
            // lblPacketTerminal1
            //
            this.lblPacketTerminal1.AutoSize = true;
            this.lblPacketTerminal1.Location = new System.Drawing.Point(14, 21);
            this.lblPacketTerminal1.Name = "lblPacketTerminal1";
            this.lblPacketTerminal1.Size = new System.Drawing.Size(104, 18);
            this.lblPacketTerminal1.TabIndex = 20;
            this.lblPacketTerminal1.Text = "パケットの終端を";
            //
            // chk2ndFormat
            //
            this.chk2ndFormat.AutoSize = true;
            this.chk2ndFormat.Checked = true;
            this.chk2ndFormat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk2ndFormat.Location = new System.Drawing.Point(22, 107);
            this.chk2ndFormat.Name = "chk2ndFormat";
            this.chk2ndFormat.Size = new System.Drawing.Size(15, 14);
            this.chk2ndFormat.TabIndex = 19;
            this.chk2ndFormat.UseVisualStyleBackColor = true;
            this.chk2ndFormat.CheckedChanged += new System.EventHandler(this.chk2ndFormat_CheckedChanged);
            //
            // txtPOffset2nd
            //
            this.txtPOffset2nd.Location = new System.Drawing.Point(409, 101);
            this.txtPOffset2nd.MaxLength = 1;
            this.txtPOffset2nd.Name = "txtPOffset2nd";
            this.txtPOffset2nd.Size = new System.Drawing.Size(70, 25);
            this.txtPOffset2nd.TabIndex = 16;
            //
            // txtPEndCode2nd
            //
            this.txtPEndCode2nd.Location = new System.Drawing.Point(272, 101);
            this.txtPEndCode2nd.MaxLength = 2;
            this.txtPEndCode2nd.Name = "txtPEndCode2nd";
            this.txtPEndCode2nd.Size = new System.Drawing.Size(70, 25);
            this.txtPEndCode2nd.TabIndex = 15;
            //
            // txtPStartCode2nd
            //
            this.txtPStartCode2nd.Location = new System.Drawing.Point(160, 101);
            this.txtPStartCode2nd.MaxLength = 2;
            this.txtPStartCode2nd.Name = "txtPStartCode2nd";
            this.txtPStartCode2nd.Size = new System.Drawing.Size(70, 25);
            this.txtPStartCode2nd.TabIndex = 14;
            this.txtPStartCode2nd.TextChanged += new System.EventHandler(this.txtPStartCode2nd_TextChanged);
            //
            // lblP2ndFormat
            //
            this.lblP2ndFormat.AutoSize = true;
            this.lblP2ndFormat.Location = new System.Drawing.Point(43, 104);
            this.lblP2ndFormat.Name = "lblP2ndFormat";
            this.lblP2ndFormat.Size = new System.Drawing.Size(111, 18);
            this.lblP2ndFormat.TabIndex = 13;
            this.lblP2ndFormat.Text = "第2フォーマット：";
            //
            // lblP1stFormat
            //
            this.lblP1stFormat.AutoSize = true;
            this.lblP1stFormat.Location = new System.Drawing.Point(43, 79);
            this.lblP1stFormat.Name = "lblP1stFormat";
            this.lblP1stFormat.Size = new System.Drawing.Size(111, 18);
            this.lblP1stFormat.TabIndex = 12;
            this.lblP1stFormat.Text = "第1フォーマット：";
            //
            // lblPOffset2
            //
            this.lblPOffset2.AutoSize = true;
            this.lblPOffset2.Location = new System.Drawing.Point(406, 55);
            this.lblPOffset2.Name = "lblPOffset2";
            this.lblPOffset2.Size = new System.Drawing.Size(176, 18);
            this.lblPOffset2.TabIndex = 11;
            this.lblPOffset2.Text = "終端までのオフセット(10進)：";
            this.lblPOffset2.Click += new System.EventHandler(this.label6_Click);
            //
            // cmbPType
            //
            this.cmbPType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPType.FormattingEnabled = true;
            this.cmbPType.Items.AddRange(new object[] {
            "特定マーカー",
            "サイレントインターバル"});
            this.cmbPType.Location = new System.Drawing.Point(124, 18);
            this.cmbPType.Name = "cmbPType";
            this.cmbPType.Size = new System.Drawing.Size(171, 26);
            this.cmbPType.TabIndex = 10;
            this.cmbPType.SelectedIndexChanged += new System.EventHandler(this.cmbPType_SelectedIndexChanged);
            //
            // txtSilentInterval
            //
            this.txtSilentInterval.Location = new System.Drawing.Point(272, 52);
            this.txtSilentInterval.MaxLength = 2;
            this.txtSilentInterval.Name = "txtSilentInterval";
            this.txtSilentInterval.Size = new System.Drawing.Size(70, 25);
            this.txtSilentInterval.TabIndex = 7;
            this.txtSilentInterval.TextChanged += new System.EventHandler(this.textBox4_TextChanged);
            //
            // lblSilentInterval
            //
            this.lblSilentInterval.AutoSize = true;
            this.lblSilentInterval.Location = new System.Drawing.Point(43, 55);
            this.lblSilentInterval.Name = "lblSilentInterval";
            this.lblSilentInterval.Size = new System.Drawing.Size(228, 18);
            this.lblSilentInterval.TabIndex = 6;
            this.lblSilentInterval.Text = "サイレントインターバル文字数 (10進)：";
            this.lblSilentInterval.Click += new System.EventHandler(this.lblSilentInterval_Click);
            //
            // txtPStartCode
            //
            this.txtPStartCode.Location = new System.Drawing.Point(160, 76);
            this.txtPStartCode.MaxLength = 2;
            this.txtPStartCode.Name = "txtPStartCode";
            this.txtPStartCode.Size = new System.Drawing.Size(70, 25);
            this.txtPStartCode.TabIndex = 1;
            this.txtPStartCode.TextChanged += new System.EventHandler(this.txtPStartCode_TextChanged);
            //
            // txtPEndCode
            //
            this.txtPEndCode.Location = new System.Drawing.Point(272, 76);
            this.txtPEndCode.MaxLength = 2;
            this.txtPEndCode.Name = "txtPEndCode";
            this.txtPEndCode.Size = new System.Drawing.Size(70, 25);
            this.txtPEndCode.TabIndex = 3;
            //
            // txtPOffset
            //
            this.txtPOffset.Location = new System.Drawing.Point(409, 76);
            this.txtPOffset.MaxLength = 1;
            this.txtPOffset.Name = "txtPOffset";
            this.txtPOffset.Size = new System.Drawing.Size(70, 25);
            this.txtPOffset.TabIndex = 5;
            //
            // lblPStartCode
            //
            this.lblPStartCode.AutoSize = true;
            this.lblPStartCode.Location = new System.Drawing.Point(126, 55);
            this.lblPStartCode.Name = "lblPStartCode";
            this.lblPStartCode.Size = new System.Drawing.Size(140, 18);
            this.lblPStartCode.TabIndex = 0;
            this.lblPStartCode.Text = "スタートコード(16進)：";
            //
            // lblPEndCode
            //
            this.lblPEndCode.AutoSize = true;
            this.lblPEndCode.Location = new System.Drawing.Point(269, 55);
            this.lblPEndCode.Name = "lblPEndCode";
            this.lblPEndCode.Size = new System.Drawing.Size(128, 18);
            this.lblPEndCode.TabIndex = 2;
            this.lblPEndCode.Text = "エンドコード(16進)：";
            //
            // lblPOffset
            //
            this.lblPOffset.AutoSize = true;
            this.lblPOffset.Location = new System.Drawing.Point(406, 37);
            this.lblPOffset.Name = "lblPOffset";
            this.lblPOffset.Size = new System.Drawing.Size(152, 18);
            this.lblPOffset.TabIndex = 4;
            this.lblPOffset.Text = "エンドコードからパケット";
            this.lblPOffset.Click += new System.EventHandler(this.lblPOffset_Click);
            //
            // tabPage3
            //
            this.tabPage3.Controls.Add(this.cmbBindType);
            this.tabPage3.Controls.Add(this.lblBindType);
            this.tabPage3.Controls.Add(this.grpBindEach);
            this.tabPage3.Controls.Add(this.grpBindGroup);
            this.tabPage3.Location = new System.Drawing.Point(4, 27);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(649, 416);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "バインド設定";
            this.tabPage3.UseVisualStyleBackColor = true;
            //
            // cmbBindType
            //
            this.cmbBindType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBindType.DropDownWidth = 121;
            this.cmbBindType.FormattingEnabled = true;
            this.cmbBindType.Items.AddRange(new object[] {
            "グループ",
            "個別"});
            this.cmbBindType.Location = new System.Drawing.Point(141, 17);
            this.cmbBindType.Name = "cmbBindType";
            this.cmbBindType.Size = new System.Drawing.Size(158, 26);
            this.cmbBindType.TabIndex = 33;
            this.cmbBindType.SelectedIndexChanged += new System.EventHandler(this.cmbBindType_SelectedIndexChanged);
            //
            // lblBindType
            //
            this.lblBindType.Location = new System.Drawing.Point(25, 20);
            this.lblBindType.Name = "lblBindType";
            this.lblBindType.Size = new System.Drawing.Size(117, 19);
            this.lblBindType.TabIndex = 32;
            this.lblBindType.Text = "バインド方式設定：";
            this.lblBindType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // grpBindEach
            //
            this.grpBindEach.Controls.Add(this.lblRfModemID);
            this.grpBindEach.Controls.Add(this.textBox1);
            this.grpBindEach.Controls.Add(this.btnEachAllClear);
            this.grpBindEach.Controls.Add(this.txtUnit90);
            this.grpBindEach.Controls.Add(this.txtUnit89);
            this.grpBindEach.Controls.Add(this.txtUnit88);
            this.grpBindEach.Controls.Add(this.txtUnit87);
            this.grpBindEach.Controls.Add(this.txtUnit86);
            this.grpBindEach.Controls.Add(this.txtUnit85);
            this.grpBindEach.Controls.Add(this.txtUnit84);
            this.grpBindEach.Controls.Add(this.txtUnit83);
            this.grpBindEach.Controls.Add(this.txtUnit82);
            this.grpBindEach.Controls.Add(this.txtUnit81);
            this.grpBindEach.Controls.Add(this.txtUnit99);
            this.grpBindEach.Controls.Add(this.txtUnit98);
            this.grpBindEach.Controls.Add(this.txtUnit97);
            this.grpBindEach.Controls.Add(this.txtUnit96);
            this.grpBindEach.Controls.Add(this.txtUnit95);
            this.grpBindEach.Controls.Add(this.txtUnit94);
            this.grpBindEach.Controls.Add(this.txtUnit93);
            this.grpBindEach.Controls.Add(this.txtUnit92);
            this.grpBindEach.Controls.Add(this.txtUnit91);
            this.grpBindEach.Controls.Add(this.lblUnit99);
            this.grpBindEach.Controls.Add(this.lblUnit98);
            this.grpBindEach.Controls.Add(this.lblUnit97);
            this.grpBindEach.Controls.Add(this.lblUnit96);
            this.grpBindEach.Controls.Add(this.lblUnit95);
            this.grpBindEach.Controls.Add(this.lblUnit94);
            this.grpBindEach.Controls.Add(this.lblUnit93);
            this.grpBindEach.Controls.Add(this.lblUnit92);
            this.grpBindEach.Controls.Add(this.lblUnit91);
            this.grpBindEach.Controls.Add(this.txtUnit80);
            this.grpBindEach.Controls.Add(this.txtUnit79);
            this.grpBindEach.Controls.Add(this.txtUnit78);
            this.grpBindEach.Controls.Add(this.txtUnit77);
            this.grpBindEach.Controls.Add(this.txtUnit76);
            this.grpBindEach.Controls.Add(this.txtUnit75);
            this.grpBindEach.Controls.Add(this.txtUnit74);
            this.grpBindEach.Controls.Add(this.txtUnit73);
            this.grpBindEach.Controls.Add(this.txtUnit72);
            this.grpBindEach.Controls.Add(this.txtUnit71);
            this.grpBindEach.Controls.Add(this.lblUnit90);
            this.grpBindEach.Controls.Add(this.lblUnit89);
            this.grpBindEach.Controls.Add(this.lblUnit88);
            this.grpBindEach.Controls.Add(this.lblUnit87);
            this.grpBindEach.Controls.Add(this.lblUnit86);
            this.grpBindEach.Controls.Add(this.lblUnit85);
            this.grpBindEach.Controls.Add(this.lblUnit84);
            this.grpBindEach.Controls.Add(this.lblUnit83);
            this.grpBindEach.Controls.Add(this.lblUnit82);
            this.grpBindEach.Controls.Add(this.lblUnit81);
            this.grpBindEach.Controls.Add(this.txtUnit70);
            this.grpBindEach.Controls.Add(this.txtUnit69);
            this.grpBindEach.Controls.Add(this.txtUnit68);
            this.grpBindEach.Controls.Add(this.txtUnit67);
            this.grpBindEach.Controls.Add(this.txtUnit66);
            this.grpBindEach.Controls.Add(this.txtUnit65);
            this.grpBindEach.Controls.Add(this.txtUnit64);
            this.grpBindEach.Controls.Add(this.txtUnit63);
            this.grpBindEach.Controls.Add(this.txtUnit62);
            this.grpBindEach.Controls.Add(this.txtUnit61);
            this.grpBindEach.Controls.Add(this.lblUnit80);
            this.grpBindEach.Controls.Add(this.lblUnit79);
            this.grpBindEach.Controls.Add(this.lblUnit78);
            this.grpBindEach.Controls.Add(this.lblUnit77);
            this.grpBindEach.Controls.Add(this.lblUnit76);
            this.grpBindEach.Controls.Add(this.lblUnit75);
            this.grpBindEach.Controls.Add(this.lblUnit74);
            this.grpBindEach.Controls.Add(this.lblUnit73);
            this.grpBindEach.Controls.Add(this.lblUnit72);
            this.grpBindEach.Controls.Add(this.lblUnit71);
            this.grpBindEach.Controls.Add(this.txtUnit60);
            this.grpBindEach.Controls.Add(this.txtUnit59);
            this.grpBindEach.Controls.Add(this.txtUnit58);
            this.grpBindEach.Controls.Add(this.txtUnit57);
            this.grpBindEach.Controls.Add(this.txtUnit56);
            this.grpBindEach.Controls.Add(this.txtUnit55);
            this.grpBindEach.Controls.Add(this.txtUnit54);
            this.grpBindEach.Controls.Add(this.txtUnit53);
            this.grpBindEach.Controls.Add(this.txtUnit52);
            this.grpBindEach.Controls.Add(this.txtUnit51);
            this.grpBindEach.Controls.Add(this.lblUnit70);
            this.grpBindEach.Controls.Add(this.lblUnit69);
            this.grpBindEach.Controls.Add(this.lblUnit68);
            this.grpBindEach.Controls.Add(this.lblUnit67);
            this.grpBindEach.Controls.Add(this.lblUnit66);
            this.grpBindEach.Controls.Add(this.lblUnit65);
            this.grpBindEach.Controls.Add(this.lblUnit64);
            this.grpBindEach.Controls.Add(this.lblUnit63);
            this.grpBindEach.Controls.Add(this.lblUnit62);
            this.grpBindEach.Controls.Add(this.lblUnit61);
            this.grpBindEach.Controls.Add(this.txtUnit50);
            this.grpBindEach.Controls.Add(this.txtUnit49);
            this.grpBindEach.Controls.Add(this.txtUnit48);
            this.grpBindEach.Controls.Add(this.txtUnit47);
            this.grpBindEach.Controls.Add(this.txtUnit46);
            this.grpBindEach.Controls.Add(this.txtUnit45);
            this.grpBindEach.Controls.Add(this.txtUnit44);
            this.grpBindEach.Controls.Add(this.txtUnit43);
            this.grpBindEach.Controls.Add(this.txtUnit42);
            this.grpBindEach.Controls.Add(this.txtUnit41);
            this.grpBindEach.Controls.Add(this.lblUnit60);
            this.grpBindEach.Controls.Add(this.lblUnit59);
            this.grpBindEach.Controls.Add(this.lblUnit58);
            this.grpBindEach.Controls.Add(this.lblUnit57);
            this.grpBindEach.Controls.Add(this.lblUnit56);
            this.grpBindEach.Controls.Add(this.lblUnit55);
            this.grpBindEach.Controls.Add(this.lblUnit54);
            this.grpBindEach.Controls.Add(this.lblUnit53);
            this.grpBindEach.Controls.Add(this.lblUnit52);
            this.grpBindEach.Controls.Add(this.lblUnit51);
            this.grpBindEach.Controls.Add(this.txtUnit40);
            this.grpBindEach.Controls.Add(this.txtUnit39);
            this.grpBindEach.Controls.Add(this.txtUnit38);
            this.grpBindEach.Controls.Add(this.txtUnit37);
            this.grpBindEach.Controls.Add(this.txtUnit36);
            this.grpBindEach.Controls.Add(this.txtUnit35);
            this.grpBindEach.Controls.Add(this.txtUnit34);
            this.grpBindEach.Controls.Add(this.txtUnit33);
            this.grpBindEach.Controls.Add(this.txtUnit32);
            this.grpBindEach.Controls.Add(this.txtUnit31);
            this.grpBindEach.Controls.Add(this.lblUnit50);
            this.grpBindEach.Controls.Add(this.lblUnit49);
            this.grpBindEach.Controls.Add(this.lblUnit48);
            this.grpBindEach.Controls.Add(this.lblUnit47);
            this.grpBindEach.Controls.Add(this.lblUnit46);
            this.grpBindEach.Controls.Add(this.lblUnit45);
            this.grpBindEach.Controls.Add(this.lblUnit44);
            this.grpBindEach.Controls.Add(this.lblUnit43);
            this.grpBindEach.Controls.Add(this.lblUnit42);
            this.grpBindEach.Controls.Add(this.lblUnit41);
            this.grpBindEach.Controls.Add(this.txtUnit30);
            this.grpBindEach.Controls.Add(this.txtUnit29);
            this.grpBindEach.Controls.Add(this.txtUnit28);
            this.grpBindEach.Controls.Add(this.txtUnit27);
            this.grpBindEach.Controls.Add(this.txtUnit26);
            this.grpBindEach.Controls.Add(this.txtUnit25);
            this.grpBindEach.Controls.Add(this.txtUnit24);
            this.grpBindEach.Controls.Add(this.txtUnit23);
            this.grpBindEach.Controls.Add(this.txtUnit22);
            this.grpBindEach.Controls.Add(this.txtUnit21);
            this.grpBindEach.Controls.Add(this.lblUnit40);
            this.grpBindEach.Controls.Add(this.lblUnit39);
            this.grpBindEach.Controls.Add(this.lblUnit38);
            this.grpBindEach.Controls.Add(this.lblUnit37);
            this.grpBindEach.Controls.Add(this.lblUnit36);
            this.grpBindEach.Controls.Add(this.lblUnit35);
            this.grpBindEach.Controls.Add(this.lblUnit34);
            this.grpBindEach.Controls.Add(this.lblUnit33);
            this.grpBindEach.Controls.Add(this.lblUnit32);
            this.grpBindEach.Controls.Add(this.lblUnit31);
            this.grpBindEach.Controls.Add(this.txtUnit20);
            this.grpBindEach.Controls.Add(this.txtUnit19);
            this.grpBindEach.Controls.Add(this.txtUnit18);
            this.grpBindEach.Controls.Add(this.txtUnit17);
            this.grpBindEach.Controls.Add(this.txtUnit16);
            this.grpBindEach.Controls.Add(this.txtUnit15);
            this.grpBindEach.Controls.Add(this.txtUnit14);
            this.grpBindEach.Controls.Add(this.txtUnit13);
            this.grpBindEach.Controls.Add(this.txtUnit12);
            this.grpBindEach.Controls.Add(this.txtUnit11);
            this.grpBindEach.Controls.Add(this.lblUnit30);
            this.grpBindEach.Controls.Add(this.lblUnit29);
            this.grpBindEach.Controls.Add(this.lblUnit28);
            this.grpBindEach.Controls.Add(this.lblUnit27);
            this.grpBindEach.Controls.Add(this.lblUnit26);
            this.grpBindEach.Controls.Add(this.lblUnit25);
            this.grpBindEach.Controls.Add(this.lblUnit24);
            this.grpBindEach.Controls.Add(this.lblUnit23);
            this.grpBindEach.Controls.Add(this.lblUnit22);
            this.grpBindEach.Controls.Add(this.lblUnit21);
            this.grpBindEach.Controls.Add(this.txtUnit10);
            this.grpBindEach.Controls.Add(this.txtUnit09);
            this.grpBindEach.Controls.Add(this.txtUnit08);
            this.grpBindEach.Controls.Add(this.txtUnit07);
            this.grpBindEach.Controls.Add(this.txtUnit06);
            this.grpBindEach.Controls.Add(this.txtUnit05);
            this.grpBindEach.Controls.Add(this.txtUnit04);
            this.grpBindEach.Controls.Add(this.txtUnit03);
            this.grpBindEach.Controls.Add(this.txtUnit02);
            this.grpBindEach.Controls.Add(this.txtUnit01);
            this.grpBindEach.Controls.Add(this.lblUnit20);
            this.grpBindEach.Controls.Add(this.lblUnit19);
            this.grpBindEach.Controls.Add(this.lblUnit18);
            this.grpBindEach.Controls.Add(this.lblUnit17);
            this.grpBindEach.Controls.Add(this.lblUnit16);
            this.grpBindEach.Controls.Add(this.lblUnit15);
            this.grpBindEach.Controls.Add(this.lblUnit14);
            this.grpBindEach.Controls.Add(this.lblUnit13);
            this.grpBindEach.Controls.Add(this.lblUnit12);
            this.grpBindEach.Controls.Add(this.lblUnit11);
            this.grpBindEach.Controls.Add(this.lblUnit10);
            this.grpBindEach.Controls.Add(this.lblUnit09);
            this.grpBindEach.Controls.Add(this.lblUnit08);
            this.grpBindEach.Controls.Add(this.lblUnit07);
            this.grpBindEach.Controls.Add(this.lblUnit06);
        }

        #endregion
    }
}
