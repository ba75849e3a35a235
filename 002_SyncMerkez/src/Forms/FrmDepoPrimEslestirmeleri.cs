using SyncMerkez.Classes;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace SyncMerkez.Forms
{
    public class FrmDepoPrimEslestirmeleri : Form
    {
        public FrmDepoPrimEslestirmeleri()
        {
            InitializeComponent();
            DepolariYukle();
        }

        private void DepolariYukle()
        {
            try
            {
                // Every Mikro depot is listed; depots without a saved row show zeros.
                string sql = @"SELECT D.dep_no DepoNo, D.dep_adi Aciklama, P.AltLimit, P.Yuzde1, P.Yuzde2, P.Yuzde3
                               FROM DEPOLAR D LEFT JOIN DINAMIK_DEPO_PRIMLERI P ON P.DepoNo=D.dep_no
                               ORDER BY D.dep_no";
                // AutoGenerateColumns is off, so the SQL aliases must match the columns'
                // DataPropertyName values (DepoNo, Aciklama, AltLimit, Yuzde1-3).
                dgvPrimYuzdeleri.DataSource = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, sql).Tables[0];
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("DepolariYukle()", string.Format("HATA: {0}", ex.Message));
                MessageBox.Show("Depo primleri listelenirken bir hata meydana geldi.\r\nHata:" + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Saving stays disabled while the list is empty.
            btnKaydet.Enabled = dgvPrimYuzdeleri.Rows.Count > 0;
        }

        /// <summary>
        /// Null and DBNull both read as 0; the grid shows "0" for them without changing the cell
        /// value. Any other value must convert to double.
        /// </summary>
        private static double HucreDegeri(DataGridViewRow row, string kolon)
        {
            object deger = row.Cells[kolon].Value;
            return deger == null || deger == DBNull.Value ? 0 : Convert.ToDouble(deger);
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Disabled during the save so a second click cannot start another transaction.
            btnKaydet.Enabled = false;
            try
            {
                // All rows are written in one transaction, so a save is never partial.
                SqlHelper.UzakMikroConn.BeginTransaction();
                foreach (DataGridViewRow row in (IEnumerable)dgvPrimYuzdeleri.Rows)
                {
                    // An empty cell (a depot without a saved row) is saved as zero.
                    SqlHelper.UzakMikroConn.CreateParameters(5);
                    // The column is read-only, so the key is always the loaded depot number.
                    SqlHelper.UzakMikroConn.AddParameters(0, "@DepoNo", Convert.ToInt32(row.Cells["clmDepoNo"].Value));
                    SqlHelper.UzakMikroConn.AddParameters(1, "@AltLimit", HucreDegeri(row, "clmAltLimit"));
                    SqlHelper.UzakMikroConn.AddParameters(2, "@Yuzde1", HucreDegeri(row, "clmYuzde1"));
                    SqlHelper.UzakMikroConn.AddParameters(3, "@Yuzde2", HucreDegeri(row, "clmYuzde2"));
                    SqlHelper.UzakMikroConn.AddParameters(4, "@Yuzde3", HucreDegeri(row, "clmYuzde3"));
                    // An upsert by DepoNo: an existing row is updated, otherwise one is inserted.
                    // Saving twice never duplicates a depot.
                    SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text,
                        @"IF EXISTS (SELECT 1 FROM DINAMIK_DEPO_PRIMLERI WHERE DepoNo=@DepoNo)
                              UPDATE DINAMIK_DEPO_PRIMLERI SET AltLimit=@AltLimit, Yuzde1=@Yuzde1, Yuzde2=@Yuzde2, Yuzde3=@Yuzde3 WHERE DepoNo=@DepoNo
                          ELSE
                              INSERT INTO DINAMIK_DEPO_PRIMLERI (DepoNo, AltLimit, Yuzde1, Yuzde2, Yuzde3) VALUES (@DepoNo, @AltLimit, @Yuzde1, @Yuzde2, @Yuzde3)");
                }

                SqlHelper.UzakMikroConn.CommitTransaction();
                MessageBox.Show("Depo prim tanımları başarıyla kaydedildi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                // Any failure undoes every row written so far in this save.
                SqlHelper.UzakMikroConn.RoolBackTransaction();
                CommonHelper.WriteLog("btnKaydet_Click()", string.Format("HATA: {0}", ex.Message));
                MessageBox.Show("Depo prim tanımları kaydedilirken bir hata meydana geldi.\r\nHata:" + ex.Message, "Depo Prim Tanımları Kaydedilemedi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // Re-enabled after success or failure so the user can retry.
            btnKaydet.Enabled = true;
            Cursor.Current = Cursors.Default;
        }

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            dgvPrimYuzdeleri = new System.Windows.Forms.DataGridView();
            pnlUst = new System.Windows.Forms.Panel();
            btnKaydet = new System.Windows.Forms.Button();
            clmDepoNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            clmAciklama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            clmAltLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            clmYuzde1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            clmYuzde2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            clmYuzde3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)dgvPrimYuzdeleri).BeginInit();
            pnlUst.SuspendLayout();
            SuspendLayout();
            dgvPrimYuzdeleri.AllowUserToAddRows = false;
            dgvPrimYuzdeleri.AllowUserToDeleteRows = false;
            dgvPrimYuzdeleri.AutoGenerateColumns = false;
            dgvPrimYuzdeleri.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dgvPrimYuzdeleri.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvPrimYuzdeleri.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { clmDepoNo, clmAciklama, clmAltLimit, clmYuzde1, clmYuzde2, clmYuzde3 });
            dgvPrimYuzdeleri.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvPrimYuzdeleri.Location = new System.Drawing.Point(0, 47);
            dgvPrimYuzdeleri.Name = "dgvPrimYuzdeleri";
            dgvPrimYuzdeleri.RowHeadersVisible = false;
            dgvPrimYuzdeleri.Size = new System.Drawing.Size(684, 314);
            dgvPrimYuzdeleri.TabIndex = 1;
            pnlUst.Controls.Add(btnKaydet);
            pnlUst.Dock = System.Windows.Forms.DockStyle.Top;
            pnlUst.Location = new System.Drawing.Point(0, 0);
            pnlUst.Name = "pnlUst";
            pnlUst.Size = new System.Drawing.Size(684, 47);
            pnlUst.TabIndex = 0;
            btnKaydet.Enabled = false;
            btnKaydet.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnKaydet.Image = global::SyncMerkez.Properties.Resources.ok_icon;
            btnKaydet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnKaydet.Location = new System.Drawing.Point(12, 12);
            btnKaydet.Name = "btnKaydet";
            btnKaydet.Size = new System.Drawing.Size(105, 29);
            btnKaydet.TabIndex = 0;
            btnKaydet.Text = "Kaydet";
            btnKaydet.UseVisualStyleBackColor = true;
            btnKaydet.Click += new System.EventHandler(btnKaydet_Click);
            clmDepoNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            clmDepoNo.DataPropertyName = "DepoNo";
            clmDepoNo.HeaderText = "Depo No";
            clmDepoNo.Name = "clmDepoNo";
            clmDepoNo.ReadOnly = true;
            clmAciklama.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            clmAciklama.DataPropertyName = "Aciklama";
            clmAciklama.HeaderText = "Depo Adı";
            clmAciklama.Name = "clmAciklama";
            clmAciklama.ReadOnly = true;
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle.Format = "N2";
            dataGridViewCellStyle.NullValue = "0";
            clmAltLimit.DataPropertyName = "AltLimit";
            clmAltLimit.DefaultCellStyle = dataGridViewCellStyle;
            clmAltLimit.HeaderText = "Alt Limit";
            clmAltLimit.Name = "clmAltLimit";
            clmYuzde1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            clmYuzde1.DataPropertyName = "Yuzde1";
            clmYuzde1.DefaultCellStyle = dataGridViewCellStyle;
            clmYuzde1.HeaderText = "1. Yüzde";
            clmYuzde1.Name = "clmYuzde1";
            clmYuzde2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            clmYuzde2.DataPropertyName = "Yuzde2";
            clmYuzde2.DefaultCellStyle = dataGridViewCellStyle;
            clmYuzde2.HeaderText = "2. Yüzde";
            clmYuzde2.Name = "clmYuzde2";
            clmYuzde3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            clmYuzde3.DataPropertyName = "Yuzde3";
            clmYuzde3.DefaultCellStyle = dataGridViewCellStyle;
            clmYuzde3.HeaderText = "3. Yüzde";
            clmYuzde3.Name = "clmYuzde3";
            AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(684, 361);
            Controls.Add(dgvPrimYuzdeleri);
            Controls.Add(pnlUst);
            Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            Name = "FrmDepoPrimEslestirmeleri";
            Text = "DEPO PRİM TANIMLARI";
            ((System.ComponentModel.ISupportInitialize)dgvPrimYuzdeleri).EndInit();
            pnlUst.ResumeLayout(false);
            ResumeLayout(false);
        }

        private IContainer components = null;
        private DataGridView dgvPrimYuzdeleri;
        private Panel pnlUst;
        private Button btnKaydet;
        private DataGridViewTextBoxColumn clmDepoNo;
        private DataGridViewTextBoxColumn clmAciklama;
        private DataGridViewTextBoxColumn clmAltLimit;
        private DataGridViewTextBoxColumn clmYuzde1;
        private DataGridViewTextBoxColumn clmYuzde2;
        private DataGridViewTextBoxColumn clmYuzde3;
    }
}
