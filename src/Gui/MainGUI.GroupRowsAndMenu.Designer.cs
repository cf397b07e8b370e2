using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
namespace RFModem.Gui
{
    public partial class MainGUI
    {
        private void InitializeComponentPart5()
        {
            // 
            // cmbNumRange15
            // 
            this.cmbNumRange15.Location = new System.Drawing.Point(280, 187);
            this.cmbNumRange15.Name = "cmbNumRange15";
            this.cmbNumRange15.Size = new System.Drawing.Size(91, 26);
            this.cmbNumRange15.TabIndex = 35;
            this.cmbNumRange15.SelectedIndexChanged += new System.EventHandler(this.cmbNumRange15_SelectedIndexChanged);
            // 
            // txtModemID14
            // 
            this.txtModemID14.Location = new System.Drawing.Point(216, 160);
            this.txtModemID14.MaxLength = 2;
            this.txtModemID14.Name = "txtModemID14";
            this.txtModemID14.Size = new System.Drawing.Size(58, 25);
            this.txtModemID14.TabIndex = 32;
            // 
            // cmbNumRange14
            // 
            this.cmbNumRange14.DropDownHeight = 200;
            this.cmbNumRange14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNumRange14.FormattingEnabled = true;
            this.cmbNumRange14.IntegralHeight = false;
            this.cmbNumRange14.Location = new System.Drawing.Point(280, 161);
            this.cmbNumRange14.Name = "cmbNumRange14";
            this.cmbNumRange14.Size = new System.Drawing.Size(91, 26);
            this.cmbNumRange14.TabIndex = 33;
            this.cmbNumRange14.SelectedIndexChanged += new System.EventHandler(this.cmbNumRange14_SelectedIndexChanged);
            // 
            // lblGroup
            // 
            this.lblGroup.Location = new System.Drawing.Point(28, 25);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(70, 17);
            this.lblGroup.TabIndex = 0;
            this.lblGroup.Text = "グループ数：";
            this.lblGroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbGroup
            // 
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.DropDownWidth = 121;
            this.cmbGroup.FormattingEnabled = true;
            this.cmbGroup.Items.AddRange(new object[] {
            "なし",
            "2グループ(64台ずつ)",
            "4グループ(32台ずつ)",
            "7グループ(16台ずつ)",
            "13グループ(8台ずつ)",
            "25グループ(4台ずつ)"});
            this.cmbGroup.Location = new System.Drawing.Point(102, 22);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(158, 26);
            this.cmbGroup.TabIndex = 1;
            this.cmbGroup.SelectedIndexChanged += new System.EventHandler(this.cmbGroup_SelectedIndexChanged);
            // 
            // lblNumRange1
            // 
            this.lblNumRange1.AutoSize = true;
            this.lblNumRange1.Location = new System.Drawing.Point(85, 57);
            this.lblNumRange1.Name = "lblNumRange1";
            this.lblNumRange1.Size = new System.Drawing.Size(80, 18);
            this.lblNumRange1.TabIndex = 3;
            this.lblNumRange1.Text = "端末機器番号";
            // 
            // txtModemID9
            // 
            this.txtModemID9.Location = new System.Drawing.Point(24, 295);
            this.txtModemID9.MaxLength = 2;
            this.txtModemID9.Name = "txtModemID9";
            this.txtModemID9.Size = new System.Drawing.Size(58, 25);
            this.txtModemID9.TabIndex = 20;
            // 
            // lblNumRange2
            // 
            this.lblNumRange2.AutoSize = true;
            this.lblNumRange2.Location = new System.Drawing.Point(278, 57);
            this.lblNumRange2.Name = "lblNumRange2";
            this.lblNumRange2.Size = new System.Drawing.Size(80, 18);
            this.lblNumRange2.TabIndex = 23;
            this.lblNumRange2.Text = "端末機器番号";
            // 
            // txtModemID8
            // 
            this.txtModemID8.Location = new System.Drawing.Point(24, 268);
            this.txtModemID8.MaxLength = 2;
            this.txtModemID8.Name = "txtModemID8";
            this.txtModemID8.Size = new System.Drawing.Size(58, 25);
            this.txtModemID8.TabIndex = 18;
            // 
            // lblModemID1
            // 
            this.lblModemID1.AutoSize = true;
            this.lblModemID1.Location = new System.Drawing.Point(21, 57);
            this.lblModemID1.Name = "lblModemID1";
            this.lblModemID1.Size = new System.Drawing.Size(46, 18);
            this.lblModemID1.TabIndex = 2;
            this.lblModemID1.Text = "無線ID";
            // 
            // txtModemID7
            // 
            this.txtModemID7.Location = new System.Drawing.Point(24, 241);
            this.txtModemID7.MaxLength = 2;
            this.txtModemID7.Name = "txtModemID7";
            this.txtModemID7.Size = new System.Drawing.Size(58, 25);
            this.txtModemID7.TabIndex = 16;
            // 
            // lblModemID2
            // 
            this.lblModemID2.AutoSize = true;
            this.lblModemID2.Location = new System.Drawing.Point(213, 57);
            this.lblModemID2.Name = "lblModemID2";
            this.lblModemID2.Size = new System.Drawing.Size(46, 18);
            this.lblModemID2.TabIndex = 22;
            this.lblModemID2.Text = "無線ID";
            // 
            // txtModemID6
            // 
            this.txtModemID6.Location = new System.Drawing.Point(24, 214);
            this.txtModemID6.MaxLength = 2;
            this.txtModemID6.Name = "txtModemID6";
            this.txtModemID6.Size = new System.Drawing.Size(58, 25);
            this.txtModemID6.TabIndex = 14;
            // 
            // txtModemID3
            // 
            this.txtModemID3.Location = new System.Drawing.Point(24, 134);
            this.txtModemID3.MaxLength = 2;
            this.txtModemID3.Name = "txtModemID3";
            this.txtModemID3.Size = new System.Drawing.Size(58, 25);
            this.txtModemID3.TabIndex = 8;
            // 
            // txtModemID5
            // 
            this.txtModemID5.Location = new System.Drawing.Point(24, 187);
            this.txtModemID5.MaxLength = 2;
            this.txtModemID5.Name = "txtModemID5";
            this.txtModemID5.Size = new System.Drawing.Size(58, 25);
            this.txtModemID5.TabIndex = 12;
            // 
            // txtModemID2
            // 
            this.txtModemID2.Location = new System.Drawing.Point(24, 107);
            this.txtModemID2.MaxLength = 2;
            this.txtModemID2.Name = "txtModemID2";
            this.txtModemID2.Size = new System.Drawing.Size(58, 25);
            this.txtModemID2.TabIndex = 6;
            // 
            // txtModemID13
            // 
            this.txtModemID13.Location = new System.Drawing.Point(216, 134);
            this.txtModemID13.MaxLength = 2;
            this.txtModemID13.Name = "txtModemID13";
            this.txtModemID13.Size = new System.Drawing.Size(58, 25);
            this.txtModemID13.TabIndex = 30;
            // 
            // txtModemID12
            // 
            this.txtModemID12.Location = new System.Drawing.Point(216, 107);
            this.txtModemID12.MaxLength = 2;
            this.txtModemID12.Name = "txtModemID12";
            this.txtModemID12.Size = new System.Drawing.Size(58, 25);
            this.txtModemID12.TabIndex = 28;
            // 
            // txtModemID4
            // 
            this.txtModemID4.Location = new System.Drawing.Point(24, 161);
            this.txtModemID4.MaxLength = 2;
            this.txtModemID4.Name = "txtModemID4";
            this.txtModemID4.Size = new System.Drawing.Size(58, 25);
            this.txtModemID4.TabIndex = 10;
            // 
            // txtModemID1
            // 
            this.txtModemID1.Location = new System.Drawing.Point(24, 80);
            this.txtModemID1.MaxLength = 2;
            this.txtModemID1.Name = "txtModemID1";
            this.txtModemID1.Size = new System.Drawing.Size(58, 25);
            this.txtModemID1.TabIndex = 4;
            // 
            // cmbNumRange12
            // 
            this.cmbNumRange12.DropDownHeight = 200;
            this.cmbNumRange12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNumRange12.FormattingEnabled = true;
            this.cmbNumRange12.IntegralHeight = false;
            this.cmbNumRange12.Location = new System.Drawing.Point(280, 107);
            this.cmbNumRange12.Name = "cmbNumRange12";
            this.cmbNumRange12.Size = new System.Drawing.Size(91, 26);
            this.cmbNumRange12.TabIndex = 29;
            this.cmbNumRange12.SelectedIndexChanged += new System.EventHandler(this.cmbNumRange12_SelectedIndexChanged);
            // 
            // txtModemID11
            // 
            this.txtModemID11.Location = new System.Drawing.Point(216, 80);
            this.txtModemID11.MaxLength = 2;
            this.txtModemID11.Name = "txtModemID11";
            this.txtModemID11.Size = new System.Drawing.Size(58, 25);
            this.txtModemID11.TabIndex = 26;
            // 
            // cmbNumRange3
            // 
            this.cmbNumRange3.DropDownHeight = 200;
            this.cmbNumRange3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNumRange3.FormattingEnabled = true;
            this.cmbNumRange3.IntegralHeight = false;
            this.cmbNumRange3.Location = new System.Drawing.Point(88, 134);
            this.cmbNumRange3.Name = "cmbNumRange3";
            this.cmbNumRange3.Size = new System.Drawing.Size(99, 26);
            this.cmbNumRange3.TabIndex = 9;
            this.cmbNumRange3.SelectedIndexChanged += new System.EventHandler(this.cmbNumRange3_SelectedIndexChanged);
            // 
            // cmbNumRange1
            // 
            this.cmbNumRange1.DropDownHeight = 200;
            this.cmbNumRange1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNumRange1.FormattingEnabled = true;
            this.cmbNumRange1.IntegralHeight = false;
            this.cmbNumRange1.Location = new System.Drawing.Point(88, 80);
            this.cmbNumRange1.Name = "cmbNumRange1";
            this.cmbNumRange1.Size = new System.Drawing.Size(99, 26);
            this.cmbNumRange1.TabIndex = 5;
            this.cmbNumRange1.SelectedIndexChanged += new System.EventHandler(this.cmbNumRange1_SelectedIndexChanged);
            // 
            // cmbNumRange9
            // 
            this.cmbNumRange9.DropDownHeight = 200;
            this.cmbNumRange9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNumRange9.FormattingEnabled = true;
            this.cmbNumRange9.IntegralHeight = false;
            this.cmbNumRange9.Location = new System.Drawing.Point(88, 295);
            this.cmbNumRange9.Name = "cmbNumRange9";
            this.cmbNumRange9.Size = new System.Drawing.Size(99, 26);
            this.cmbNumRange9.TabIndex = 21;
            this.cmbNumRange9.SelectedIndexChanged += new System.EventHandler(this.cmbNumRange9_SelectedIndexChanged);
            // 
            // txtModemID10
            // 
            this.txtModemID10.Location = new System.Drawing.Point(24, 322);
            this.txtModemID10.MaxLength = 2;
            this.txtModemID10.Name = "txtModemID10";
            this.txtModemID10.Size = new System.Drawing.Size(58, 25);
            this.txtModemID10.TabIndex = 24;
            // 
            // cmbNumRange8
            // 
            this.cmbNumRange8.DropDownHeight = 200;
            this.cmbNumRange8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNumRange8.FormattingEnabled = true;
            this.cmbNumRange8.IntegralHeight = false;
            this.cmbNumRange8.Location = new System.Drawing.Point(88, 268);
            this.cmbNumRange8.Name = "cmbNumRange8";
            this.cmbNumRange8.Size = new System.Drawing.Size(99, 26);
            this.cmbNumRange8.TabIndex = 19;
            this.cmbNumRange8.SelectedIndexChanged += new System.EventHandler(this.cmbNumRange8_SelectedIndexChanged);
            // 
            // cmbNumRange2
            // 
            this.cmbNumRange2.DropDownHeight = 200;
            this.cmbNumRange2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNumRange2.FormattingEnabled = true;
            this.cmbNumRange2.IntegralHeight = false;
            this.cmbNumRange2.Location = new System.Drawing.Point(88, 107);
            this.cmbNumRange2.Name = "cmbNumRange2";
            this.cmbNumRange2.Size = new System.Drawing.Size(99, 26);
            this.cmbNumRange2.TabIndex = 7;
            this.cmbNumRange2.SelectedIndexChanged += new System.EventHandler(this.cmbNumRange2_SelectedIndexChanged);
            // 
            // cmbNumRange7
            // 
            this.cmbNumRange7.DropDownHeight = 200;
            this.cmbNumRange7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNumRange7.FormattingEnabled = true;
            this.cmbNumRange7.IntegralHeight = false;
            this.cmbNumRange7.Location = new System.Drawing.Point(88, 241);
            this.cmbNumRange7.Name = "cmbNumRange7";
            this.cmbNumRange7.Size = new System.Drawing.Size(99, 26);
            this.cmbNumRange7.TabIndex = 17;
            this.cmbNumRange7.SelectedIndexChanged += new System.EventHandler(this.cmbNumRange7_SelectedIndexChanged);
            // 
            // cmbNumRange10
            // 
            this.cmbNumRange10.DropDownHeight = 200;
            this.cmbNumRange10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNumRange10.FormattingEnabled = true;
            this.cmbNumRange10.IntegralHeight = false;
            this.cmbNumRange10.Location = new System.Drawing.Point(88, 322);
            this.cmbNumRange10.Name = "cmbNumRange10";
            this.cmbNumRange10.Size = new System.Drawing.Size(99, 26);
            this.cmbNumRange10.TabIndex = 25;
            this.cmbNumRange10.SelectedIndexChanged += new System.EventHandler(this.cmbNumRange10_SelectedIndexChanged);
            // 
            // cmbNumRange6
            // 
            this.cmbNumRange6.DropDownHeight = 200;
            this.cmbNumRange6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNumRange6.FormattingEnabled = true;
            this.cmbNumRange6.IntegralHeight = false;
            this.cmbNumRange6.Location = new System.Drawing.Point(88, 213);
            this.cmbNumRange6.Name = "cmbNumRange6";
            this.cmbNumRange6.Size = new System.Drawing.Size(99, 26);
            this.cmbNumRange6.TabIndex = 15;
            this.cmbNumRange6.SelectedIndexChanged += new System.EventHandler(this.cmbNumRange6_SelectedIndexChanged);
            // 
            // cmbNumRange4
            // 
            this.cmbNumRange4.DropDownHeight = 200;
            this.cmbNumRange4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNumRange4.FormattingEnabled = true;
            this.cmbNumRange4.IntegralHeight = false;
            this.cmbNumRange4.Location = new System.Drawing.Point(88, 161);
            this.cmbNumRange4.Name = "cmbNumRange4";
            this.cmbNumRange4.Size = new System.Drawing.Size(99, 26);
            this.cmbNumRange4.TabIndex = 11;
            this.cmbNumRange4.SelectedIndexChanged += new System.EventHandler(this.cmbNumRange4_SelectedIndexChanged);
            // 
            // cmbNumRange5
            // 
            this.cmbNumRange5.DropDownHeight = 200;
            this.cmbNumRange5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNumRange5.FormattingEnabled = true;
            this.cmbNumRange5.IntegralHeight = false;
            this.cmbNumRange5.Location = new System.Drawing.Point(88, 187);
            this.cmbNumRange5.Name = "cmbNumRange5";
            this.cmbNumRange5.Size = new System.Drawing.Size(99, 26);
            this.cmbNumRange5.TabIndex = 13;
            this.cmbNumRange5.SelectedIndexChanged += new System.EventHandler(this.cmbNumRange5_SelectedIndexChanged);
            // 
            // cmbNumRange13
            // 
            this.cmbNumRange13.DropDownHeight = 200;
            this.cmbNumRange13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNumRange13.FormattingEnabled = true;
            this.cmbNumRange13.IntegralHeight = false;
            this.cmbNumRange13.Location = new System.Drawing.Point(280, 134);
            this.cmbNumRange13.Name = "cmbNumRange13";
            this.cmbNumRange13.Size = new System.Drawing.Size(91, 26);
            this.cmbNumRange13.TabIndex = 31;
            this.cmbNumRange13.SelectedIndexChanged += new System.EventHandler(this.cmbNumRange13_SelectedIndexChanged);
            // 
            // cmbNumRange11
            // 
            this.cmbNumRange11.DropDownHeight = 200;
            this.cmbNumRange11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNumRange11.FormattingEnabled = true;
            this.cmbNumRange11.IntegralHeight = false;
            this.cmbNumRange11.Location = new System.Drawing.Point(280, 80);
            this.cmbNumRange11.Name = "cmbNumRange11";
            this.cmbNumRange11.Size = new System.Drawing.Size(91, 26);
            this.cmbNumRange11.TabIndex = 27;
            this.cmbNumRange11.SelectedIndexChanged += new System.EventHandler(this.cmbNumRange11_SelectedIndexChanged);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "exeファイル(*.exe)|*.exe|すべてのファイル(*.*)|*.*";
            this.openFileDialog1.Title = "ファイルを選択";
            // 
            // btnConnect
            // 
            this.btnConnect.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnConnect.Location = new System.Drawing.Point(585, 34);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(91, 26);
            this.btnConnect.TabIndex = 3;
            this.btnConnect.Text = "接続";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Visible = false;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // btnConnectRead
            // 
            this.btnConnectRead.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnConnectRead.Location = new System.Drawing.Point(585, 62);
            this.btnConnectRead.Name = "btnConnectRead";
            this.btnConnectRead.Size = new System.Drawing.Size(91, 25);
            this.btnConnectRead.TabIndex = 4;
            this.btnConnectRead.Text = "接続・読込";
            this.btnConnectRead.UseVisualStyleBackColor = true;
            this.btnConnectRead.Visible = false;
            this.btnConnectRead.Click += new System.EventHandler(this.btnConnectRead_Click);
            // 
            // txtStateSetting
            // 
            this.txtStateSetting.BackColor = System.Drawing.Color.Pink;
            this.txtStateSetting.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtStateSetting.Location = new System.Drawing.Point(204, 35);
            this.txtStateSetting.Name = "txtStateSetting";
            this.txtStateSetting.ReadOnly = true;
            this.txtStateSetting.Size = new System.Drawing.Size(125, 25);
            this.txtStateSetting.TabIndex = 2;
            this.txtStateSetting.TabStop = false;
            this.txtStateSetting.Text = "未接続";
            this.txtStateSetting.Visible = false;
            // 
            // btnAbout
            // 
            this.btnAbout.Enabled = false;
            this.btnAbout.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAbout.Location = new System.Drawing.Point(19, 519);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(115, 42);
            this.btnAbout.TabIndex = 7;
            this.btnAbout.Text = "本ｿﾌﾄについて";
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.Visible = false;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(21, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(164, 18);
            this.label2.TabIndex = 12;
            this.label2.Text = "設定対象：　無線化ユニット";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // txtSoftwareName
            // 
            this.txtSoftwareName.BackColor = System.Drawing.Color.White;
            this.txtSoftwareName.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSoftwareName.Location = new System.Drawing.Point(335, 35);
            this.txtSoftwareName.Name = "txtSoftwareName";
            this.txtSoftwareName.ReadOnly = true;
            this.txtSoftwareName.Size = new System.Drawing.Size(244, 25);
            this.txtSoftwareName.TabIndex = 12;
            this.txtSoftwareName.TabStop = false;
            this.txtSoftwareName.Text = "未接続";
            this.txtSoftwareName.Visible = false;
            // 
            // btnFactoryShipment
            // 
            this.btnFactoryShipment.Enabled = false;
            this.btnFactoryShipment.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnFactoryShipment.Location = new System.Drawing.Point(240, 519);
            this.btnFactoryShipment.Name = "btnFactoryShipment";
            this.btnFactoryShipment.Size = new System.Drawing.Size(129, 42);
            this.btnFactoryShipment.TabIndex = 10;
            this.btnFactoryShipment.Text = "工場出荷設定";
            this.btnFactoryShipment.UseVisualStyleBackColor = true;
            this.btnFactoryShipment.Click += new System.EventHandler(this.btnFactoryShipment_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルFToolStripMenuItem,
            this.接続ToolStripMenuItem,
            this.Help_MenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(688, 24);
            this.menuStrip1.TabIndex = 13;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ファイルFToolStripMenuItem
            // 
            this.ファイルFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SetFileOpen_MenuItem,
            this.SetFileSave_MenuItem,
            this.toolStripSeparator1,
            this.SettingToolExit_MenuItem});
            this.ファイルFToolStripMenuItem.Name = "ファイルFToolStripMenuItem";
            this.ファイルFToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Alt)));
            this.ファイルFToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.ファイルFToolStripMenuItem.Text = "  ファイル";
            // 
            // SetFileOpen_MenuItem
            // 
            this.SetFileOpen_MenuItem.Name = "SetFileOpen_MenuItem";
            this.SetFileOpen_MenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Alt)));
            this.SetFileOpen_MenuItem.Size = new System.Drawing.Size(234, 22);
            this.SetFileOpen_MenuItem.Text = "設定ファイルを開く(O)";
            this.SetFileOpen_MenuItem.Click += new System.EventHandler(this.SetFileOpen_MenuItem_Click);
            // 
            // SetFileSave_MenuItem
            // 
            this.SetFileSave_MenuItem.Name = "SetFileSave_MenuItem";
            this.SetFileSave_MenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt)));
            this.SetFileSave_MenuItem.Size = new System.Drawing.Size(234, 22);
            this.SetFileSave_MenuItem.Text = "設定ファイルを保存する(S)";
            this.SetFileSave_MenuItem.Click += new System.EventHandler(this.SetFileSave_MenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(231, 6);
            // 
            // SettingToolExit_MenuItem
            // 
            this.SettingToolExit_MenuItem.Name = "SettingToolExit_MenuItem";
            this.SettingToolExit_MenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Alt)));
            this.SettingToolExit_MenuItem.Size = new System.Drawing.Size(234, 22);
            this.SettingToolExit_MenuItem.Text = "設定ツールを閉じる(X)";
            this.SettingToolExit_MenuItem.Click += new System.EventHandler(this.SettingToolExit_MenuItem_Click);
            // 
            // 接続ToolStripMenuItem
            // 
            this.接続ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Revert_MenuItem,
            this.toolStripSeparator3,
            this.Connect_MenuItem,
            this.ConnectRead_MenuItem,
            this.toolStripSeparator2,
            this.Set_MenuItem,
            this.FactoryShipmentSet_MenuItem});
            this.接続ToolStripMenuItem.Name = "接続ToolStripMenuItem";
            this.接続ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Alt)));
            this.接続ToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.接続ToolStripMenuItem.Text = " 編集";
            // 
            // Revert_MenuItem
            // 
            this.Revert_MenuItem.Name = "Revert_MenuItem";
            this.Revert_MenuItem.Size = new System.Drawing.Size(206, 22);
            this.Revert_MenuItem.Text = "元に戻す(B)";
            this.Revert_MenuItem.Click += new System.EventHandler(this.Revert_MenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(203, 6);
            // 
            // Connect_MenuItem
            // 
            this.Connect_MenuItem.Name = "Connect_MenuItem";
            this.Connect_MenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Alt)));
            this.Connect_MenuItem.Size = new System.Drawing.Size(206, 22);
            this.Connect_MenuItem.Text = "接続(C)";
            this.Connect_MenuItem.Click += new System.EventHandler(this.Connect_MenuItem_Click);
            // 
            // ConnectRead_MenuItem
            // 
            this.ConnectRead_MenuItem.Name = "ConnectRead_MenuItem";
            this.ConnectRead_MenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Alt)));
            this.ConnectRead_MenuItem.Size = new System.Drawing.Size(206, 22);
            this.ConnectRead_MenuItem.Text = "接続・読込(R)";
            this.ConnectRead_MenuItem.Click += new System.EventHandler(this.ConnectRead_MenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(203, 6);
            // 
            // Set_MenuItem
            // 
            this.Set_MenuItem.Name = "Set_MenuItem";
            this.Set_MenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Y | System.Windows.Forms.Keys.Alt)));
            this.Set_MenuItem.Size = new System.Drawing.Size(206, 22);
            this.Set_MenuItem.Text = "設定(Y)";
            this.Set_MenuItem.Click += new System.EventHandler(this.Set_MenuItem_Click);
            // 
            // FactoryShipmentSet_MenuItem
            // 
            this.FactoryShipmentSet_MenuItem.Name = "FactoryShipmentSet_MenuItem";
            this.FactoryShipmentSet_MenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.W | System.Windows.Forms.Keys.Alt)));
            this.FactoryShipmentSet_MenuItem.Size = new System.Drawing.Size(206, 22);
            this.FactoryShipmentSet_MenuItem.Text = "工場出荷設定(W)";
            this.FactoryShipmentSet_MenuItem.Click += new System.EventHandler(this.FactoryShipmentSet_MenuItem_Click);
            // 
            // Help_MenuItem
            // 
            this.Help_MenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Version_MenuItem});
            this.Help_MenuItem.Name = "Help_MenuItem";
            this.Help_MenuItem.Size = new System.Drawing.Size(51, 20);
            this.Help_MenuItem.Text = " ヘルプ";
            // 
            // Version_MenuItem
            // 
            this.Version_MenuItem.Name = "Version_MenuItem";
            this.Version_MenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Alt)));
            this.Version_MenuItem.Size = new System.Drawing.Size(196, 22);
            this.Version_MenuItem.Text = "バージョン情報(A)";
            this.Version_MenuItem.Click += new System.EventHandler(this.Version_MenuItem_Click);
            // 
            // openFileDialog2
            // 
            this.openFileDialog2.FileName = "config.xml";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileName = "config.xml";
            // 
            // MainGUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(688, 572);
            this.Controls.Add(this.btnFactoryShipment);
            this.Controls.Add(this.txtSoftwareName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnAbout);
            this.Controls.Add(this.txtStateSetting);
            this.Controls.Add(this.btnConnectRead);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.tabConfig);            
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnReturnSetting);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.btnSelectFile);
            this.Controls.Add(this.txtSelectFile);
            this.Controls.Add(this.cmbSetTarget);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);

            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "MainGUI";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RS485無線化ユニット設定ツール";
            this.Load += new System.EventHandler(this.MainGUI_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainGUI_KeyUp);

            this.tabConfig.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.grpNodeSetting.ResumeLayout(false);
            this.grpNodeSetting.PerformLayout();
            this.grpAESSecure.ResumeLayout(false);
            this.grpAESSecure.PerformLayout();
            this.grpAESType.ResumeLayout(false);
            this.grpAESType.PerformLayout();
            this.grpAESKey.ResumeLayout(false);
            this.grpAESKey.PerformLayout();
            this.grpSecure.ResumeLayout(false);
            this.grpSecure.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.grpCheckCode.ResumeLayout(false);
            this.grpCheckCode.PerformLayout();
            this.grpSendAddr.ResumeLayout(false);
            this.grpSendAddr.PerformLayout();
            this.grpPacket.ResumeLayout(false);
            this.grpPacket.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.grpBindEach.ResumeLayout(false);
            this.grpBindEach.PerformLayout();
            this.grpBindGroup.ResumeLayout(false);
            this.grpBindGroup.PerformLayout();

            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
