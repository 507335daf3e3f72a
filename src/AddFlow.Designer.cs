namespace ToscaCIIntegrator
{
    partial class AddFlow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddFlow));
            this.txtEnvName = new System.Windows.Forms.TextBox();
            this.lblEnvName = new System.Windows.Forms.Label();
            this.txtFlowName = new System.Windows.Forms.TextBox();
            this.lblFlowName = new System.Windows.Forms.Label();
            this.lblSurrogateIds = new System.Windows.Forms.Label();
            this.btnCreateFile = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.rtbSurrogateIds = new System.Windows.Forms.RichTextBox();
            this.lblGenerateCmd = new System.Windows.Forms.Label();
            this.btnGenerateCmd = new System.Windows.Forms.Button();
            this.lblModule = new System.Windows.Forms.Label();
            this.cmbModule = new System.Windows.Forms.ComboBox();
            this.rtbGenerateCmd = new System.Windows.Forms.RichTextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblWarn = new System.Windows.Forms.Label();
            this.btnRun = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtEnvName
            // 
            this.txtEnvName.Location = new System.Drawing.Point(176, 26);
            this.txtEnvName.Name = "txtEnvName";
            this.txtEnvName.Size = new System.Drawing.Size(87, 20);
            this.txtEnvName.TabIndex = 0;
            // 
            // lblEnvName
            // 
            this.lblEnvName.AutoSize = true;
            this.lblEnvName.Location = new System.Drawing.Point(20, 29);
            this.lblEnvName.Name = "lblEnvName";
            this.lblEnvName.Size = new System.Drawing.Size(134, 13);
            this.lblEnvName.TabIndex = 1;
            this.lblEnvName.Text = "Enter Environment Number";
            // 
            // txtFlowName
            // 
            this.txtFlowName.Location = new System.Drawing.Point(176, 58);
            this.txtFlowName.Name = "txtFlowName";
            this.txtFlowName.Size = new System.Drawing.Size(414, 20);
            this.txtFlowName.TabIndex = 2;
            // 
            // lblFlowName
            // 
            this.lblFlowName.AutoSize = true;
            this.lblFlowName.Location = new System.Drawing.Point(66, 65);
            this.lblFlowName.Name = "lblFlowName";
            this.lblFlowName.Size = new System.Drawing.Size(88, 13);
            this.lblFlowName.TabIndex = 3;
            this.lblFlowName.Text = "Enter Flow Name";
            // 
            // lblSurrogateIds
            // 
            this.lblSurrogateIds.AutoSize = true;
            this.lblSurrogateIds.Location = new System.Drawing.Point(48, 96);
            this.lblSurrogateIds.Name = "lblSurrogateIds";
            this.lblSurrogateIds.Size = new System.Drawing.Size(118, 26);
            this.lblSurrogateIds.TabIndex = 4;
            this.lblSurrogateIds.Text = "Enter Surrogate ID(s)\r\n(Separated by new line)";
            // 
            // btnCreateFile
            // 
            this.btnCreateFile.Location = new System.Drawing.Point(176, 405);
            this.btnCreateFile.Name = "btnCreateFile";
            this.btnCreateFile.Size = new System.Drawing.Size(182, 42);
            this.btnCreateFile.TabIndex = 6;
            this.btnCreateFile.Text = "Create File(s)";
            this.btnCreateFile.UseVisualStyleBackColor = true;
            this.btnCreateFile.Click += new System.EventHandler(this.btnCreateFile_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(466, 581);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(153, 42);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // rtbSurrogateIds
            // 
            this.rtbSurrogateIds.Location = new System.Drawing.Point(176, 93);
            this.rtbSurrogateIds.Name = "rtbSurrogateIds";
            this.rtbSurrogateIds.Size = new System.Drawing.Size(414, 292);
            this.rtbSurrogateIds.TabIndex = 8;
            this.rtbSurrogateIds.Text = "";
            // 
            // lblGenerateCmd
            // 
            this.lblGenerateCmd.AutoSize = true;
            this.lblGenerateCmd.Location = new System.Drawing.Point(47, 469);
            this.lblGenerateCmd.Name = "lblGenerateCmd";
            this.lblGenerateCmd.Size = new System.Drawing.Size(107, 13);
            this.lblGenerateCmd.TabIndex = 9;
            this.lblGenerateCmd.Text = "Generated Command";
            // 
            // btnGenerateCmd
            // 
            this.btnGenerateCmd.Location = new System.Drawing.Point(400, 405);
            this.btnGenerateCmd.Name = "btnGenerateCmd";
            this.btnGenerateCmd.Size = new System.Drawing.Size(190, 42);
            this.btnGenerateCmd.TabIndex = 10;
            this.btnGenerateCmd.Text = "Generate Command";
            this.btnGenerateCmd.UseVisualStyleBackColor = true;
            this.btnGenerateCmd.Click += new System.EventHandler(this.btnGenerateCmd_Click);
            // 
            // lblModule
            // 
            this.lblModule.AutoSize = true;
            this.lblModule.Location = new System.Drawing.Point(296, 29);
            this.lblModule.Name = "lblModule";
            this.lblModule.Size = new System.Drawing.Size(42, 13);
            this.lblModule.TabIndex = 11;
            this.lblModule.Text = "Module";
            // 
            // cmbModule
            // 
            this.cmbModule.FormattingEnabled = true;
            this.cmbModule.Location = new System.Drawing.Point(354, 25);
            this.cmbModule.Name = "cmbModule";
            this.cmbModule.Size = new System.Drawing.Size(197, 21);
            this.cmbModule.TabIndex = 12;
            this.cmbModule.SelectedIndexChanged += new System.EventHandler(this.cmbModule_SelectedIndexChanged);
            // 
            // rtbGenerateCmd
            // 
            this.rtbGenerateCmd.Location = new System.Drawing.Point(176, 466);
            this.rtbGenerateCmd.Name = "rtbGenerateCmd";
            this.rtbGenerateCmd.ReadOnly = true;
            this.rtbGenerateCmd.Size = new System.Drawing.Size(414, 93);
            this.rtbGenerateCmd.TabIndex = 13;
            this.rtbGenerateCmd.Text = "Command Generated will be displayed here";
            this.rtbGenerateCmd.TextChanged += new System.EventHandler(this.rtbGenerateCmd_TextChanged);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(20, 601);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(333, 16);
            this.lblStatus.TabIndex = 14;
            this.lblStatus.Text = "This command is not yet configured to be used.";
            // 
            // lblWarn
            // 
            this.lblWarn.AutoSize = true;
            this.lblWarn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWarn.ForeColor = System.Drawing.Color.Red;
            this.lblWarn.Location = new System.Drawing.Point(22, 581);
            this.lblWarn.Name = "lblWarn";
            this.lblWarn.Size = new System.Drawing.Size(90, 20);
            this.lblWarn.TabIndex = 15;
            this.lblWarn.Text = "Warning!!!";
            this.lblWarn.Click += new System.EventHandler(this.lblWarn_Click);
            // 
            // btnRun
            // 
            this.btnRun.Location = new System.Drawing.Point(50, 501);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(104, 33);
            this.btnRun.TabIndex = 16;
            this.btnRun.Text = "Run Command";
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // AddFlow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(642, 635);
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.lblWarn);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.rtbGenerateCmd);
            this.Controls.Add(this.cmbModule);
            this.Controls.Add(this.lblModule);
            this.Controls.Add(this.btnGenerateCmd);
            this.Controls.Add(this.lblGenerateCmd);
            this.Controls.Add(this.rtbSurrogateIds);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnCreateFile);
            this.Controls.Add(this.lblSurrogateIds);
            this.Controls.Add(this.lblFlowName);
            this.Controls.Add(this.txtFlowName);
            this.Controls.Add(this.lblEnvName);
            this.Controls.Add(this.txtEnvName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddFlow";
            this.Text = "Add a Flow";
            this.Load += new System.EventHandler(this.AddFlow_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txtEnvName;
        private System.Windows.Forms.Label lblEnvName;
        private System.Windows.Forms.TextBox txtFlowName;
        private System.Windows.Forms.Label lblFlowName;
        private System.Windows.Forms.Label lblSurrogateIds;
        private System.Windows.Forms.Button btnCreateFile;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.RichTextBox rtbSurrogateIds;
        private System.Windows.Forms.Label lblGenerateCmd;
        private System.Windows.Forms.Button btnGenerateCmd;
        private System.Windows.Forms.Label lblModule;
        private System.Windows.Forms.ComboBox cmbModule;
        private System.Windows.Forms.RichTextBox rtbGenerateCmd;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblWarn;
        private System.Windows.Forms.Button btnRun;
    }
}
