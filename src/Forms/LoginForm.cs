/*
 * Checks an operator's credentials through OperatorClass.login. A null result means no match: the
 * user is warned, the password is cleared and refocused, and the dialog stays open. A match copies
 * the operator's nama, username and divisi into VarGlobal and sets DialogResult to OK, which
 * closes the modal dialog that Program waits on. Enter triggers masukBtn because it is the
 * AcceptButton.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SoftwareApotek.Class;
using Syncfusion.WinForms.Controls;

namespace SoftwareApotek.Forms
{
    /// <summary>
    /// Checks the operator's username and password; on success fills VarGlobal and closes with OK.
    /// </summary>
    public class LoginForm : SfForm
    {
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel2;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt usernameTxt;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt passwordTxt;
        private SfButton masukBtn;

        public LoginForm()
        {
            InitializeComponent();
            this.Style.TitleBar.Height = 26;
            this.Style.TitleBar.BackColor = Color.White;
            this.Style.TitleBar.IconBackColor = Color.FromArgb(15, 161, 212);
            this.BackColor = Color.White;
            this.Style.TitleBar.ForeColor = ColorTranslator.FromHtml("#343434");
            this.Style.TitleBar.CloseButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.MaximizeButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.MinimizeButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.HelpButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.IconHorizontalAlignment = HorizontalAlignment.Left;
            this.Style.TitleBar.Font = this.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Style.TitleBar.TextHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }

        private void masukBtn_Click(object sender, EventArgs e)
        {
            OperatorClass op = new OperatorClass();
            tb_operator data = op.login(usernameTxt.Text, passwordTxt.Text);
            if (data == null)
            {
                MessageBox.Show("Username atau Password Salah", "Login", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Only the password is cleared, so the user can retype it without entering the
                // username again.
                passwordTxt.Text = "";
                passwordTxt.Focus();
                return;
            }
            // Set before DialogResult, because MenuForm reads VarGlobal.Operator in its
            // constructor, right after this dialog closes.
            VarGlobal.Operator = data.nama;
            VarGlobal.NomorOperator = data.username;
            VarGlobal.Divisi = data.divisi;
            // Setting DialogResult on a modal form closes it, so no explicit Close is needed.
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            usernameTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            passwordTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            masukBtn = new SfButton();
            SuspendLayout();
            // 
            // autoLabel1
            // 
            autoLabel1.Location = new Point(20, 25);
            autoLabel1.Name = "autoLabel1";
            autoLabel1.Text = "Username";
            // 
            // usernameTxt
            // 
            usernameTxt.Location = new Point(110, 22);
            usernameTxt.Name = "usernameTxt";
            usernameTxt.Size = new Size(180, 23);
            usernameTxt.TabIndex = 0;
            // 
            // autoLabel2
            // 
            autoLabel2.Location = new Point(20, 60);
            autoLabel2.Name = "autoLabel2";
            autoLabel2.Text = "Password";
            // 
            // passwordTxt
            // 
            passwordTxt.Location = new Point(110, 57);
            passwordTxt.Name = "passwordTxt";
            passwordTxt.PasswordChar = '*';
            passwordTxt.Size = new Size(180, 23);
            passwordTxt.TabIndex = 1;
            // 
            // masukBtn
            // 
            masukBtn.Location = new Point(190, 95);
            masukBtn.Name = "masukBtn";
            masukBtn.Size = new Size(100, 32);
            masukBtn.Style.BackColor = Color.FromArgb(192, 255, 192);
            masukBtn.TabIndex = 2;
            masukBtn.Text = "Masuk";
            masukBtn.Click += masukBtn_Click;
            // 
            // LoginForm
            // 
            AcceptButton = masukBtn;
            ClientSize = new Size(320, 145);
            Controls.Add(autoLabel1);
            Controls.Add(usernameTxt);
            Controls.Add(autoLabel2);
            Controls.Add(passwordTxt);
            Controls.Add(masukBtn);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "LoginForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Login";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
