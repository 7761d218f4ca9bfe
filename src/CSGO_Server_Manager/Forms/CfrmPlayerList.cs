/*
 * Lists players by name and Steam ID; selected rows can be made admins in the saved profile or
 * appended to the server's ban config, and changes tells the caller whether either happened.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CSGO_Server_Manager.Classes;

namespace CSGO_Server_Manager
{
    public class CfrmPlayerList : Form
    {
        public bool changes;

        public CfrmPlayerList(string title, List<Player> players)
        {
            InitializeComponent();
            Text = title;
            foreach (Player player in players)
            {
                // Column order matters: Text holds the name and SubItems[1] the Steam ID used by
                // both buttons.
                lstvwPlayers.Items.Add(new ListViewItem(new[] { player.Name, player.SteamId }));
            }
        }

        private void BtnAdmin_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lstvwPlayers.SelectedItems)
            {
                // Keyed by Steam ID, so adding the same player again overwrites the alias instead
                // of adding a duplicate.
                Data.profile.sourcemod.AdminIDs[item.SubItems[1].Text] = item.Text;
                changes = true;
            }
            // Saves even when nothing is selected.
            Data.Save(Info.ProfilePath, Data.profile);
        }

        private void BtnBan_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lstvwPlayers.SelectedItems)
            {
                File.AppendAllText(Data.profile.paths.ServerDir + Info.CSGODirExtension + "cfg\\banned_user.cfg", "banid 0 " + item.SubItems[1].Text + Environment.NewLine);
                changes = true;
            }
        }

        private void InitializeComponent()
        {
            this.lstvwPlayers = new ListView();
            this.colName = new ColumnHeader();
            this.colSteamID = new ColumnHeader();
            this.btnAdmin = new Button();
            this.btnBan = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // lstvwPlayers
            // 
            this.lstvwPlayers.Columns.AddRange(new ColumnHeader[] {
            this.colName,
            this.colSteamID});
            this.lstvwPlayers.FullRowSelect = true;
            this.lstvwPlayers.Location = new Point(12, 12);
            this.lstvwPlayers.Name = "lstvwPlayers";
            this.lstvwPlayers.Size = new Size(360, 250);
            this.lstvwPlayers.TabIndex = 0;
            this.lstvwPlayers.View = View.Details;
            // 
            // colName
            // 
            this.colName.Text = "Name";
            this.colName.Width = 170;
            // 
            // colSteamID
            // 
            this.colSteamID.Text = "SteamID";
            this.colSteamID.Width = 170;
            // 
            // btnAdmin
            // 
            this.btnAdmin.Location = new Point(135, 272);
            this.btnAdmin.Name = "btnAdmin";
            this.btnAdmin.Size = new Size(75, 23);
            this.btnAdmin.TabIndex = 1;
            this.btnAdmin.Text = "Make Admin";
            this.btnAdmin.UseVisualStyleBackColor = true;
            this.btnAdmin.Click += new EventHandler(this.BtnAdmin_Click);
            // 
            // btnBan
            // 
            this.btnBan.Location = new Point(216, 272);
            this.btnBan.Name = "btnBan";
            this.btnBan.Size = new Size(75, 23);
            this.btnBan.TabIndex = 2;
            this.btnBan.Text = "Ban";
            this.btnBan.UseVisualStyleBackColor = true;
            this.btnBan.Click += new EventHandler(this.BtnBan_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(297, 272);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // CfrmPlayerList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(384, 307);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnBan);
            this.Controls.Add(this.btnAdmin);
            this.Controls.Add(this.lstvwPlayers);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CfrmPlayerList";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        private ListView lstvwPlayers;
        private ColumnHeader colName;
        private ColumnHeader colSteamID;
        private Button btnAdmin;
        private Button btnBan;
        private Button btnClose;
    }
}
