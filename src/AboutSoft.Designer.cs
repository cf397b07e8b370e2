using System;

namespace RFModem
{
    public class AboutSoft : System.Windows.Forms.Form
    {
		private global::RFModem.Gui.StringTable	m_st;						// 表示文字列テーブル

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AboutSoft()
        {
            //
            // Windows フォーム デザイナのサポートに必要です。
            //
            try
            {
                InitializeComponent();

                //
                // インスタンスを生成
                //
                m_st = new global::RFModem.Gui.StringTable();

                //
                // 表示文字列を設定
                //
                LocalizeStrings();

                // バージョン
                this.lblVerNum.Text = m_st.getString(3);

                // 改訂番号
                this.lblEditNum.Text = m_st.getString(4);
            }
            catch
            {
                Dispose();

                throw;
            }
        }


        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄される場合 false です。</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblModem = new System.Windows.Forms.Label();
            this.lblVer = new System.Windows.Forms.Label();
            this.lblVerNum = new System.Windows.Forms.Label();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.lblEditNum = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblModem
            // 
            this.lblModem.AutoSize = true;
            this.lblModem.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblModem.Location = new System.Drawing.Point(75, 18);
            this.lblModem.Name = "lblModem";
            this.lblModem.Size = new System.Drawing.Size(189, 18);
            this.lblModem.TabIndex = 1;
            this.lblModem.Text = "機器設定ツール";
            // 
            // lblVer
            // 
            this.lblVer.AutoSize = true;
            this.lblVer.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblVer.Location = new System.Drawing.Point(280, 18);
            this.lblVer.Name = "lblVer";
            this.lblVer.Size = new System.Drawing.Size(50, 18);
            this.lblVer.TabIndex = 2;
            this.lblVer.Text = "Version";
            // 
            // lblVerNum
            // 
            this.lblVerNum.AutoSize = true;
            this.lblVerNum.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblVerNum.Location = new System.Drawing.Point(334, 18);
            this.lblVerNum.Name = "lblVerNum";
            this.lblVerNum.Size = new System.Drawing.Size(37, 18);
            this.lblVerNum.TabIndex = 3;
            this.lblVerNum.Text = "1.0.0";
            // 
            // lblCopyright
            // 
            this.lblCopyright.AutoSize = true;
            this.lblCopyright.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCopyright.Location = new System.Drawing.Point(74, 58);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(436, 18);
            this.lblCopyright.TabIndex = 4;
            this.lblCopyright.Text = "Copyright (C) 2010-2025 Sample Devices Co. ALL Rights Reserved.";
            this.lblCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEditNum
            // 
            this.lblEditNum.AutoSize = true;
            this.lblEditNum.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEditNum.Location = new System.Drawing.Point(74, 38);
            this.lblEditNum.Name = "lblEditNum";
            this.lblEditNum.Size = new System.Drawing.Size(37, 18);
            this.lblEditNum.TabIndex = 3;
            this.lblEditNum.Text = "1.0.0";
            // 
            // AboutSoft
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 104);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lblEditNum);
            this.Controls.Add(this.lblVerNum);
            this.Controls.Add(this.lblVer);
            this.Controls.Add(this.lblModem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutSoft";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "機器設定ツールについて";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label lblModem;
        private System.Windows.Forms.Label lblVer;
        private System.Windows.Forms.Label lblVerNum;
        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.Label lblEditNum;

        /// <summary>
        /// 画面表示文字列を設定
        /// </summary>
        private void LocalizeStrings()
        {
            this.lblModem.Text	= m_st.getString(244); 
            this.Text			= m_st.getString(242);
        }
    }
}
