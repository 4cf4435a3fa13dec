namespace KPCommon
{
    partial class frmWebInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpDirectoryDescription = new System.Windows.Forms.GroupBox();
            this.txtDirectoryDescription = new System.Windows.Forms.TextBox();
            this.grpURL = new System.Windows.Forms.GroupBox();
            this.txtURL = new System.Windows.Forms.TextBox();
            this.grpSynopsis = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPersonalSynopsis = new System.Windows.Forms.TextBox();
            this.txtGlobalSynopsis = new System.Windows.Forms.TextBox();
            this.grpInfo = new System.Windows.Forms.GroupBox();
            this.grpType = new System.Windows.Forms.GroupBox();
            this.rdoCached = new System.Windows.Forms.RadioButton();
            this.rdoIndexed = new System.Windows.Forms.RadioButton();
            this.rdoPlain = new System.Windows.Forms.RadioButton();
            this.txtDate = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.CNetHelpProvider = new System.Windows.Forms.HelpProvider();
            this.grpDirectoryDescription.SuspendLayout();
            this.grpURL.SuspendLayout();
            this.grpSynopsis.SuspendLayout();
            this.grpInfo.SuspendLayout();
            this.grpType.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDirectoryDescription
            // 
            this.grpDirectoryDescription.BackColor = System.Drawing.Color.Silver;
            this.grpDirectoryDescription.Controls.Add(this.txtDirectoryDescription);
            this.CNetHelpProvider.SetHelpKeyword(this.grpDirectoryDescription, "KPCommon_Form_frmWebInfo.htm#frmWebInfo_grpDirectoryDescription");
            this.CNetHelpProvider.SetHelpNavigator(this.grpDirectoryDescription, System.Windows.Forms.HelpNavigator.Topic);
            this.grpDirectoryDescription.Location = new System.Drawing.Point(12, 12);
            this.grpDirectoryDescription.Name = "grpDirectoryDescription";
            this.CNetHelpProvider.SetShowHelp(this.grpDirectoryDescription, true);
            this.grpDirectoryDescription.Size = new System.Drawing.Size(625, 60);
            this.grpDirectoryDescription.TabIndex = 0;
            this.grpDirectoryDescription.TabStop = false;
            this.grpDirectoryDescription.Text = "Directory Description";
            // 
            // txtDirectoryDescription
            // 
            this.txtDirectoryDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CNetHelpProvider.SetHelpKeyword(this.txtDirectoryDescription, "KPCommon_Form_frmWebInfo.htm#frmWebInfo_txtDirectoryDescription");
            this.CNetHelpProvider.SetHelpNavigator(this.txtDirectoryDescription, System.Windows.Forms.HelpNavigator.Topic);
            this.txtDirectoryDescription.Location = new System.Drawing.Point(6, 21);
            this.txtDirectoryDescription.Name = "txtDirectoryDescription";
            this.CNetHelpProvider.SetShowHelp(this.txtDirectoryDescription, true);
            this.txtDirectoryDescription.Size = new System.Drawing.Size(587, 27);
            this.txtDirectoryDescription.TabIndex = 0;
            // 
            // grpURL
            // 
            this.grpURL.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.grpURL.Controls.Add(this.txtURL);
            this.CNetHelpProvider.SetHelpKeyword(this.grpURL, "KPCommon_Form_frmWebInfo.htm#frmWebInfo_grpURL");
            this.CNetHelpProvider.SetHelpNavigator(this.grpURL, System.Windows.Forms.HelpNavigator.Topic);
            this.grpURL.Location = new System.Drawing.Point(12, 77);
            this.grpURL.Name = "grpURL";
            this.CNetHelpProvider.SetShowHelp(this.grpURL, true);
            this.grpURL.Size = new System.Drawing.Size(625, 72);
            this.grpURL.TabIndex = 1;
            this.grpURL.TabStop = false;
            this.grpURL.Text = "URL (web address)";
            // 
            // txtURL
            // 
            this.txtURL.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CNetHelpProvider.SetHelpKeyword(this.txtURL, "KPCommon_Form_frmWebInfo.htm#frmWebInfo_txtURL");
            this.CNetHelpProvider.SetHelpNavigator(this.txtURL, System.Windows.Forms.HelpNavigator.Topic);
            this.txtURL.Location = new System.Drawing.Point(13, 21);
            this.txtURL.Multiline = true;
            this.txtURL.Name = "txtURL";
            this.CNetHelpProvider.SetShowHelp(this.txtURL, true);
            this.txtURL.Size = new System.Drawing.Size(587, 33);
            this.txtURL.TabIndex = 1;
            // 
            // grpSynopsis
            // 
            this.grpSynopsis.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.grpSynopsis.Controls.Add(this.label2);
            this.grpSynopsis.Controls.Add(this.label1);
            this.grpSynopsis.Controls.Add(this.txtPersonalSynopsis);
            this.grpSynopsis.Controls.Add(this.txtGlobalSynopsis);
            this.CNetHelpProvider.SetHelpKeyword(this.grpSynopsis, "KPCommon_Form_frmWebInfo.htm#frmWebInfo_grpSynopsis");
            this.CNetHelpProvider.SetHelpNavigator(this.grpSynopsis, System.Windows.Forms.HelpNavigator.Topic);
            this.grpSynopsis.Location = new System.Drawing.Point(12, 152);
            this.grpSynopsis.Name = "grpSynopsis";
            this.CNetHelpProvider.SetShowHelp(this.grpSynopsis, true);
            this.grpSynopsis.Size = new System.Drawing.Size(625, 88);
            this.grpSynopsis.TabIndex = 2;
            this.grpSynopsis.TabStop = false;
            this.grpSynopsis.Text = "Synopses";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.label2, "KPCommon_Form_frmWebInfo.htm#frmWebInfo_label2");
            this.CNetHelpProvider.SetHelpNavigator(this.label2, System.Windows.Forms.HelpNavigator.Topic);
            this.label2.Location = new System.Drawing.Point(347, 22);
            this.label2.Name = "label2";
            this.CNetHelpProvider.SetShowHelp(this.label2, true);
            this.label2.Size = new System.Drawing.Size(64, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "Personal";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.label1, "KPCommon_Form_frmWebInfo.htm#frmWebInfo_label1");
            this.CNetHelpProvider.SetHelpNavigator(this.label1, System.Windows.Forms.HelpNavigator.Topic);
            this.label1.Location = new System.Drawing.Point(7, 22);
            this.label1.Name = "label1";
            this.CNetHelpProvider.SetShowHelp(this.label1, true);
            this.label1.Size = new System.Drawing.Size(49, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Global";
            // 
            // txtPersonalSynopsis
            // 
            this.txtPersonalSynopsis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CNetHelpProvider.SetHelpKeyword(this.txtPersonalSynopsis, "KPCommon_Form_frmWebInfo.htm#frmWebInfo_txtPersonalSynopsis");
            this.CNetHelpProvider.SetHelpNavigator(this.txtPersonalSynopsis, System.Windows.Forms.HelpNavigator.Topic);
            this.txtPersonalSynopsis.Location = new System.Drawing.Point(350, 45);
            this.txtPersonalSynopsis.Multiline = true;
            this.txtPersonalSynopsis.Name = "txtPersonalSynopsis";
            this.CNetHelpProvider.SetShowHelp(this.txtPersonalSynopsis, true);
            this.txtPersonalSynopsis.Size = new System.Drawing.Size(234, 32);
            this.txtPersonalSynopsis.TabIndex = 1;
            // 
            // txtGlobalSynopsis
            // 
            this.txtGlobalSynopsis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CNetHelpProvider.SetHelpKeyword(this.txtGlobalSynopsis, "KPCommon_Form_frmWebInfo.htm#frmWebInfo_txtGlobalSynopsis");
            this.CNetHelpProvider.SetHelpNavigator(this.txtGlobalSynopsis, System.Windows.Forms.HelpNavigator.Topic);
            this.txtGlobalSynopsis.Location = new System.Drawing.Point(6, 45);
            this.txtGlobalSynopsis.Multiline = true;
            this.txtGlobalSynopsis.Name = "txtGlobalSynopsis";
            this.CNetHelpProvider.SetShowHelp(this.txtGlobalSynopsis, true);
            this.txtGlobalSynopsis.Size = new System.Drawing.Size(254, 32);
            this.txtGlobalSynopsis.TabIndex = 0;
            // 
            // grpInfo
            // 
            this.grpInfo.BackColor = System.Drawing.SystemColors.Info;
            this.grpInfo.Controls.Add(this.grpType);
            this.grpInfo.Controls.Add(this.txtDate);
            this.grpInfo.Controls.Add(this.label3);
            this.CNetHelpProvider.SetHelpKeyword(this.grpInfo, "KPCommon_Form_frmWebInfo.htm#frmWebInfo_grpInfo");
            this.CNetHelpProvider.SetHelpNavigator(this.grpInfo, System.Windows.Forms.HelpNavigator.Topic);
            this.grpInfo.Location = new System.Drawing.Point(12, 246);
            this.grpInfo.Name = "grpInfo";
            this.CNetHelpProvider.SetShowHelp(this.grpInfo, true);
            this.grpInfo.Size = new System.Drawing.Size(625, 72);
            this.grpInfo.TabIndex = 3;
            this.grpInfo.TabStop = false;
            this.grpInfo.Text = "Authority Info";
            // 
            // grpType
            // 
            this.grpType.Controls.Add(this.rdoCached);
            this.grpType.Controls.Add(this.rdoIndexed);
            this.grpType.Controls.Add(this.rdoPlain);
            this.CNetHelpProvider.SetHelpKeyword(this.grpType, "KPCommon_Form_frmWebInfo.htm#frmWebInfo_grpType");
            this.CNetHelpProvider.SetHelpNavigator(this.grpType, System.Windows.Forms.HelpNavigator.Topic);
            this.grpType.Location = new System.Drawing.Point(317, 16);
            this.grpType.Name = "grpType";
            this.CNetHelpProvider.SetShowHelp(this.grpType, true);
            this.grpType.Size = new System.Drawing.Size(267, 49);
            this.grpType.TabIndex = 2;
            this.grpType.TabStop = false;
            this.grpType.Text = "Capture as:";
            // 
            // rdoCached
            // 
            this.rdoCached.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.rdoCached, "KPCommon_Form_frmWebInfo.htm#frmWebInfo_rdoCached");
            this.CNetHelpProvider.SetHelpNavigator(this.rdoCached, System.Windows.Forms.HelpNavigator.Topic);
            this.rdoCached.Location = new System.Drawing.Point(169, 22);
            this.rdoCached.Name = "rdoCached";
            this.CNetHelpProvider.SetShowHelp(this.rdoCached, true);
            this.rdoCached.Size = new System.Drawing.Size(77, 21);
            this.rdoCached.TabIndex = 2;
            this.rdoCached.TabStop = true;
            this.rdoCached.Text = "Cached";
            this.rdoCached.UseVisualStyleBackColor = true;
            // 
            // rdoIndexed
            // 
            this.rdoIndexed.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.rdoIndexed, "KPCommon_Form_frmWebInfo.htm#frmWebInfo_rdoIndexed");
            this.CNetHelpProvider.SetHelpNavigator(this.rdoIndexed, System.Windows.Forms.HelpNavigator.Topic);
            this.rdoIndexed.Location = new System.Drawing.Point(85, 22);
            this.rdoIndexed.Name = "rdoIndexed";
            this.CNetHelpProvider.SetShowHelp(this.rdoIndexed, true);
            this.rdoIndexed.Size = new System.Drawing.Size(78, 21);
            this.rdoIndexed.TabIndex = 1;
            this.rdoIndexed.TabStop = true;
            this.rdoIndexed.Text = "Indexed";
            this.rdoIndexed.UseVisualStyleBackColor = true;
            // 
            // rdoPlain
            // 
            this.rdoPlain.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.rdoPlain, "KPCommon_Form_frmWebInfo.htm#frmWebInfo_rdoPlain");
            this.CNetHelpProvider.SetHelpNavigator(this.rdoPlain, System.Windows.Forms.HelpNavigator.Topic);
            this.rdoPlain.Location = new System.Drawing.Point(7, 22);
            this.rdoPlain.Name = "rdoPlain";
            this.CNetHelpProvider.SetShowHelp(this.rdoPlain, true);
            this.rdoPlain.Size = new System.Drawing.Size(60, 21);
            this.rdoPlain.TabIndex = 0;
            this.rdoPlain.TabStop = true;
            this.rdoPlain.Text = "Plain";
            this.rdoPlain.UseVisualStyleBackColor = true;
            // 
            // txtDate
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.txtDate, "KPCommon_Form_frmWebInfo.htm#frmWebInfo_txtDate");
            this.CNetHelpProvider.SetHelpNavigator(this.txtDate, System.Windows.Forms.HelpNavigator.Topic);
            this.txtDate.Location = new System.Drawing.Point(13, 43);
            this.txtDate.Name = "txtDate";
            this.CNetHelpProvider.SetShowHelp(this.txtDate, true);
            this.txtDate.Size = new System.Drawing.Size(247, 22);
            this.txtDate.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.label3, "KPCommon_Form_frmWebInfo.htm#frmWebInfo_label3");
            this.CNetHelpProvider.SetHelpNavigator(this.label3, System.Windows.Forms.HelpNavigator.Topic);
            this.label3.Location = new System.Drawing.Point(10, 22);
            this.label3.Name = "label3";
            this.CNetHelpProvider.SetShowHelp(this.label3, true);
            this.label3.Size = new System.Drawing.Size(184, 17);
            this.label3.TabIndex = 0;
            this.label3.Text = "Captured/Created/Copyright";
            // 
            // btnOK
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.btnOK, "KPCommon_Form_frmWebInfo.htm#frmWebInfo_btnOK");
            this.CNetHelpProvider.SetHelpNavigator(this.btnOK, System.Windows.Forms.HelpNavigator.Topic);
            this.btnOK.Location = new System.Drawing.Point(435, 325);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4);
            this.btnOK.Name = "btnOK";
            this.CNetHelpProvider.SetShowHelp(this.btnOK, true);
            this.btnOK.Size = new System.Drawing.Size(100, 28);
            this.btnOK.TabIndex = 47;
            this.btnOK.Text = "&Edit";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CNetHelpProvider.SetHelpKeyword(this.btnCancel, "KPCommon_Form_frmWebInfo.htm#frmWebInfo_btnCancel");
            this.CNetHelpProvider.SetHelpNavigator(this.btnCancel, System.Windows.Forms.HelpNavigator.Topic);
            this.btnCancel.Location = new System.Drawing.Point(543, 325);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.CNetHelpProvider.SetShowHelp(this.btnCancel, true);
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 48;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // CNetHelpProvider
            // 
            this.CNetHelpProvider.HelpNamespace = "KPCommon.chm";
            // 
            // frmWebInfo
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(648, 355);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpInfo);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpSynopsis);
            this.Controls.Add(this.grpURL);
            this.Controls.Add(this.grpDirectoryDescription);
            this.CNetHelpProvider.SetHelpKeyword(this, "KPCommon_Form_frmWebInfo.htm");
            this.CNetHelpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Name = "frmWebInfo";
            this.CNetHelpProvider.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.Text = "Web-document Information";
            this.grpDirectoryDescription.ResumeLayout(false);
            this.grpDirectoryDescription.PerformLayout();
            this.grpURL.ResumeLayout(false);
            this.grpURL.PerformLayout();
            this.grpSynopsis.ResumeLayout(false);
            this.grpSynopsis.PerformLayout();
            this.grpInfo.ResumeLayout(false);
            this.grpInfo.PerformLayout();
            this.grpType.ResumeLayout(false);
            this.grpType.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpDirectoryDescription;
        private System.Windows.Forms.TextBox txtDirectoryDescription;
        private System.Windows.Forms.GroupBox grpURL;
        private System.Windows.Forms.TextBox txtURL;
        private System.Windows.Forms.GroupBox grpSynopsis;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPersonalSynopsis;
        private System.Windows.Forms.TextBox txtGlobalSynopsis;
        private System.Windows.Forms.GroupBox grpInfo;
        private System.Windows.Forms.GroupBox grpType;
        private System.Windows.Forms.RadioButton rdoCached;
        private System.Windows.Forms.RadioButton rdoIndexed;
        private System.Windows.Forms.RadioButton rdoPlain;
        private System.Windows.Forms.TextBox txtDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.HelpProvider CNetHelpProvider;
    }
}
