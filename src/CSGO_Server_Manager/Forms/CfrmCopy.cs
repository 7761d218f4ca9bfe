/*
 * Modal busy dialog that runs the named Tool method off the UI thread once shown, then closes
 * itself.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using CSGO_Server_Manager.Classes;

namespace CSGO_Server_Manager
{
    public class CfrmCopy : Form
    {
        private string operation;

        public CfrmCopy(string operation)
        {
            InitializeComponent();
            this.operation = operation;
        }

        private async void CfrmCopy_Shown(object sender, EventArgs e)
        {
            // operation must name a public static parameterless Tool method; otherwise the awaited
            // call throws and Close is never reached.
            await Task.Run(() => typeof(Tool).GetMethod(operation).Invoke(null, null));
            Close();
        }

        private void InitializeComponent()
        {
            this.lblCopying = new Label();
            this.prgCopy = new ProgressBar();
            this.SuspendLayout();
            // 
            // lblCopying
            // 
            this.lblCopying.AutoSize = true;
            this.lblCopying.Location = new Point(12, 15);
            this.lblCopying.Name = "lblCopying";
            this.lblCopying.Size = new Size(120, 13);
            this.lblCopying.TabIndex = 0;
            this.lblCopying.Text = "Copying files, please wait...";
            // 
            // prgCopy
            // 
            this.prgCopy.Location = new Point(15, 38);
            this.prgCopy.Name = "prgCopy";
            this.prgCopy.Size = new Size(275, 23);
            this.prgCopy.Style = ProgressBarStyle.Marquee;
            this.prgCopy.TabIndex = 1;
            // 
            // CfrmCopy
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(302, 73);
            this.ControlBox = false;
            this.Controls.Add(this.prgCopy);
            this.Controls.Add(this.lblCopying);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "CfrmCopy";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Copying";
            this.Shown += new EventHandler(this.CfrmCopy_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblCopying;
        private ProgressBar prgCopy;
    }
}
