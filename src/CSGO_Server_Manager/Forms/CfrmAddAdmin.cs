/*
 * Two-field dialog for a new admin; OK copies the Steam ID and alias into public fields, while
 * Cancel leaves them null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CSGO_Server_Manager
{
    public class CfrmAddAdmin : Form
    {
        public string SteamID;
        public string Alias;

        public CfrmAddAdmin()
        {
            InitializeComponent();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Click handlers run before the OK DialogResult closes the dialog, so both fields are
            // set by then.
            SteamID = txtSteamID.Text;
            Alias = txtAlias.Text;
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtSteamID = new TextBox();
            this.txtAlias = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(49, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "SteamID:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new Size(32, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Alias:";
            // 
            // txtSteamID
            // 
            this.txtSteamID.Location = new Point(90, 12);
            this.txtSteamID.Name = "txtSteamID";
            this.txtSteamID.Size = new Size(200, 20);
            this.txtSteamID.TabIndex = 1;
            // 
            // txtAlias
            // 
            this.txtAlias.Location = new Point(90, 38);
            this.txtAlias.Name = "txtAlias";
            this.txtAlias.Size = new Size(200, 20);
            this.txtAlias.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(134, 70);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.BtnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(215, 70);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // CfrmAddAdmin
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(302, 105);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtAlias);
            this.Controls.Add(this.txtSteamID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CfrmAddAdmin";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Add Admin";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label1;
        private Label label2;
        private TextBox txtSteamID;
        private TextBox txtAlias;
        private Button btnOK;
        private Button btnCancel;
    }
}
