/*
 * Edits one map pool: every available map is listed, checked if the pool holds it, and OK returns
 * the new name and checked maps through public fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CSGO_Server_Manager.Classes;

namespace CSGO_Server_Manager
{
    public class CfrmEdit : Form
    {
        public string poolName;
        public List<string> maps = new List<string>();
        /// <summary>
        /// Fixed at construction; list positions equal checkbox indices, which BtnOK_Click relies
        /// on.
        /// </summary>
        private List<string> availableMaps = Tool.AvailableMaps();

        public CfrmEdit(string poolName)
        {
            InitializeComponent();
            txtPoolName.Text = poolName;
            List<string> poolMaps = Data.profile.maps.kvpPools[poolName];
            foreach (string map in availableMaps)
            {
                // Shows the file name without extension, so a de_dust2.bsp entry appears as
                // de_dust2, but membership is tested on the full entry.
                chklstMaps.Items.Add(Path.GetFileNameWithoutExtension(map), poolMaps.Contains(map));
            }
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            poolName = txtPoolName.Text;
            foreach (int index in chklstMaps.CheckedIndices)
            {
                maps.Add(availableMaps[index]);
            }
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtPoolName = new TextBox();
            this.chklstMaps = new CheckedListBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(62, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Pool Name:";
            // 
            // txtPoolName
            // 
            this.txtPoolName.Location = new Point(90, 12);
            this.txtPoolName.Name = "txtPoolName";
            this.txtPoolName.Size = new Size(200, 20);
            this.txtPoolName.TabIndex = 1;
            // 
            // chklstMaps
            // 
            this.chklstMaps.CheckOnClick = true;
            this.chklstMaps.FormattingEnabled = true;
            this.chklstMaps.Location = new Point(15, 41);
            this.chklstMaps.Name = "chklstMaps";
            this.chklstMaps.Size = new Size(275, 244);
            this.chklstMaps.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(134, 295);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.BtnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(215, 295);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // CfrmEdit
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(302, 330);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chklstMaps);
            this.Controls.Add(this.txtPoolName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CfrmEdit";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Edit Pool";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label1;
        private TextBox txtPoolName;
        private CheckedListBox chklstMaps;
        private Button btnOK;
        private Button btnCancel;
    }
}
