/*
 * Takes payment for a sale the caller has prepared. The caller sets total, DATAJUAL and markup,
 * and the form shows total in a read-only box. On Bayar, Simpan checks that cash, QRIS and EDC
 * together reach total. It then takes a note number, stamps it on the sale and every line, and
 * inserts them in one MySQL transaction. On success the note report opens modally, this form
 * closes, and the caller can read no_nota and LUNAS.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using MySqlConnector;
using SoftwareApotek.Class;
using Syncfusion.WinForms.Controls;

namespace SoftwareApotek.Forms
{
    /// <summary>
    /// Payment of a sale. The amounts paid in cash, QRIS and EDC must together cover total; the
    /// sale is then numbered and saved in one transaction, LUNAS is set and the note is shown.
    /// </summary>
    public class BayarJualForm : SfForm
    {
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel2;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel3;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel4;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox totalDec;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox cashDec;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox qrisDec;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox edcDec;
        private SfButton simpanBtn;

        /// <summary>True when the note is printed with the marked-up (MU) prices.</summary>
        public bool markup { get; set; }
        /// <summary>
        /// Assigned inside the transaction before the insert, so read it only after Simpan has
        /// returned null.
        /// </summary>
        public string no_nota { get; set; }
        /// <summary>
        /// Set by the caller before showing; Load copies it into totalDec and Simpan measures the
        /// payment against it.
        /// </summary>
        public decimal total { get; set; }
        /// <summary>
        /// The sale to save, with its detail lines; Simpan needs it and its detail list to be
        /// non-null.
        /// </summary>
        public tb_jual DATAJUAL { get; set; }
        public bool LUNAS { get; set; }

        public BayarJualForm()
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

        /// <summary>
        /// Saves DATAJUAL paid with these amounts. Returns null when saved (no_nota then holds the
        /// note number and LUNAS is true), else the message for the user; nothing is kept then.
        /// </summary>
        public string Simpan(decimal cash, decimal qris, decimal edc)
        {
            // Overpaying passes and no change is computed here. Example: total 50000, cash 20000,
            // qris 25000, edc 0 gives 45000 < 50000, so the message reports a shortfall of 5000
            // and nothing touches the database.
            if (cash + qris + edc < total)
            {
                return "Pembayaran Kurang " + (total - cash - qris - edc).ToString("N0");
            }
            PenjualanClass pc = new PenjualanClass();
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                con.Open();
                // Numbering and insert share one transaction, so a failed insert also undoes the
                // work done on this connection while taking the number.
                MySqlTransaction tr = con.BeginTransaction();
                try
                {
                    // Fetched through the same connection and transaction as the insert that
                    // follows.
                    no_nota = pc.NoNota(con, tr);
                    DATAJUAL.no_nota = no_nota;
                    // Every detail line gets the header's number so the lines link to this sale.
                    foreach (tb_jual_detail d in DATAJUAL.detail)
                    {
                        d.no_nota = no_nota;
                    }
                    DATAJUAL.cash = cash;
                    DATAJUAL.qris = qris;
                    DATAJUAL.edc = edc;
                    pc.Insert(DATAJUAL, con, tr);
                    tr.Commit();
                    LUNAS = true;
                    return null;
                }
                catch (Exception ex)
                {
                    // Only the database work is undone; DATAJUAL keeps the stamped number and
                    // amounts in memory.
                    tr.Rollback();
                    Serilog.Log.Error(ex.Message);
                    LUNAS = false;
                    return "Penjualan Tidak Tersimpan " + ex.Message;
                }
            }
        }

        private void BayarJualForm_Load(object sender, EventArgs e)
        {
            // Focus goes to the cash box so typing starts with the cash amount.
            totalDec.DecimalValue = total;
            cashDec.Focus();
        }

        private void simpanBtn_Click(object sender, EventArgs e)
        {
            string pesan = Simpan(cashDec.DecimalValue, qrisDec.DecimalValue, edcDec.DecimalValue);
            // Null means saved; any other value is the shortfall or error text, and the form stays
            // open for another try.
            if (pesan != null)
            {
                MessageBox.Show(pesan, "Pembayaran", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Shown modally before Close, so the note is seen while this dialog still exists.
            Nota().ShowDialog();
            this.Close();
        }

        /// <summary>The saved sale's note: Report\Nota.rdlc with its lines, in the MU figures when markup is set.</summary>
        public SfForm Nota()
        {
            PenjualanClass pc = new PenjualanClass();
            ReportViewer reportViewer1 = new ReportViewer { Dock = DockStyle.Fill };
            reportViewer1.LocalReport.ReportPath = Application.StartupPath + "\\Report\\Nota.rdlc";
            // markup picks between the two note queries; "DataSet1" has to match the dataset name
            // that Nota.rdlc expects.
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", markup ? pc.GetdtNotaF(no_nota) : pc.GetdtNota(no_nota)));
            SfForm nota = new SfForm { Text = "Nota " + no_nota, ClientSize = new Size(800, 440) };
            nota.Controls.Add(reportViewer1);
            // Rendering waits until the note window loads, after its controls and size are in
            // place.
            nota.Load += (s, e) => reportViewer1.RefreshReport();
            return nota;
        }

        private void InitializeComponent()
        {
            autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            autoLabel3 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            autoLabel4 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            totalDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            cashDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            qrisDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            edcDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            simpanBtn = new SfButton();
            SuspendLayout();
            // 
            // autoLabel1
            // 
            autoLabel1.Location = new Point(15, 25);
            autoLabel1.Name = "autoLabel1";
            autoLabel1.Text = "Total";
            // 
            // totalDec
            // 
            totalDec.CurrencyDecimalDigits = 0;
            totalDec.Font = new Font("Segoe UI", 16F);
            totalDec.Location = new Point(110, 15);
            totalDec.Name = "totalDec";
            totalDec.ReadOnly = true;
            totalDec.Size = new Size(220, 36);
            totalDec.TabStop = false;
            totalDec.TextAlign = HorizontalAlignment.Right;
            // 
            // autoLabel2
            // 
            autoLabel2.Location = new Point(15, 70);
            autoLabel2.Name = "autoLabel2";
            autoLabel2.Text = "Cash";
            // 
            // cashDec
            // 
            cashDec.CurrencyDecimalDigits = 0;
            cashDec.Location = new Point(110, 67);
            cashDec.Name = "cashDec";
            cashDec.Size = new Size(220, 23);
            cashDec.TabIndex = 0;
            cashDec.TextAlign = HorizontalAlignment.Right;
            // 
            // autoLabel3
            // 
            autoLabel3.Location = new Point(15, 100);
            autoLabel3.Name = "autoLabel3";
            autoLabel3.Text = "QRIS";
            // 
            // qrisDec
            // 
            qrisDec.CurrencyDecimalDigits = 0;
            qrisDec.Location = new Point(110, 97);
            qrisDec.Name = "qrisDec";
            qrisDec.Size = new Size(220, 23);
            qrisDec.TabIndex = 1;
            qrisDec.TextAlign = HorizontalAlignment.Right;
            // 
            // autoLabel4
            // 
            autoLabel4.Location = new Point(15, 130);
            autoLabel4.Name = "autoLabel4";
            autoLabel4.Text = "EDC";
            // 
            // edcDec
            // 
            edcDec.CurrencyDecimalDigits = 0;
            edcDec.Location = new Point(110, 127);
            edcDec.Name = "edcDec";
            edcDec.Size = new Size(220, 23);
            edcDec.TabIndex = 2;
            edcDec.TextAlign = HorizontalAlignment.Right;
            // 
            // simpanBtn
            // 
            simpanBtn.Location = new Point(210, 165);
            simpanBtn.Name = "simpanBtn";
            simpanBtn.Size = new Size(120, 36);
            simpanBtn.Style.BackColor = Color.FromArgb(192, 255, 192);
            simpanBtn.TabIndex = 3;
            simpanBtn.Text = "Bayar";
            simpanBtn.Click += simpanBtn_Click;
            // 
            // BayarJualForm
            // 
            ClientSize = new Size(350, 215);
            Controls.Add(autoLabel1);
            Controls.Add(totalDec);
            Controls.Add(autoLabel2);
            Controls.Add(cashDec);
            Controls.Add(autoLabel3);
            Controls.Add(qrisDec);
            Controls.Add(autoLabel4);
            Controls.Add(edcDec);
            Controls.Add(simpanBtn);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            AcceptButton = simpanBtn;
            MaximizeBox = false;
            Name = "BayarJualForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Pembayaran";
            Load += BayarJualForm_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
