/*
 * Collects a server IPv4 address in four boxes and pings it with a 3-second timeout. If the ping
 * succeeds, the address is saved through CsConfig, set as the data layer's server name, and
 * FrmLogin is shown modally. If it fails, a warning is shown and the application exits.
 */
using System.Drawing;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Accountancey
{
    public class FrmInsertIp : ParentForm
    {
        public FrmInsertIp()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            var ip = t1.Text + "." + t2.Text + "." + t3.Text + "." + t4.Text;
            var rs = IsConnectedToServer(ip);
            if (rs)
            {
                CsConfig pg = new CsConfig();
                pg.setBnfile(ip, "");
                DataAccessLayer.BaseClass.ServerName = ip;
                // Hide keeps this form alive while FrmLogin runs modally. When the login dialog
                // returns, Close raises FormClosed, which ends the application.
                Hide();
                FrmLogin t = new FrmLogin();
                t.ShowDialog();
                Close();
            }
            else
            {
                PMessage.Show(GlobalResources.Event_Type.W_NotConnectServer, "   سرور مورد نظرموجود نمی باشد. ", Buttons.Ok,
                    false, GlobalResources.Images.data_error);
                Application.Exit();
                Close();
            }
        }

        /// <summary>
        /// Moves focus to the next box once three characters are typed, whatever they are. t4 has
        /// no such handler.
        /// </summary>
        private void t1_KeyUp(object sender, KeyEventArgs e)
        {
            if (t1.Text.Length == 3)
            {
                t2.Focus();
            }
        }

        private void t2_KeyUp(object sender, KeyEventArgs e)
        {
            if (t2.Text.Length == 3)
            {
                t3.Focus();
            }
        }

        private void t3_KeyUp(object sender, KeyEventArgs e)
        {
            if (t3.Text.Length == 3)
            {
                t4.Focus();
            }
        }

        /// <summary>
        /// Returns true only when the reply status is Success within 3000 ms. Any exception from
        /// Send is swallowed, so it counts as unreachable and returns false.
        /// </summary>
        public static bool IsConnectedToServer(string ipread)
        {
            Ping pinger = new Ping();
            try
            {
                PingReply reply = pinger.Send(ipread, 3000);
                if (reply.Status == IPStatus.Success)
                {
                    return true;
                }
            }
            // ReSharper disable once EmptyGeneralCatchClause
            catch
            {
            }
            finally
            {
                pinger.Dispose();
            }
            return false;
        }

        /// <summary>
        /// Every close of this form exits the whole application, including the Close after login.
        /// </summary>
        private void FrmInsertIp_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        private System.ComponentModel.IContainer components;
        private Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX t1;
        private DevComponents.DotNetBar.ButtonX btnOk;
        private DevComponents.DotNetBar.Controls.TextBoxX t2;
        private DevComponents.DotNetBar.Controls.TextBoxX t3;
        private DevComponents.DotNetBar.Controls.TextBoxX t4;
        private DevComponents.DotNetBar.PanelEx panelEx1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label2 = new Label();
            t1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            btnOk = new DevComponents.DotNetBar.ButtonX();
            t2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            t3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            t4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            panelEx1 = new DevComponents.DotNetBar.PanelEx();
            panelEx1.SuspendLayout();
            SuspendLayout();
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            label2.ForeColor = Color.Black;
            label2.ImeMode = ImeMode.NoControl;
            label2.Location = new Point(83, 20);
            label2.Name = "label2";
            label2.Size = new Size(211, 16);
            label2.TabIndex = 7;
            label2.Text = "";
            // 
            // t1
            // 
            t1.Border.Class = "";
            t1.Location = new Point(239, 59);
            t1.Name = "t1";
            t1.Size = new Size(35, 21);
            t1.TabIndex = 14;
            t1.TextAlign = HorizontalAlignment.Center;
            t1.KeyUp += t1_KeyUp;
            // 
            // btnOk
            // 
            btnOk.AccessibleRole = AccessibleRole.PushButton;
            btnOk.Location = new Point(155, 119);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(75, 23);
            btnOk.TabIndex = 15;
            btnOk.Text = "";
            btnOk.Click += btnOk_Click;
            // 
            // t2
            // 
            t2.Border.Class = "";
            t2.Location = new Point(196, 59);
            t2.Name = "t2";
            t2.Size = new Size(35, 21);
            t2.TabIndex = 16;
            t2.TextAlign = HorizontalAlignment.Center;
            t2.KeyUp += t2_KeyUp;
            // 
            // t3
            // 
            t3.Border.Class = "";
            t3.Location = new Point(153, 59);
            t3.Name = "t3";
            t3.Size = new Size(35, 21);
            t3.TabIndex = 17;
            t3.TextAlign = HorizontalAlignment.Center;
            t3.KeyUp += t3_KeyUp;
            // 
            // t4
            // 
            t4.Border.Class = "";
            t4.Location = new Point(110, 59);
            t4.Name = "t4";
            t4.Size = new Size(35, 21);
            t4.TabIndex = 18;
            t4.TextAlign = HorizontalAlignment.Center;
            // 
            // panelEx1
            // 
            panelEx1.CanvasColor = Color.Blue;
            panelEx1.ColorScheme.ItemDesignTimeBorder = Color.Black;
            panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            panelEx1.Controls.Add(label2);
            panelEx1.Controls.Add(t4);
            panelEx1.Controls.Add(t1);
            panelEx1.Controls.Add(t3);
            panelEx1.Controls.Add(btnOk);
            panelEx1.Controls.Add(t2);
            panelEx1.Dock = DockStyle.Fill;
            panelEx1.Location = new Point(0, 0);
            panelEx1.Name = "panelEx1";
            panelEx1.RightToLeftLayout = true;
            panelEx1.Size = new Size(383, 184);
            panelEx1.Style.Alignment = StringAlignment.Center;
            panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 19;
            // 
            // FrmInsertIp
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.DarkGray;
            ClientSize = new Size(383, 184);
            Controls.Add(panelEx1);
            Name = "FrmInsertIp";
            ShowIcon = false;
            Text = "";
            FormClosed += FrmInsertIp_FormClosed;
            panelEx1.ResumeLayout(false);
            panelEx1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
