/*
 * Validates twenty-one numeric unit text boxes and starts the form's two main operations: reading
 * settings from a connected modem, and writing settings either to the modem or into a settings
 * file. Each unit handler passes its box to m_check with a digit set and a per-box code, then
 * colours the box by whether it still holds its default number. ConnectRead and Setting copy
 * screen values into m_app's configuration objects before calling m_app. When m_app reports
 * Pendding, they lock the same nine controls while a background worker runs, and completion goes
 * to the callbacks they pass in. Setting first validates the screen through a separate
 * ApplicationConfig and only then overwrites m_setting, the settings XML and the target.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using RfModem.Domain;
using RfModem.Domain.Common;
using RfModem.Domain.App;
using Binding = RfModem.Domain.Common.Binding;

namespace RFModem.Gui {
	public partial class MainGUI : Form {
		/// <summary>
		/// 単位 79のﾃｷｽﾄﾎﾞｯｸｽの入力を検査します。
		/// </summary>
		private void txtUnit79_ModifiedChanged(object sender, EventArgs e) {
			TextBox t;
			char[] s;

			// sender is cast with as, so a sender that is not a TextBox skips the check, but the
			// colour update below still runs on txtUnit79 itself.
			t = sender as TextBox;
			if (t != null) {
				// Only the ten ASCII digits are passed as the allowed character set, and each of
				// these handlers rebuilds the same set on every call.
				s = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };

				// Both the form field and the sender are passed. The last argument runs from 142
				// for unit 79 up to 162 for unit 99, so unit n passes n + 63; for example, 85 + 63
				// = 148.
				m_check.checkTextBox(this.txtUnit79, t, s, 142);
			}
			// Each box's default text equals its unit number, so PaleGreen marks a box the user
			// changed and White marks one holding its default. The comparison is ordinal, so "079"
			// or " 79" counts as changed.
			if (this.txtUnit79.Text != "79") {
				this.txtUnit79.BackColor = Color.PaleGreen;
			} else {
				this.txtUnit79.BackColor = Color.White;
			}
		}
		/// <summary>
		/// 単位 80のﾃｷｽﾄﾎﾞｯｸｽの入力を検査します。
		/// </summary>
		private void txtUnit80_ModifiedChanged(object sender, EventArgs e) {
			TextBox t;
			char[] s;

			t = sender as TextBox;
			if (t != null) {
				s = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };

				// Same pattern as unit 79: 80 + 63 = 143, and "80" is the default compared below.
				m_check.checkTextBox(this.txtUnit80, t, s, 143);
			}
			if (this.txtUnit80.Text != "80") {
				this.txtUnit80.BackColor = Color.PaleGreen;
			} else {
				this.txtUnit80.BackColor = Color.White;
			}
		}
		/// <summary>
		/// 単位 81のﾃｷｽﾄﾎﾞｯｸｽの入力を検査します。
		/// </summary>
		private void txtUnit81_ModifiedChanged(object sender, EventArgs e) {
			TextBox t;
			char[] s;

			t = sender as TextBox;
			if (t != null) {
				s = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };

				m_check.checkTextBox(this.txtUnit81, t, s, 144);
			}
			if (this.txtUnit81.Text != "81") {
				this.txtUnit81.BackColor = Color.PaleGreen;
			} else {
				this.txtUnit81.BackColor = Color.White;
			}
		}
		/// <summary>
		/// 単位 82のﾃｷｽﾄﾎﾞｯｸｽの入力を検査します。
		/// </summary>
		private void txtUnit82_ModifiedChanged(object sender, EventArgs e) {
			TextBox t;
			char[] s;

			t = sender as TextBox;
			if (t != null) {
				s = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };

				m_check.checkTextBox(this.txtUnit82, t, s, 145);
			}
			if (this.txtUnit82.Text != "82") {
				this.txtUnit82.BackColor = Color.PaleGreen;
			} else {
				this.txtUnit82.BackColor = Color.White;
			}
		}
		/// <summary>
		/// 単位 83のﾃｷｽﾄﾎﾞｯｸｽの入力を検査します。
		/// </summary>
		private void txtUnit83_ModifiedChanged(object sender, EventArgs e) {
			TextBox t;
			char[] s;

			t = sender as TextBox;
			if (t != null) {
				s = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };

				m_check.checkTextBox(this.txtUnit83, t, s, 146);
			}
			if (this.txtUnit83.Text != "83") {
				this.txtUnit83.BackColor = Color.PaleGreen;
			} else {
				this.txtUnit83.BackColor = Color.White;
			}
		}
		/// <summary>
		/// 単位 84のﾃｷｽﾄﾎﾞｯｸｽの入力を検査します。
		/// </summary>
		private void txtUnit84_ModifiedChanged(object sender, EventArgs e) {
			TextBox t;
			char[] s;

			t = sender as TextBox;
			if (t != null) {
				s = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };

				m_check.checkTextBox(this.txtUnit84, t, s, 147);
			}
			if (this.txtUnit84.Text != "84") {
				this.txtUnit84.BackColor = Color.PaleGreen;
			} else {
				this.txtUnit84.BackColor = Color.White;
			}
		}
		/// <summary>
		/// 単位 85のﾃｷｽﾄﾎﾞｯｸｽの入力を検査します。
		/// </summary>
		private void txtUnit85_ModifiedChanged(object sender, EventArgs e) {
			TextBox t;
			char[] s;

			t = sender as TextBox;
			if (t != null) {
				s = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };

				m_check.checkTextBox(this.txtUnit85, t, s, 148);
			}
			if (this.txtUnit85.Text != "85") {
				this.txtUnit85.BackColor = Color.PaleGreen;
			} else {
				this.txtUnit85.BackColor = Color.White;
			}
		}
		/// <summary>
		/// 単位 86のﾃｷｽﾄﾎﾞｯｸｽの入力を検査します。
		/// </summary>
		private void txtUnit86_ModifiedChanged(object sender, EventArgs e) {
			TextBox t;
			char[] s;

			t = sender as TextBox;
			if (t != null) {
				s = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };

				m_check.checkTextBox(this.txtUnit86, t, s, 149);
			}
			if (this.txtUnit86.Text != "86") {
				this.txtUnit86.BackColor = Color.PaleGreen;
			} else {
				this.txtUnit86.BackColor = Color.White;
			}
		}
		/// <summary>
		/// 単位 87のﾃｷｽﾄﾎﾞｯｸｽの入力を検査します。
		/// </summary>
		private void txtUnit87_ModifiedChanged(object sender, EventArgs e) {
			TextBox t;
			char[] s;

			t = sender as TextBox;
			if (t != null) {
				s = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };

				m_check.checkTextBox(this.txtUnit87, t, s, 150);
			}
			if (this.txtUnit87.Text != "87") {
				this.txtUnit87.BackColor = Color.PaleGreen;
			} else {
				this.txtUnit87.BackColor = Color.White;
			}
		}
		/// <summary>
		/// 単位 88のﾃｷｽﾄﾎﾞｯｸｽの入力を検査します。
		/// </summary>
		private void txtUnit88_ModifiedChanged(object sender, EventArgs e) {
			TextBox t;
			char[] s;

			t = sender as TextBox;
			if (t != null) {
				s = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };

				m_check.checkTextBox(this.txtUnit88, t, s, 151);
			}
			if (this.txtUnit88.Text != "88") {
				this.txtUnit88.BackColor = Color.PaleGreen;
			} else {
				this.txtUnit88.BackColor = Color.White;
			}
		}
		/// <summary>
		/// 単位 89のﾃｷｽﾄﾎﾞｯｸｽの入力を検査します。
		/// </summary>
		private void txtUnit89_ModifiedChanged(object sender, EventArgs e) {
			TextBox t;
			char[] s;

			t = sender as TextBox;
			if (t != null) {
				s = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };

				m_check.checkTextBox(this.txtUnit89, t, s, 152);
			}
			if (this.txtUnit89.Text != "89") {
				this.txtUnit89.BackColor = Color.PaleGreen;
			} else {
				this.txtUnit89.BackColor = Color.White;
			}
		}
		/// <summary>
		/// 単位 90のﾃｷｽﾄﾎﾞｯｸｽの入力を検査します。
		/// </summary>
		private void txtUnit90_ModifiedChanged(object sender, EventArgs e) {
			TextBox t;
			char[] s;

			t = sender as TextBox;
			if (t != null) {
				s = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };

				m_check.checkTextBox(this.txtUnit90, t, s, 153);
			}
			if (this.txtUnit90.Text != "90") {
				this.txtUnit90.BackColor = Color.PaleGreen;
			} else {
				this.txtUnit90.BackColor = Color.White;
			}
		}
		/// <summary>
		/// 単位 91のﾃｷｽﾄﾎﾞｯｸｽの入力を検査します。
		/// </summary>
		private void txtUnit91_ModifiedChanged(object sender, EventArgs e) {
			TextBox t;
			char[] s;

			t = sender as TextBox;
			if (t != null) {
				s = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };

				m_check.checkTextBox(this.txtUnit91, t, s, 154);
			}
			if (this.txtUnit91.Text != "91") {
				this.txtUnit91.BackColor = Color.PaleGreen;
			} else {
				this.txtUnit91.BackColor = Color.White;
			}
		}
		/// <summary>
		/// 単位 92のﾃｷｽﾄﾎﾞｯｸｽの入力を検査します。
		/// </summary>
		private void txtUnit92_ModifiedChanged(object sender, EventArgs e) {
			TextBox t;
			char[] s;

			t = sender as TextBox;
			if (t != null) {
				s = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };

				m_check.checkTextBox(this.txtUnit92, t, s, 155);
			}
			if (this.txtUnit92.Text != "92") {
				this.txtUnit92.BackColor = Color.PaleGreen;
			} else {
				this.txtUnit92.BackColor = Color.White;
			}
		}
		/// <summary>
		/// 単位 93のﾃｷｽﾄﾎﾞｯｸｽの入力を検査します。
		/// </summary>
		private void txtUnit93_ModifiedChanged(object sender, EventArgs e) {
			TextBox t;
			char[] s;

			t = sender as TextBox;
			if (t != null) {
				s = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };

				m_check.checkTextBox(this.txtUnit93, t, s, 156);
			}
			if (this.txtUnit93.Text != "93") {
				this.txtUnit93.BackColor = Color.PaleGreen;
			} else {
				this.txtUnit93.BackColor = Color.White;
			}
		}
		/// <summary>
		/// 単位 94のﾃｷｽﾄﾎﾞｯｸｽの入力を検査します。
		/// </summary>
		private void txtUnit94_ModifiedChanged(object sender, EventArgs e) {
			TextBox t;
			char[] s;

			t = sender as TextBox;
			if (t != null) {
				s = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };

				m_check.checkTextBox(this.txtUnit94, t, s, 157);
			}
			if (this.txtUnit94.Text != "94") {
				this.txtUnit94.BackColor = Color.PaleGreen;
			} else {
				this.txtUnit94.BackColor = Color.White;
			}
		}
		/// <summary>
		/// 単位 95のﾃｷｽﾄﾎﾞｯｸｽの入力を検査します。
		/// </summary>
		private void txtUnit95_ModifiedChanged(object sender, EventArgs e) {
			TextBox t;
			char[] s;

			t = sender as TextBox;
			if (t != null) {
				s = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };

				m_check.checkTextBox(this.txtUnit95, t, s, 158);
			}
			if (this.txtUnit95.Text != "95") {
				this.txtUnit95.BackColor = Color.PaleGreen;
			} else {
				this.txtUnit95.BackColor = Color.White;
			}
		}
		/// <summary>
		/// 単位 96のﾃｷｽﾄﾎﾞｯｸｽの入力を検査します。
		/// </summary>
		private void txtUnit96_ModifiedChanged(object sender, EventArgs e) {
			TextBox t;
			char[] s;

			t = sender as TextBox;
			if (t != null) {
				s = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };

				m_check.checkTextBox(this.txtUnit96, t, s, 159);
			}
			if (this.txtUnit96.Text != "96") {
				this.txtUnit96.BackColor = Color.PaleGreen;
			} else {
				this.txtUnit96.BackColor = Color.White;
			}
		}
		/// <summary>
		/// 単位 97のﾃｷｽﾄﾎﾞｯｸｽの入力を検査します。
		/// </summary>
		private void txtUnit97_ModifiedChanged(object sender, EventArgs e) {
			TextBox t;
			char[] s;

			t = sender as TextBox;
			if (t != null) {
				s = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };

				m_check.checkTextBox(this.txtUnit97, t, s, 160);
			}
			if (this.txtUnit97.Text != "97") {
				this.txtUnit97.BackColor = Color.PaleGreen;
			} else {
				this.txtUnit97.BackColor = Color.White;
			}
		}
		/// <summary>
		/// 単位 98のﾃｷｽﾄﾎﾞｯｸｽの入力を検査します。
		/// </summary>
		private void txtUnit98_ModifiedChanged(object sender, EventArgs e) {
			TextBox t;
			char[] s;

			t = sender as TextBox;
			if (t != null) {
				s = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };

				m_check.checkTextBox(this.txtUnit98, t, s, 161);
			}
			if (this.txtUnit98.Text != "98") {
				this.txtUnit98.BackColor = Color.PaleGreen;
			} else {
				this.txtUnit98.BackColor = Color.White;
			}
		}
		/// <summary>
		/// 単位 99のﾃｷｽﾄﾎﾞｯｸｽの入力を検査します。
		/// </summary>
		private void txtUnit99_ModifiedChanged(object sender, EventArgs e) {
			TextBox t;
			char[] s;

			t = sender as TextBox;
			if (t != null) {
				s = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };

				// Last of the series: 99 + 63 = 162, with "99" as the default compared below.
				m_check.checkTextBox(this.txtUnit99, t, s, 162);
			}
			if (this.txtUnit99.Text != "99") {
				this.txtUnit99.BackColor = Color.PaleGreen;
			} else {
				this.txtUnit99.BackColor = Color.White;
			}
		}
		/// <summary>
		/// 接続及び読込を行います。
		/// </summary>
		private void ConnectRead() {
			// The communication settings on screen are pushed into m_app before the call, so the
			// connection uses what the user currently sees.
			m_app.CommunicationConfig = getCommunicateConfigConvert();
			// Pendding means the read was started in the background and
			// BgWorkerConnectAndReadCompleted receives the result later. Any other result takes
			// the else branch, which does not disable any controls.
			if (AppResult.Pendding == m_app.ConnectAndRead(new RunWorkerCompletedEventHandler(this.BgWorkerConnectAndReadCompleted))) {
				this.txtStateSetting.Text = m_st.getString(8);	// 設定中
				this.txtStateSetting.BackColor = Color.LightGoldenrodYellow;
				// These nine controls are disabled so that no second connect, write or mode switch
				// can start while the worker runs; Setting disables and restores the same nine.
				this.btnConnect.Enabled = false;
				this.btnConnectRead.Enabled = false;
				this.btnSetting.Enabled = false;
				this.btnFactoryShipment.Enabled = false;
				this.btnReturnSetting.Enabled = false;
				this.cmbSetTarget.Enabled = false;
				this.btnModbusRTU.Enabled = false;
				this.btnModbusASCII.Enabled = false;
				this.btnTransparent.Enabled = false;

				RfModem.Domain.Common.Nodeinfo nodeinfo;
				// This is the node info m_app holds at the moment the read is started, not
				// necessarily what the background read later returns.
				nodeinfo = m_app.NodeinfoConfig;

				// Versions 2.0 through 2.4 and an empty version string get the relabelled parity
				// and data-bit texts. The match is exact, so "2.40" or "2.5" takes the else
				// branch.
				if (nodeinfo.SoftwareVersion == "2.0" ||
					nodeinfo.SoftwareVersion == "2.1" ||
					nodeinfo.SoftwareVersion == "2.2" ||
					nodeinfo.SoftwareVersion == "2.3" ||
					nodeinfo.SoftwareVersion == "2.4" ||
					nodeinfo.SoftwareVersion == "") {
					// Only the text of existing items is replaced, so cmbParity must already hold
					// at least three items and cmbDataBit at least two, or the indexer throws.
					this.cmbParity.Items[0] = m_st.getString(159);
					this.cmbParity.Items[1] = m_st.getString(160);
					this.cmbParity.Items[2] = m_st.getString(161);
					this.cmbDataBit.Items[0] = m_st.getString(157);
					this.cmbDataBit.Items[1] = m_st.getString(158);
				} else {
					// Each combo's current index is assigned back to itself, and the item texts
					// are left as they were.
					this.cmbParity.SelectedIndex = this.cmbParity.SelectedIndex;
					this.cmbDataBit.SelectedIndex = this.cmbDataBit.SelectedIndex;
				}
			} else {
				// The stopped status is shown on grey, and txtSoftwareName gets string 0.
				this.txtStateSetting.Text = m_st.getString(9);	// 停止中
				this.txtStateSetting.BackColor = Color.Gainsboro;
				this.txtSoftwareName.Text = m_st.getString(0);
			}
		}
		/// <summary>
		/// 接続及び読込ﾎﾞﾀﾝをｸﾘｯｸすると呼ばれます。
		/// </summary>
		private void btnConnectRead_Click(object sender, EventArgs e) {
			ConnectRead();
		}
		/// <summary>
		/// 設定を行います。
		/// </summary>
		private void Setting(bool init) {
			string strPath, strBasePath, extension, dirPath, baseName;
			RfModem.Domain.Common.Nodeinfo nodeinfo;
			// ErrCheck supplies checkCodeDigit for the four code boxes below.
			ErrCheck err = new ErrCheck();
			ApplicationConfig setting;
			AppResult ret;
			Binding binding;
			RfModem.Domain.Common.Protocol protocol;
			RfModem.Domain.Common.Communication com;

			// The four start and end code boxes are normalised in place before anything is copied,
			// so both configs filled below read the normalised text.
			txtPStartCode.Text = err.checkCodeDigit(this.txtPStartCode.Text);
			txtPStartCode2nd.Text = err.checkCodeDigit(this.txtPStartCode2nd.Text);
			txtPEndCode.Text = err.checkCodeDigit(this.txtPEndCode.Text);
			txtPEndCode2nd.Text = err.checkCodeDigit(this.txtPEndCode2nd.Text);

			// setting is a scratch copy used only for validation; m_setting is left untouched
			// unless the check passes.
			setting = new ApplicationConfig();
			// 設定画面のﾃﾞｰﾀを設定のﾃﾞｰﾀへ移します。
			saveConfig(setting);

			// The scratch config is bound to the shared m_com, m_node, m_prot and m_select
			// instances before setConfigData. The same two calls are repeated on m_setting after a
			// successful check.
			setting.setConfigInst(m_com, m_node, m_prot, m_select);
			setting.setConfigData();
			nodeinfo = m_app.NodeinfoConfig;
			err.setVersion(nodeinfo.SoftwareVersion);
			// The key boxes are cleared only after saveConfig(setting) has copied the screen, so
			// the copy checked below still holds the typed key. m_setting is filled by
			// saveConfig(m_setting) after the check, so it takes the emptied boxes.
			if (radAESKeyInit.Checked) {
				// AES keyの初期化が選択されているので初期化
				this.txtEncryptionKey01.Text = "";
				this.txtEncryptionKey02.Text = "";
				this.txtEncryptionKey03.Text = "";
				this.txtEncryptionKey04.Text = "";
				this.txtEncryptionKey05.Text = "";
				this.txtEncryptionKey06.Text = "";
				this.txtEncryptionKey07.Text = "";
				this.txtEncryptionKey08.Text = "";
				this.txtEncryptionKey09.Text = "";
				this.txtEncryptionKey10.Text = "";
				this.txtEncryptionKey11.Text = "";
				this.txtEncryptionKey12.Text = "";
				this.txtEncryptionKey13.Text = "";
				this.txtEncryptionKey14.Text = "";
				this.txtEncryptionKey15.Text = "";
				this.txtEncryptionKey16.Text = "";
			}
			// checkConfigData receives true and the result of checkFirmVersion(). When it returns
			// false, nothing is saved or written and this method shows nothing further.
			if (setting.checkConfigData(true, checkFirmVersion())) {
				saveConfig(m_setting);
				
				//SettingXMLファイルの出力
				m_setting.setConfigInst(m_com, m_node, m_prot, m_select);
				m_setting.setConfigData();
				Config conf;
				conf = new Config();
				// The XML is written only when fileCreate returns true; otherwise the save carries
				// on without it.
				if (conf.fileCreate()) {
					conf.saveXML(m_setting);
				}
				
				
				//設定値の保存処理
				if (this.cmbSetTarget.SelectedIndex == 1) {

					//デフォルトファイルの名称取得
					strPath = this.openFileDialog1.FileName;

					// cmbSetTarget index 1 saves into the file last chosen in openFileDialog1, and
					// every other index goes to the device write in the else branch.
					dirPath = null;
					baseName = null;
					extension = null;

					// An empty FileName means no file was chosen, which is reported with string
					// 56.
					if ("" == strPath) {
						MessageBox.Show(m_st.getString(56), m_st.getString(1), MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}

					try {
						dirPath = System.IO.Path.GetDirectoryName(openFileDialog1.FileName) + @"\";
						baseName = System.IO.Path.GetFileNameWithoutExtension(openFileDialog1.FileName);
						extension = System.IO.Path.GetExtension(openFileDialog1.FileName);
					} catch (Exception) {
						MessageBox.Show(m_st.getString(59), m_st.getString(1), MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}

					//デフォルトファイル自身の上書き保存を防止
					strBasePath = dirPath + baseName;

					// A file ending in .tmp would be its own temporary copy, because strBasePath +
					// ".tmp" equals strPath, so it is refused. The comparison is case-sensitive,
					// so ".TMP" passes.
					if (".tmp" == extension ) {
						MessageBox.Show(m_st.getString(56), m_st.getString(1), MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}

					try {
						// The existing file is first copied to the temporary name, replacing any
						// earlier leftover, and Store then writes into that copy. If the source
						// file is missing or locked, the copy throws and the save stops with
						// string 56.
						File.Copy(strPath, strBasePath + ".tmp", true);
					} catch (Exception) {
						MessageBox.Show(m_st.getString(56), m_st.getString(1), MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}

					//デフォルトファイルへ保存
					com = getCommunicateConfigConvert();
					// The screen is converted into fresh config objects that replace m_app's
					// current ones, so the stored file reflects the screen rather than the last
					// read.
					nodeinfo = getNodeinfoConfigConvert();
					protocol = getProtocolConfigConvert();

					m_app.CommunicationConfig = com;
					m_app.NodeinfoConfig = nodeinfo;
					m_app.ProtocolConfig = protocol;

					// 保存する
					ret = m_app.Store(strBasePath + ".tmp");

					if (AppResult.Success == ret) {
						//バックアップ保存
						try {
							// Backup errors are swallowed. If copying to .bak or deleting the
							// original fails, the copy below still replaces strPath because it
							// passes true for overwrite.
							File.Copy(strPath, strBasePath + ".bak", true);
							File.Delete(strPath);
						} catch (Exception) { ;}
						//Tempで保存したファイルをデフォルトファイルに保存
						try {
							// Only this step reports failure. If it throws after the backup step
							// deleted strPath, the saved data remains in the .tmp file.
							File.Copy(strBasePath + ".tmp", strPath, true);
							File.Delete(strBasePath + ".tmp");
						} catch (Exception) {
							MessageBox.Show(m_st.getString(56), m_st.getString(1), MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}

						// Success is reported with string 11 only after the temporary file has
						// been copied over strPath and deleted.
						MessageBox.Show(m_st.getString(11), m_st.getString(1), MessageBoxButtons.OK, MessageBoxIcon.Information);	// 保存に成功したので、通知します。
					} else {
						MessageBox.Show(m_st.getString(56), m_st.getString(1), MessageBoxButtons.OK, MessageBoxIcon.Error);	// 保存に失敗したので、通知します。
						// Tempで作ったファイルを削除する
						try {
							// Removing the temporary file is best effort. A leftover .tmp is
							// overwritten by the next save's File.Copy to strBasePath + ".tmp".
							File.Delete(strBasePath + ".tmp");
						} catch (Exception) { ;}
					}
				} else {
					// For the device write, the status shows string 10 on pink, and the same nine
					// controls as in ConnectRead are disabled before the write starts.
					this.txtStateSetting.Text = m_st.getString(10);	// ﾈｯﾄﾜｰｸID設定中
					this.txtStateSetting.BackColor = Color.Pink;
					this.btnConnect.Enabled = false;
					this.btnConnectRead.Enabled = false;
					this.btnSetting.Enabled = false;
					this.btnFactoryShipment.Enabled = false;
					this.btnReturnSetting.Enabled = false;
					this.cmbSetTarget.Enabled = false;
					this.btnModbusRTU.Enabled = false;
					this.btnModbusASCII.Enabled = false;
					this.btnTransparent.Enabled = false;

					com = getCommunicateConfigConvert();
					nodeinfo = getNodeinfoConfigConvert();
					protocol = getProtocolConfigConvert();
					// Unlike the file save, the device write also pushes the binding settings into
					// m_app.
					binding = getBindingConfigConvert();

					m_app.CommunicationConfig = com;
					m_app.NodeinfoConfig = nodeinfo;
					m_app.ProtocolConfig = protocol;
					m_app.BindingConfig = binding;

					// init selects InitWrite instead of Write. btnSetting_Click and Set_MenuItem_Click
					// pass false; FactoryShipment() in MainGUI.Jobs.cs passes true.
					if (init) {
						ret = m_app.InitWrite(new RunWorkerCompletedEventHandler(this.BgWorkerWriteCompleted));
					} else {
						ret = m_app.Write(new RunWorkerCompletedEventHandler(this.BgWorkerWriteCompleted));
					}

					// Any result other than Pendding means no background write started, so the
					// status and all nine controls are restored here; otherwise
					// BgWorkerWriteCompleted handles completion.
					if (AppResult.Pendding != ret) {
						MessageBox.Show(m_st.getString(57), m_st.getString(1), MessageBoxButtons.OK, MessageBoxIcon.Error);
						this.txtStateSetting.Text = m_st.getString(9);	// 停止中
						this.txtStateSetting.BackColor = Color.Gainsboro;
						this.txtSoftwareName.Text = m_st.getString(0);
						this.btnConnect.Enabled = true;
						this.btnConnectRead.Enabled = true;
						this.btnSetting.Enabled = true;
						this.btnFactoryShipment.Enabled = true;
						this.btnReturnSetting.Enabled = true;
						this.cmbSetTarget.Enabled = true;
						this.btnModbusRTU.Enabled = true;
						this.btnModbusASCII.Enabled = true;
						this.btnTransparent.Enabled = true;
					}
				}
			}
		}
		/// <summary>
		/// 設定ﾎﾞﾀﾝをｸﾘｯｸすると呼ばれます。
		/// </summary>
		private void btnSetting_Click(object sender, EventArgs e) {
			Setting(false);
		}
		/// <summary>
		/// 設定メニ－ューのｸﾘｯｸすると呼ばれます。
		/// </summary>
		private void Set_MenuItem_Click(object sender, EventArgs e) {
			Setting(false);
		}
	}
}
