/*
 * Sets the position, size and font of the group box, the numbered unit boxes and their labels, and
 * wires two event handlers.
 */
using System.Drawing;
using System.Windows.Forms;

namespace RFModem.Gui
{
	public partial class MainGUI : Form
	{
		private void InitializeComponentPart3()
		{
			this.grpBindEach.Controls.Add(this.lblUnit05);
			this.grpBindEach.Controls.Add(this.lblUnit04);
			this.grpBindEach.Controls.Add(this.lblUnit03);
			this.grpBindEach.Controls.Add(this.lblUnitModem);
			this.grpBindEach.Controls.Add(this.lblUnit02);
			this.grpBindEach.Controls.Add(this.lblUnit01);
			this.grpBindEach.Location = new System.Drawing.Point(20, 45);
			this.grpBindEach.Name = "grpBindEach";
			this.grpBindEach.Size = new System.Drawing.Size(606, 357);
			this.grpBindEach.TabIndex = 34;
			this.grpBindEach.TabStop = false;
			// 
			// lblRfModemID
			// 
			this.lblRfModemID.BackColor = System.Drawing.SystemColors.Window;
			this.lblRfModemID.Location = new System.Drawing.Point(128, 19);
			this.lblRfModemID.Name = "lblRfModemID";
			this.lblRfModemID.Size = new System.Drawing.Size(94, 17);
			this.lblRfModemID.TabIndex = 103;
			this.lblRfModemID.Text = "無線ID";
			this.lblRfModemID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBox1
			// 
			this.textBox1.BackColor = System.Drawing.Color.White;
			this.textBox1.Enabled = false;
			this.textBox1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBox1.ForeColor = System.Drawing.Color.Black;
			this.textBox1.Location = new System.Drawing.Point(121, 15);
			this.textBox1.MaxLength = 2;
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(110, 25);
			this.textBox1.TabIndex = 102;
			this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
			// 
			// btnEachAllClear
			// 
			this.btnEachAllClear.Location = new System.Drawing.Point(500, 322);
			this.btnEachAllClear.Name = "btnEachAllClear";
			this.btnEachAllClear.Size = new System.Drawing.Size(80, 24);
			this.btnEachAllClear.TabIndex = 101;
			this.btnEachAllClear.Text = "クリア";
			this.btnEachAllClear.UseVisualStyleBackColor = true;
			this.btnEachAllClear.Click += new System.EventHandler(this.btnEachAllClear_Click);
			// 
			// txtUnit90
			// 
			this.txtUnit90.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit90.Location = new System.Drawing.Point(500, 290);
			this.txtUnit90.MaxLength = 2;
			this.txtUnit90.Name = "txtUnit90";
			this.txtUnit90.Size = new System.Drawing.Size(24, 25);
			this.txtUnit90.TabIndex = 90;
			this.txtUnit90.Text = "90";
			// 
			// txtUnit89
			// 
			this.txtUnit89.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit89.Location = new System.Drawing.Point(500, 264);
			this.txtUnit89.MaxLength = 2;
			this.txtUnit89.Name = "txtUnit89";
			this.txtUnit89.Size = new System.Drawing.Size(24, 25);
			this.txtUnit89.TabIndex = 89;
			this.txtUnit89.Text = "89";
			// 
			// txtUnit88
			// 
			this.txtUnit88.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit88.Location = new System.Drawing.Point(500, 238);
			this.txtUnit88.MaxLength = 2;
			this.txtUnit88.Name = "txtUnit88";
			this.txtUnit88.Size = new System.Drawing.Size(24, 25);
			this.txtUnit88.TabIndex = 88;
			this.txtUnit88.Text = "88";
			// 
			// txtUnit87
			// 
			this.txtUnit87.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit87.Location = new System.Drawing.Point(500, 212);
			this.txtUnit87.MaxLength = 2;
			this.txtUnit87.Name = "txtUnit87";
			this.txtUnit87.Size = new System.Drawing.Size(24, 25);
			this.txtUnit87.TabIndex = 87;
			this.txtUnit87.Text = "87";
			// 
			// txtUnit86
			// 
			this.txtUnit86.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit86.Location = new System.Drawing.Point(500, 186);
			this.txtUnit86.MaxLength = 2;
			this.txtUnit86.Name = "txtUnit86";
			this.txtUnit86.Size = new System.Drawing.Size(24, 25);
			this.txtUnit86.TabIndex = 86;
			this.txtUnit86.Text = "86";
			// 
			// txtUnit85
			// 
			this.txtUnit85.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit85.Location = new System.Drawing.Point(500, 160);
			this.txtUnit85.MaxLength = 2;
			this.txtUnit85.Name = "txtUnit85";
			this.txtUnit85.Size = new System.Drawing.Size(24, 25);
			this.txtUnit85.TabIndex = 85;
			this.txtUnit85.Text = "85";
			// 
			// txtUnit84
			// 
			this.txtUnit84.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit84.Location = new System.Drawing.Point(500, 134);
			this.txtUnit84.MaxLength = 2;
			this.txtUnit84.Name = "txtUnit84";
			this.txtUnit84.Size = new System.Drawing.Size(24, 25);
			this.txtUnit84.TabIndex = 84;
			this.txtUnit84.Text = "84";
			// 
			// txtUnit83
			// 
			this.txtUnit83.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit83.Location = new System.Drawing.Point(500, 108);
			this.txtUnit83.MaxLength = 2;
			this.txtUnit83.Name = "txtUnit83";
			this.txtUnit83.Size = new System.Drawing.Size(24, 25);
			this.txtUnit83.TabIndex = 83;
			this.txtUnit83.Text = "83";
			// 
			// txtUnit82
			// 
			this.txtUnit82.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit82.Location = new System.Drawing.Point(500, 82);
			this.txtUnit82.MaxLength = 2;
			this.txtUnit82.Name = "txtUnit82";
			this.txtUnit82.Size = new System.Drawing.Size(24, 25);
			this.txtUnit82.TabIndex = 82;
			this.txtUnit82.Text = "82";
			// 
			// txtUnit81
			// 
			this.txtUnit81.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit81.Location = new System.Drawing.Point(500, 56);
			this.txtUnit81.MaxLength = 2;
			this.txtUnit81.Name = "txtUnit81";
			this.txtUnit81.Size = new System.Drawing.Size(24, 25);
			this.txtUnit81.TabIndex = 81;
			this.txtUnit81.Text = "81";
			// 
			// txtUnit99
			// 
			this.txtUnit99.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit99.Location = new System.Drawing.Point(556, 264);
			this.txtUnit99.MaxLength = 2;
			this.txtUnit99.Name = "txtUnit99";
			this.txtUnit99.Size = new System.Drawing.Size(24, 25);
			this.txtUnit99.TabIndex = 99;
			this.txtUnit99.Text = "99";
			// 
			// txtUnit98
			// 
			this.txtUnit98.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit98.Location = new System.Drawing.Point(556, 238);
			this.txtUnit98.MaxLength = 2;
			this.txtUnit98.Name = "txtUnit98";
			this.txtUnit98.Size = new System.Drawing.Size(24, 25);
			this.txtUnit98.TabIndex = 98;
			this.txtUnit98.Text = "98";
			// 
			// txtUnit97
			// 
			this.txtUnit97.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit97.Location = new System.Drawing.Point(556, 212);
			this.txtUnit97.MaxLength = 2;
			this.txtUnit97.Name = "txtUnit97";
			this.txtUnit97.Size = new System.Drawing.Size(24, 25);
			this.txtUnit97.TabIndex = 97;
			this.txtUnit97.Text = "97";
			// 
			// txtUnit96
			// 
			this.txtUnit96.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit96.Location = new System.Drawing.Point(556, 186);
			this.txtUnit96.MaxLength = 2;
			this.txtUnit96.Name = "txtUnit96";
			this.txtUnit96.Size = new System.Drawing.Size(24, 25);
			this.txtUnit96.TabIndex = 96;
			this.txtUnit96.Text = "96";
			// 
			// txtUnit95
			// 
			this.txtUnit95.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit95.Location = new System.Drawing.Point(556, 160);
			this.txtUnit95.MaxLength = 2;
			this.txtUnit95.Name = "txtUnit95";
			this.txtUnit95.Size = new System.Drawing.Size(24, 25);
			this.txtUnit95.TabIndex = 95;
			this.txtUnit95.Text = "95";
			// 
			// txtUnit94
			// 
			this.txtUnit94.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit94.Location = new System.Drawing.Point(556, 134);
			this.txtUnit94.MaxLength = 2;
			this.txtUnit94.Name = "txtUnit94";
			this.txtUnit94.Size = new System.Drawing.Size(24, 25);
			this.txtUnit94.TabIndex = 94;
			this.txtUnit94.Text = "94";
			// 
			// txtUnit93
			// 
			this.txtUnit93.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit93.Location = new System.Drawing.Point(556, 108);
			this.txtUnit93.MaxLength = 2;
			this.txtUnit93.Name = "txtUnit93";
			this.txtUnit93.Size = new System.Drawing.Size(24, 25);
			this.txtUnit93.TabIndex = 93;
			this.txtUnit93.Text = "93";
			// 
			// txtUnit92
			// 
			this.txtUnit92.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit92.Location = new System.Drawing.Point(556, 82);
			this.txtUnit92.MaxLength = 2;
			this.txtUnit92.Name = "txtUnit92";
			this.txtUnit92.Size = new System.Drawing.Size(24, 25);
			this.txtUnit92.TabIndex = 92;
			this.txtUnit92.Text = "92";
			// 
			// txtUnit91
			// 
			this.txtUnit91.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit91.Location = new System.Drawing.Point(556, 56);
			this.txtUnit91.MaxLength = 2;
			this.txtUnit91.Name = "txtUnit91";
			this.txtUnit91.Size = new System.Drawing.Size(24, 25);
			this.txtUnit91.TabIndex = 91;
			this.txtUnit91.Text = "91";
			// 
			// lblUnit99
			// 
			this.lblUnit99.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit99.Location = new System.Drawing.Point(525, 263);
			this.lblUnit99.Name = "lblUnit99";
			this.lblUnit99.Size = new System.Drawing.Size(37, 27);
			this.lblUnit99.TabIndex = 100;
			this.lblUnit99.Text = "99：";
			this.lblUnit99.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit98
			// 
			this.lblUnit98.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit98.Location = new System.Drawing.Point(525, 237);
			this.lblUnit98.Name = "lblUnit98";
			this.lblUnit98.Size = new System.Drawing.Size(37, 27);
			this.lblUnit98.TabIndex = 100;
			this.lblUnit98.Text = "98：";
			this.lblUnit98.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit97
			// 
			this.lblUnit97.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit97.Location = new System.Drawing.Point(525, 211);
			this.lblUnit97.Name = "lblUnit97";
			this.lblUnit97.Size = new System.Drawing.Size(37, 27);
			this.lblUnit97.TabIndex = 100;
			this.lblUnit97.Text = "97：";
			this.lblUnit97.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit96
			// 
			this.lblUnit96.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit96.Location = new System.Drawing.Point(525, 185);
			this.lblUnit96.Name = "lblUnit96";
			this.lblUnit96.Size = new System.Drawing.Size(37, 27);
			this.lblUnit96.TabIndex = 100;
			this.lblUnit96.Text = "96：";
			this.lblUnit96.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit95
			// 
			this.lblUnit95.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit95.Location = new System.Drawing.Point(525, 159);
			this.lblUnit95.Name = "lblUnit95";
			this.lblUnit95.Size = new System.Drawing.Size(37, 27);
			this.lblUnit95.TabIndex = 100;
			this.lblUnit95.Text = "95：";
			this.lblUnit95.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit94
			// 
			this.lblUnit94.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit94.Location = new System.Drawing.Point(525, 133);
			this.lblUnit94.Name = "lblUnit94";
			this.lblUnit94.Size = new System.Drawing.Size(37, 27);
			this.lblUnit94.TabIndex = 100;
			this.lblUnit94.Text = "94：";
			this.lblUnit94.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit93
			// 
			this.lblUnit93.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit93.Location = new System.Drawing.Point(525, 107);
			this.lblUnit93.Name = "lblUnit93";
			this.lblUnit93.Size = new System.Drawing.Size(37, 27);
			this.lblUnit93.TabIndex = 100;
			this.lblUnit93.Text = "93：";
			this.lblUnit93.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit92
			// 
			this.lblUnit92.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit92.Location = new System.Drawing.Point(525, 81);
			this.lblUnit92.Name = "lblUnit92";
			this.lblUnit92.Size = new System.Drawing.Size(37, 27);
			this.lblUnit92.TabIndex = 100;
			this.lblUnit92.Text = "92：";
			this.lblUnit92.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit91
			// 
			this.lblUnit91.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit91.Location = new System.Drawing.Point(523, 56);
			this.lblUnit91.Name = "lblUnit91";
			this.lblUnit91.Size = new System.Drawing.Size(39, 27);
			this.lblUnit91.TabIndex = 100;
			this.lblUnit91.Text = "91：";
			this.lblUnit91.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtUnit80
			// 
			this.txtUnit80.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit80.Location = new System.Drawing.Point(440, 290);
			this.txtUnit80.MaxLength = 2;
			this.txtUnit80.Name = "txtUnit80";
			this.txtUnit80.Size = new System.Drawing.Size(24, 25);
			this.txtUnit80.TabIndex = 80;
			this.txtUnit80.Text = "80";
			// 
			// txtUnit79
			// 
			this.txtUnit79.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit79.Location = new System.Drawing.Point(440, 264);
			this.txtUnit79.MaxLength = 2;
			this.txtUnit79.Name = "txtUnit79";
			this.txtUnit79.Size = new System.Drawing.Size(24, 25);
			this.txtUnit79.TabIndex = 79;
			this.txtUnit79.Text = "79";
			// 
			// txtUnit78
			// 
			this.txtUnit78.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit78.Location = new System.Drawing.Point(440, 238);
			this.txtUnit78.MaxLength = 2;
			this.txtUnit78.Name = "txtUnit78";
			this.txtUnit78.Size = new System.Drawing.Size(24, 25);
			this.txtUnit78.TabIndex = 78;
			this.txtUnit78.Text = "78";
			// 
			// txtUnit77
			// 
			this.txtUnit77.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit77.Location = new System.Drawing.Point(440, 212);
			this.txtUnit77.MaxLength = 2;
			this.txtUnit77.Name = "txtUnit77";
			this.txtUnit77.Size = new System.Drawing.Size(24, 25);
			this.txtUnit77.TabIndex = 77;
			this.txtUnit77.Text = "77";
			// 
			// txtUnit76
			// 
			this.txtUnit76.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit76.Location = new System.Drawing.Point(440, 186);
			this.txtUnit76.MaxLength = 2;
			this.txtUnit76.Name = "txtUnit76";
			this.txtUnit76.Size = new System.Drawing.Size(24, 25);
			this.txtUnit76.TabIndex = 76;
			this.txtUnit76.Text = "76";
			// 
			// txtUnit75
			// 
			this.txtUnit75.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit75.Location = new System.Drawing.Point(440, 160);
			this.txtUnit75.MaxLength = 2;
			this.txtUnit75.Name = "txtUnit75";
			this.txtUnit75.Size = new System.Drawing.Size(24, 25);
			this.txtUnit75.TabIndex = 75;
			this.txtUnit75.Text = "75";
			// 
			// txtUnit74
			// 
			this.txtUnit74.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit74.Location = new System.Drawing.Point(440, 134);
			this.txtUnit74.MaxLength = 2;
			this.txtUnit74.Name = "txtUnit74";
			this.txtUnit74.Size = new System.Drawing.Size(24, 25);
			this.txtUnit74.TabIndex = 74;
			this.txtUnit74.Text = "74";
			// 
			// txtUnit73
			// 
			this.txtUnit73.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit73.Location = new System.Drawing.Point(440, 108);
			this.txtUnit73.MaxLength = 2;
			this.txtUnit73.Name = "txtUnit73";
			this.txtUnit73.Size = new System.Drawing.Size(24, 25);
			this.txtUnit73.TabIndex = 73;
			this.txtUnit73.Text = "73";
			// 
			// txtUnit72
			// 
			this.txtUnit72.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit72.Location = new System.Drawing.Point(440, 82);
			this.txtUnit72.MaxLength = 2;
			this.txtUnit72.Name = "txtUnit72";
			this.txtUnit72.Size = new System.Drawing.Size(24, 25);
			this.txtUnit72.TabIndex = 72;
			this.txtUnit72.Text = "72";
			// 
			// txtUnit71
			// 
			this.txtUnit71.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit71.Location = new System.Drawing.Point(440, 56);
			this.txtUnit71.MaxLength = 2;
			this.txtUnit71.Name = "txtUnit71";
			this.txtUnit71.Size = new System.Drawing.Size(24, 25);
			this.txtUnit71.TabIndex = 71;
			this.txtUnit71.Text = "71";
			// 
			// lblUnit90
			// 
			this.lblUnit90.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit90.Location = new System.Drawing.Point(459, 290);
			this.lblUnit90.Name = "lblUnit90";
			this.lblUnit90.Size = new System.Drawing.Size(45, 27);
			this.lblUnit90.TabIndex = 100;
			this.lblUnit90.Text = "90：";
			this.lblUnit90.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit89
			// 
			this.lblUnit89.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit89.Location = new System.Drawing.Point(459, 264);
			this.lblUnit89.Name = "lblUnit89";
			this.lblUnit89.Size = new System.Drawing.Size(45, 27);
			this.lblUnit89.TabIndex = 100;
			this.lblUnit89.Text = "89：";
			this.lblUnit89.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit88
			// 
			this.lblUnit88.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit88.Location = new System.Drawing.Point(459, 238);
			this.lblUnit88.Name = "lblUnit88";
			this.lblUnit88.Size = new System.Drawing.Size(45, 27);
			this.lblUnit88.TabIndex = 100;
			this.lblUnit88.Text = "88：";
			this.lblUnit88.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit87
			// 
			this.lblUnit87.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit87.Location = new System.Drawing.Point(459, 212);
			this.lblUnit87.Name = "lblUnit87";
			this.lblUnit87.Size = new System.Drawing.Size(45, 27);
			this.lblUnit87.TabIndex = 100;
			this.lblUnit87.Text = "87：";
			this.lblUnit87.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit86
			// 
			this.lblUnit86.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit86.Location = new System.Drawing.Point(459, 186);
			this.lblUnit86.Name = "lblUnit86";
			this.lblUnit86.Size = new System.Drawing.Size(45, 27);
			this.lblUnit86.TabIndex = 100;
			this.lblUnit86.Text = "86：";
			this.lblUnit86.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit85
			// 
			this.lblUnit85.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit85.Location = new System.Drawing.Point(459, 160);
			this.lblUnit85.Name = "lblUnit85";
			this.lblUnit85.Size = new System.Drawing.Size(45, 27);
			this.lblUnit85.TabIndex = 100;
			this.lblUnit85.Text = "85：";
			this.lblUnit85.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit84
			// 
			this.lblUnit84.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit84.Location = new System.Drawing.Point(459, 134);
			this.lblUnit84.Name = "lblUnit84";
			this.lblUnit84.Size = new System.Drawing.Size(45, 27);
			this.lblUnit84.TabIndex = 100;
			this.lblUnit84.Text = "84：";
			this.lblUnit84.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit83
			// 
			this.lblUnit83.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit83.Location = new System.Drawing.Point(459, 108);
			this.lblUnit83.Name = "lblUnit83";
			this.lblUnit83.Size = new System.Drawing.Size(45, 27);
			this.lblUnit83.TabIndex = 100;
			this.lblUnit83.Text = "83：";
			this.lblUnit83.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit82
			// 
			this.lblUnit82.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit82.Location = new System.Drawing.Point(459, 82);
			this.lblUnit82.Name = "lblUnit82";
			this.lblUnit82.Size = new System.Drawing.Size(45, 27);
			this.lblUnit82.TabIndex = 100;
			this.lblUnit82.Text = "82：";
			this.lblUnit82.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit81
			// 
			this.lblUnit81.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit81.Location = new System.Drawing.Point(457, 56);
			this.lblUnit81.Name = "lblUnit81";
			this.lblUnit81.Size = new System.Drawing.Size(47, 27);
			this.lblUnit81.TabIndex = 100;
			this.lblUnit81.Text = "81：";
			this.lblUnit81.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtUnit70
			// 
			this.txtUnit70.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit70.Location = new System.Drawing.Point(382, 290);
			this.txtUnit70.MaxLength = 2;
			this.txtUnit70.Name = "txtUnit70";
			this.txtUnit70.Size = new System.Drawing.Size(24, 25);
			this.txtUnit70.TabIndex = 70;
			this.txtUnit70.Text = "70";
			// 
			// txtUnit69
			// 
			this.txtUnit69.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit69.Location = new System.Drawing.Point(382, 264);
			this.txtUnit69.MaxLength = 2;
			this.txtUnit69.Name = "txtUnit69";
			this.txtUnit69.Size = new System.Drawing.Size(24, 25);
			this.txtUnit69.TabIndex = 69;
			this.txtUnit69.Text = "69";
			// 
			// txtUnit68
			// 
			this.txtUnit68.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit68.Location = new System.Drawing.Point(382, 238);
			this.txtUnit68.MaxLength = 2;
			this.txtUnit68.Name = "txtUnit68";
			this.txtUnit68.Size = new System.Drawing.Size(24, 25);
			this.txtUnit68.TabIndex = 68;
			this.txtUnit68.Text = "68";
			// 
			// txtUnit67
			// 
			this.txtUnit67.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit67.Location = new System.Drawing.Point(382, 212);
			this.txtUnit67.MaxLength = 2;
			this.txtUnit67.Name = "txtUnit67";
			this.txtUnit67.Size = new System.Drawing.Size(24, 25);
			this.txtUnit67.TabIndex = 67;
			this.txtUnit67.Text = "67";
			// 
			// txtUnit66
			// 
			this.txtUnit66.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit66.Location = new System.Drawing.Point(382, 186);
			this.txtUnit66.MaxLength = 2;
			this.txtUnit66.Name = "txtUnit66";
			this.txtUnit66.Size = new System.Drawing.Size(24, 25);
			this.txtUnit66.TabIndex = 66;
			this.txtUnit66.Text = "66";
			// 
			// txtUnit65
			// 
			this.txtUnit65.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit65.Location = new System.Drawing.Point(382, 160);
			this.txtUnit65.MaxLength = 2;
			this.txtUnit65.Name = "txtUnit65";
			this.txtUnit65.Size = new System.Drawing.Size(24, 25);
			this.txtUnit65.TabIndex = 65;
			this.txtUnit65.Text = "65";
			// 
			// txtUnit64
			// 
			this.txtUnit64.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit64.Location = new System.Drawing.Point(382, 134);
			this.txtUnit64.MaxLength = 2;
			this.txtUnit64.Name = "txtUnit64";
			this.txtUnit64.Size = new System.Drawing.Size(24, 25);
			this.txtUnit64.TabIndex = 64;
			this.txtUnit64.Text = "64";
			// 
			// txtUnit63
			// 
			this.txtUnit63.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit63.Location = new System.Drawing.Point(382, 108);
			this.txtUnit63.MaxLength = 2;
			this.txtUnit63.Name = "txtUnit63";
			this.txtUnit63.Size = new System.Drawing.Size(24, 25);
			this.txtUnit63.TabIndex = 63;
			this.txtUnit63.Text = "63";
			// 
			// txtUnit62
			// 
			this.txtUnit62.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit62.Location = new System.Drawing.Point(382, 82);
			this.txtUnit62.MaxLength = 2;
			this.txtUnit62.Name = "txtUnit62";
			this.txtUnit62.Size = new System.Drawing.Size(24, 25);
			this.txtUnit62.TabIndex = 62;
			this.txtUnit62.Text = "62";
			// 
			// txtUnit61
			// 
			this.txtUnit61.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit61.Location = new System.Drawing.Point(382, 56);
			this.txtUnit61.MaxLength = 2;
			this.txtUnit61.Name = "txtUnit61";
			this.txtUnit61.Size = new System.Drawing.Size(24, 25);
			this.txtUnit61.TabIndex = 61;
			this.txtUnit61.Text = "61";
			// 
			// lblUnit80
			// 
			this.lblUnit80.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit80.Location = new System.Drawing.Point(402, 289);
			this.lblUnit80.Name = "lblUnit80";
			this.lblUnit80.Size = new System.Drawing.Size(43, 27);
			this.lblUnit80.TabIndex = 100;
			this.lblUnit80.Text = "80：";
			this.lblUnit80.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit79
			// 
			this.lblUnit79.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit79.Location = new System.Drawing.Point(402, 263);
			this.lblUnit79.Name = "lblUnit79";
			this.lblUnit79.Size = new System.Drawing.Size(43, 27);
			this.lblUnit79.TabIndex = 100;
			this.lblUnit79.Text = "79：";
			this.lblUnit79.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit78
			// 
			this.lblUnit78.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit78.Location = new System.Drawing.Point(402, 237);
			this.lblUnit78.Name = "lblUnit78";
			this.lblUnit78.Size = new System.Drawing.Size(43, 27);
			this.lblUnit78.TabIndex = 100;
			this.lblUnit78.Text = "78：";
			this.lblUnit78.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit77
			// 
			this.lblUnit77.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit77.Location = new System.Drawing.Point(402, 211);
			this.lblUnit77.Name = "lblUnit77";
			this.lblUnit77.Size = new System.Drawing.Size(43, 27);
			this.lblUnit77.TabIndex = 100;
			this.lblUnit77.Text = "77：";
			this.lblUnit77.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit76
			// 
			this.lblUnit76.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit76.Location = new System.Drawing.Point(402, 185);
			this.lblUnit76.Name = "lblUnit76";
			this.lblUnit76.Size = new System.Drawing.Size(43, 27);
			this.lblUnit76.TabIndex = 100;
			this.lblUnit76.Text = "76：";
			this.lblUnit76.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit75
			// 
			this.lblUnit75.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit75.Location = new System.Drawing.Point(402, 159);
			this.lblUnit75.Name = "lblUnit75";
			this.lblUnit75.Size = new System.Drawing.Size(43, 27);
			this.lblUnit75.TabIndex = 100;
			this.lblUnit75.Text = "75：";
			this.lblUnit75.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit74
			// 
			this.lblUnit74.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit74.Location = new System.Drawing.Point(402, 133);
			this.lblUnit74.Name = "lblUnit74";
			this.lblUnit74.Size = new System.Drawing.Size(43, 27);
			this.lblUnit74.TabIndex = 100;
			this.lblUnit74.Text = "74：";
			this.lblUnit74.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit73
			// 
			this.lblUnit73.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit73.Location = new System.Drawing.Point(402, 107);
			this.lblUnit73.Name = "lblUnit73";
			this.lblUnit73.Size = new System.Drawing.Size(43, 27);
			this.lblUnit73.TabIndex = 100;
			this.lblUnit73.Text = "73：";
			this.lblUnit73.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit72
			// 
			this.lblUnit72.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit72.Location = new System.Drawing.Point(402, 81);
			this.lblUnit72.Name = "lblUnit72";
			this.lblUnit72.Size = new System.Drawing.Size(43, 27);
			this.lblUnit72.TabIndex = 100;
			this.lblUnit72.Text = "72：";
			this.lblUnit72.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit71
			// 
			this.lblUnit71.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit71.Location = new System.Drawing.Point(400, 55);
			this.lblUnit71.Name = "lblUnit71";
			this.lblUnit71.Size = new System.Drawing.Size(45, 27);
			this.lblUnit71.TabIndex = 100;
			this.lblUnit71.Text = "71：";
			this.lblUnit71.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtUnit60
			// 
			this.txtUnit60.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit60.Location = new System.Drawing.Point(324, 290);
			this.txtUnit60.MaxLength = 2;
			this.txtUnit60.Name = "txtUnit60";
			this.txtUnit60.Size = new System.Drawing.Size(24, 25);
			this.txtUnit60.TabIndex = 60;
			this.txtUnit60.Text = "60";
			// 
			// txtUnit59
			// 
			this.txtUnit59.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit59.Location = new System.Drawing.Point(324, 264);
			this.txtUnit59.MaxLength = 2;
			this.txtUnit59.Name = "txtUnit59";
			this.txtUnit59.Size = new System.Drawing.Size(24, 25);
			this.txtUnit59.TabIndex = 59;
			this.txtUnit59.Text = "59";
			// 
			// txtUnit58
			// 
			this.txtUnit58.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit58.Location = new System.Drawing.Point(324, 238);
			this.txtUnit58.MaxLength = 2;
			this.txtUnit58.Name = "txtUnit58";
			this.txtUnit58.Size = new System.Drawing.Size(24, 25);
			this.txtUnit58.TabIndex = 58;
			this.txtUnit58.Text = "58";
			// 
			// txtUnit57
			// 
			this.txtUnit57.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit57.Location = new System.Drawing.Point(324, 212);
			this.txtUnit57.MaxLength = 2;
			this.txtUnit57.Name = "txtUnit57";
			this.txtUnit57.Size = new System.Drawing.Size(24, 25);
			this.txtUnit57.TabIndex = 57;
			this.txtUnit57.Text = "57";
			// 
			// txtUnit56
			// 
			this.txtUnit56.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit56.Location = new System.Drawing.Point(324, 186);
			this.txtUnit56.MaxLength = 2;
			this.txtUnit56.Name = "txtUnit56";
			this.txtUnit56.Size = new System.Drawing.Size(24, 25);
			this.txtUnit56.TabIndex = 56;
			this.txtUnit56.Text = "56";
			// 
			// txtUnit55
			// 
			this.txtUnit55.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit55.Location = new System.Drawing.Point(324, 160);
			this.txtUnit55.MaxLength = 2;
			this.txtUnit55.Name = "txtUnit55";
			this.txtUnit55.Size = new System.Drawing.Size(24, 25);
			this.txtUnit55.TabIndex = 55;
			this.txtUnit55.Text = "55";
			// 
			// txtUnit54
			// 
			this.txtUnit54.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit54.Location = new System.Drawing.Point(324, 134);
			this.txtUnit54.MaxLength = 2;
			this.txtUnit54.Name = "txtUnit54";
			this.txtUnit54.Size = new System.Drawing.Size(24, 25);
			this.txtUnit54.TabIndex = 54;
			this.txtUnit54.Text = "54";
			// 
			// txtUnit53
			// 
			this.txtUnit53.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit53.Location = new System.Drawing.Point(324, 108);
			this.txtUnit53.MaxLength = 2;
			this.txtUnit53.Name = "txtUnit53";
			this.txtUnit53.Size = new System.Drawing.Size(24, 25);
			this.txtUnit53.TabIndex = 53;
			this.txtUnit53.Text = "53";
			// 
			// txtUnit52
			// 
			this.txtUnit52.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit52.Location = new System.Drawing.Point(324, 82);
			this.txtUnit52.MaxLength = 2;
			this.txtUnit52.Name = "txtUnit52";
			this.txtUnit52.Size = new System.Drawing.Size(24, 25);
			this.txtUnit52.TabIndex = 52;
			this.txtUnit52.Text = "52";
			// 
			// txtUnit51
			// 
			this.txtUnit51.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit51.Location = new System.Drawing.Point(324, 56);
			this.txtUnit51.MaxLength = 2;
			this.txtUnit51.Name = "txtUnit51";
			this.txtUnit51.Size = new System.Drawing.Size(24, 25);
			this.txtUnit51.TabIndex = 51;
			this.txtUnit51.Text = "51";
			// 
			// lblUnit70
			// 
			this.lblUnit70.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit70.Location = new System.Drawing.Point(347, 290);
			this.lblUnit70.Name = "lblUnit70";
			this.lblUnit70.Size = new System.Drawing.Size(40, 27);
			this.lblUnit70.TabIndex = 100;
			this.lblUnit70.Text = "70：";
			this.lblUnit70.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit69
			// 
			this.lblUnit69.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit69.Location = new System.Drawing.Point(347, 264);
			this.lblUnit69.Name = "lblUnit69";
			this.lblUnit69.Size = new System.Drawing.Size(40, 27);
			this.lblUnit69.TabIndex = 100;
			this.lblUnit69.Text = "69：";
			this.lblUnit69.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit68
			// 
			this.lblUnit68.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit68.Location = new System.Drawing.Point(347, 238);
			this.lblUnit68.Name = "lblUnit68";
			this.lblUnit68.Size = new System.Drawing.Size(40, 27);
			this.lblUnit68.TabIndex = 100;
			this.lblUnit68.Text = "68：";
			this.lblUnit68.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit67
			// 
			this.lblUnit67.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit67.Location = new System.Drawing.Point(347, 212);
			this.lblUnit67.Name = "lblUnit67";
			this.lblUnit67.Size = new System.Drawing.Size(40, 27);
			this.lblUnit67.TabIndex = 100;
			this.lblUnit67.Text = "67：";
			this.lblUnit67.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit66
			// 
			this.lblUnit66.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit66.Location = new System.Drawing.Point(347, 186);
			this.lblUnit66.Name = "lblUnit66";
			this.lblUnit66.Size = new System.Drawing.Size(40, 27);
			this.lblUnit66.TabIndex = 100;
			this.lblUnit66.Text = "66：";
			this.lblUnit66.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit65
			// 
			this.lblUnit65.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit65.Location = new System.Drawing.Point(347, 160);
			this.lblUnit65.Name = "lblUnit65";
			this.lblUnit65.Size = new System.Drawing.Size(40, 27);
			this.lblUnit65.TabIndex = 100;
			this.lblUnit65.Text = "65：";
			this.lblUnit65.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit64
			// 
			this.lblUnit64.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit64.Location = new System.Drawing.Point(347, 134);
			this.lblUnit64.Name = "lblUnit64";
			this.lblUnit64.Size = new System.Drawing.Size(40, 27);
			this.lblUnit64.TabIndex = 100;
			this.lblUnit64.Text = "64：";
			this.lblUnit64.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit63
			// 
			this.lblUnit63.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit63.Location = new System.Drawing.Point(347, 108);
			this.lblUnit63.Name = "lblUnit63";
			this.lblUnit63.Size = new System.Drawing.Size(40, 27);
			this.lblUnit63.TabIndex = 100;
			this.lblUnit63.Text = "63：";
			this.lblUnit63.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit62
			// 
			this.lblUnit62.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit62.Location = new System.Drawing.Point(347, 82);
			this.lblUnit62.Name = "lblUnit62";
			this.lblUnit62.Size = new System.Drawing.Size(40, 27);
			this.lblUnit62.TabIndex = 100;
			this.lblUnit62.Text = "62：";
			this.lblUnit62.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit61
			// 
			this.lblUnit61.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit61.Location = new System.Drawing.Point(345, 56);
			this.lblUnit61.Name = "lblUnit61";
			this.lblUnit61.Size = new System.Drawing.Size(42, 27);
			this.lblUnit61.TabIndex = 100;
			this.lblUnit61.Text = "61：";
			this.lblUnit61.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtUnit50
			// 
			this.txtUnit50.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit50.Location = new System.Drawing.Point(266, 291);
			this.txtUnit50.MaxLength = 2;
			this.txtUnit50.Name = "txtUnit50";
			this.txtUnit50.Size = new System.Drawing.Size(24, 25);
			this.txtUnit50.TabIndex = 50;
			this.txtUnit50.Text = "50";
			// 
			// txtUnit49
			// 
			this.txtUnit49.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit49.Location = new System.Drawing.Point(266, 265);
			this.txtUnit49.MaxLength = 2;
			this.txtUnit49.Name = "txtUnit49";
			this.txtUnit49.Size = new System.Drawing.Size(24, 25);
			this.txtUnit49.TabIndex = 49;
			this.txtUnit49.Text = "49";
			// 
			// txtUnit48
			// 
			this.txtUnit48.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit48.Location = new System.Drawing.Point(266, 239);
			this.txtUnit48.MaxLength = 2;
			this.txtUnit48.Name = "txtUnit48";
			this.txtUnit48.Size = new System.Drawing.Size(24, 25);
			this.txtUnit48.TabIndex = 48;
			this.txtUnit48.Text = "48";
			// 
			// txtUnit47
			// 
			this.txtUnit47.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit47.Location = new System.Drawing.Point(266, 213);
			this.txtUnit47.MaxLength = 2;
			this.txtUnit47.Name = "txtUnit47";
			this.txtUnit47.Size = new System.Drawing.Size(24, 25);
			this.txtUnit47.TabIndex = 47;
			this.txtUnit47.Text = "47";
			// 
			// txtUnit46
			// 
			this.txtUnit46.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit46.Location = new System.Drawing.Point(266, 187);
			this.txtUnit46.MaxLength = 2;
			this.txtUnit46.Name = "txtUnit46";
			this.txtUnit46.Size = new System.Drawing.Size(24, 25);
			this.txtUnit46.TabIndex = 46;
			this.txtUnit46.Text = "46";
			// 
			// txtUnit45
			// 
			this.txtUnit45.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit45.Location = new System.Drawing.Point(266, 161);
			this.txtUnit45.MaxLength = 2;
			this.txtUnit45.Name = "txtUnit45";
			this.txtUnit45.Size = new System.Drawing.Size(24, 25);
			this.txtUnit45.TabIndex = 45;
			this.txtUnit45.Text = "45";
			// 
			// txtUnit44
			// 
			this.txtUnit44.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit44.Location = new System.Drawing.Point(266, 135);
			this.txtUnit44.MaxLength = 2;
			this.txtUnit44.Name = "txtUnit44";
			this.txtUnit44.Size = new System.Drawing.Size(24, 25);
			this.txtUnit44.TabIndex = 44;
			this.txtUnit44.Text = "44";
			// 
			// txtUnit43
			// 
			this.txtUnit43.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit43.Location = new System.Drawing.Point(266, 109);
			this.txtUnit43.MaxLength = 2;
			this.txtUnit43.Name = "txtUnit43";
			this.txtUnit43.Size = new System.Drawing.Size(24, 25);
			this.txtUnit43.TabIndex = 43;
			this.txtUnit43.Text = "43";
			// 
			// txtUnit42
			// 
			this.txtUnit42.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit42.Location = new System.Drawing.Point(266, 83);
			this.txtUnit42.MaxLength = 2;
			this.txtUnit42.Name = "txtUnit42";
			this.txtUnit42.Size = new System.Drawing.Size(24, 25);
			this.txtUnit42.TabIndex = 42;
			this.txtUnit42.Text = "42";
			// 
			// txtUnit41
			// 
			this.txtUnit41.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit41.Location = new System.Drawing.Point(266, 57);
			this.txtUnit41.MaxLength = 2;
			this.txtUnit41.Name = "txtUnit41";
			this.txtUnit41.Size = new System.Drawing.Size(24, 25);
			this.txtUnit41.TabIndex = 41;
			this.txtUnit41.Text = "41";
			// 
			// lblUnit60
			// 
			this.lblUnit60.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit60.Location = new System.Drawing.Point(293, 290);
			this.lblUnit60.Name = "lblUnit60";
			this.lblUnit60.Size = new System.Drawing.Size(35, 27);
			this.lblUnit60.TabIndex = 100;
			this.lblUnit60.Text = "60：";
			this.lblUnit60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit59
			// 
			this.lblUnit59.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit59.Location = new System.Drawing.Point(293, 264);
			this.lblUnit59.Name = "lblUnit59";
			this.lblUnit59.Size = new System.Drawing.Size(35, 27);
			this.lblUnit59.TabIndex = 100;
			this.lblUnit59.Text = "59：";
			this.lblUnit59.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit58
			// 
			this.lblUnit58.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit58.Location = new System.Drawing.Point(293, 238);
			this.lblUnit58.Name = "lblUnit58";
			this.lblUnit58.Size = new System.Drawing.Size(35, 27);
			this.lblUnit58.TabIndex = 100;
			this.lblUnit58.Text = "58：";
			this.lblUnit58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit57
			// 
			this.lblUnit57.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit57.Location = new System.Drawing.Point(293, 212);
			this.lblUnit57.Name = "lblUnit57";
			this.lblUnit57.Size = new System.Drawing.Size(35, 27);
			this.lblUnit57.TabIndex = 100;
			this.lblUnit57.Text = "57：";
			this.lblUnit57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit56
			// 
			this.lblUnit56.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit56.Location = new System.Drawing.Point(293, 186);
			this.lblUnit56.Name = "lblUnit56";
			this.lblUnit56.Size = new System.Drawing.Size(35, 27);
			this.lblUnit56.TabIndex = 100;
			this.lblUnit56.Text = "56：";
			this.lblUnit56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit55
			// 
			this.lblUnit55.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit55.Location = new System.Drawing.Point(293, 160);
			this.lblUnit55.Name = "lblUnit55";
			this.lblUnit55.Size = new System.Drawing.Size(35, 27);
			this.lblUnit55.TabIndex = 100;
			this.lblUnit55.Text = "55：";
			this.lblUnit55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit54
			// 
			this.lblUnit54.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit54.Location = new System.Drawing.Point(293, 134);
			this.lblUnit54.Name = "lblUnit54";
			this.lblUnit54.Size = new System.Drawing.Size(35, 27);
			this.lblUnit54.TabIndex = 100;
			this.lblUnit54.Text = "54：";
			this.lblUnit54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit53
			// 
			this.lblUnit53.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit53.Location = new System.Drawing.Point(293, 108);
			this.lblUnit53.Name = "lblUnit53";
			this.lblUnit53.Size = new System.Drawing.Size(35, 27);
			this.lblUnit53.TabIndex = 100;
			this.lblUnit53.Text = "53：";
			this.lblUnit53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit52
			// 
			this.lblUnit52.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit52.Location = new System.Drawing.Point(293, 82);
			this.lblUnit52.Name = "lblUnit52";
			this.lblUnit52.Size = new System.Drawing.Size(35, 27);
			this.lblUnit52.TabIndex = 100;
			this.lblUnit52.Text = "52：";
			this.lblUnit52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit51
			// 
			this.lblUnit51.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit51.Location = new System.Drawing.Point(291, 56);
			this.lblUnit51.Name = "lblUnit51";
			this.lblUnit51.Size = new System.Drawing.Size(37, 27);
			this.lblUnit51.TabIndex = 100;
			this.lblUnit51.Text = "51：";
			this.lblUnit51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtUnit40
			// 
			this.txtUnit40.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit40.Location = new System.Drawing.Point(207, 291);
			this.txtUnit40.MaxLength = 2;
			this.txtUnit40.Name = "txtUnit40";
			this.txtUnit40.Size = new System.Drawing.Size(24, 25);
			this.txtUnit40.TabIndex = 40;
			this.txtUnit40.Text = "40";
			// 
			// txtUnit39
			// 
			this.txtUnit39.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit39.Location = new System.Drawing.Point(207, 265);
			this.txtUnit39.MaxLength = 2;
			this.txtUnit39.Name = "txtUnit39";
			this.txtUnit39.Size = new System.Drawing.Size(24, 25);
			this.txtUnit39.TabIndex = 39;
			this.txtUnit39.Text = "39";
			// 
			// txtUnit38
			// 
			this.txtUnit38.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit38.Location = new System.Drawing.Point(207, 239);
			this.txtUnit38.MaxLength = 2;
			this.txtUnit38.Name = "txtUnit38";
			this.txtUnit38.Size = new System.Drawing.Size(24, 25);
			this.txtUnit38.TabIndex = 38;
			this.txtUnit38.Text = "38";
			// 
			// txtUnit37
			// 
			this.txtUnit37.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit37.Location = new System.Drawing.Point(207, 213);
			this.txtUnit37.MaxLength = 2;
			this.txtUnit37.Name = "txtUnit37";
			this.txtUnit37.Size = new System.Drawing.Size(24, 25);
			this.txtUnit37.TabIndex = 37;
			this.txtUnit37.Text = "37";
			// 
			// txtUnit36
			// 
			this.txtUnit36.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtUnit36.Location = new System.Drawing.Point(207, 187);
			this.txtUnit36.MaxLength = 2;
			this.txtUnit36.Name = "txtUnit36";
			this.txtUnit36.Size = new System.Drawing.Size(24, 25);
			this.txtUnit36.TabIndex = 36;
			this.txtUnit36.Text = "36";
		}
	}
}
