using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    public partial class FrmKasiyerMutabakatlari : Form
    {
        #region [ MEMBERS ]
        /// <summary>
        /// -1 while entering a new reconciliation, otherwise the ID of the row picked in
        /// dgvMutabakatlar.
        /// </summary>
        private int kasiyerMutabakatID;
        /// <summary>
        /// Read only by the UPDATE statement, and clearing the fields does not reset it.
        /// </summary>
        private int kasaGirisCikisID;
        #endregion

        #region [ CONSTRUCTOR ]
        public FrmKasiyerMutabakatlari()
        {
            InitializeComponent();

            // X reports only for those allowed; an empty Z amount only for those allowed to enter
            // without it.
            cmbRaporZX.Items.Add("Z Raporu");
            if (KullaniciYetkileri.XRaporu) cmbRaporZX.Items.Add("X Raporu");
            if (KullaniciYetkileri.ZRaporuKaydetmedenGiris) txtZRaporu.Tag = null;
            // Hides both the live result label and the stored result column.
            lblNetSonuc.Visible = clmNetSonuc.Visible = KullaniciYetkileri.KasiyerMutabakatSonucuGorme;
            MutabakatAlanlariniTemizle();
            GirisCikisAlanlariniTemizle();
        }
        #endregion

        #region [ FUNCTIONS ]
        /// <summary>
        /// Throws when no branch is selected, so callers check cmbSube.SelectedItem first.
        /// </summary>
        private int SeciliSubeID => Convert.ToInt32((cmbSube.SelectedItem as ListItem).Value);

        private static double Tutar(TextBox textBox)
        {
            // Blank or whitespace-only text gives 0. Other text is parsed in the current culture,
            // and a non-number throws FormatException, which the callers' catch blocks report.
            return textBox.Text.Trim() == string.Empty ? 0 : double.Parse(textBox.Text);
        }

        /// <summary>
        /// The user may enter, change or delete rows dated at most MutabakatGeriyeDonukGunSayisi
        /// days before today.
        /// </summary>
        private bool TarihUygun()
        {
            int gunSayisi = KullaniciYetkileri.MutabakatGeriyeDonukGunSayisi;
            // Example: with 3 days and a server date of the 10th, dates from the 7th on pass.
            // Later dates always pass, and with 0 days only today and later pass.
            if (dtpTarih.Value.Date >= SqlHelper.GetServerToday(true).AddDays(-gunSayisi)) return true;

            MessageBox.Show(string.Format("En fazla {0} gün geriye dönük işlem yapabilirsiniz.", gunSayisi), "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return false;
        }

        /// <summary>
        /// Over (+) or short (-) of the cashier: what was handed over (cash counted and taken from
        /// the till, card, expense invoice, meal and discount cheque entries) less the sales (Z
        /// report plus invoices written less return invoices). Informational entries (kind 6) do
        /// not count.
        /// </summary>
        private double NetSonucHesapla()
        {
            // Example: lira 1,000 + taken from the till 500 - Z 2,000 = -500. A kind 0 entry of
            // 450 gives -50, a kind 1 entry of 100 gives -150, and a kind 2 entry of 80 gives -70,
            // a shortage of 70.
            double netSonuc = Tutar(txtLiraGirisToplami) + Tutar(txtKasadanTopluAlinan) + Tutar(txtKasadanTopluAlinan2) +
                              Tutar(txtKasadanTopluAlinan3) + Tutar(txtKasadanTopluAlinan4) + Tutar(txtKasadanTopluAlinan5) - Tutar(txtZRaporu);
            foreach (DataGridViewRow row in dgvOdemeGirisleri.Rows)
            {
                // An empty amount counts as 0. Kinds outside 0 to 5 fall through the switch and
                // are left out.
                double tutar = row.Cells["clmTutar"].Value == DBNull.Value ? 0 : Convert.ToDouble(row.Cells["clmTutar"].Value);
                switch (Convert.ToByte(row.Cells["clmCinsi"].Value))
                {
                    case 0:
                    case 3:
                    case 4:
                    case 5:
                        netSonuc += tutar;
                        break;
                    case 1:
                        netSonuc -= tutar;
                        break;
                    case 2:
                        netSonuc += tutar;
                        break;
                }
            }
            // Removes the binary noise of the double sum. For example, 0.1 + 0.2 gives
            // 0.30000000000000004 and is stored as 0.3.
            return Math.Round(netSonuc, 2);
        }

        private void NetSonucGoster(double netSonuc)
        {
            lblNetSonuc.Text = string.Format("Net Sonuç: {0:N2}", netSonuc);
            // Zero shows green; only a shortage is red.
            lblNetSonuc.ForeColor = netSonuc < 0 ? Color.Red : Color.DarkGreen;
        }

        /// <summary>
        /// The LEFT JOIN gives one row per payment type whether or not this record has an amount
        /// for it, and a missing amount reads 0.
        /// </summary>
        private void OdemeGirisleriniGetir()
        {
            // Type 0 is the till cash, entered in its own fields above.
            string sql = @"SELECT OT.OdemeTipID, OT.Fk_OdemeGrupID, OT.Cinsi, OT.Aciklama, ISNULL(MOG.Tutar,0) Tutar
                           FROM ODEME_TIPLERI OT LEFT JOIN MUTABAKAT_ODEME_GIRISLERI MOG ON MOG.Fk_OdemeTipID=OT.OdemeTipID AND
                                                                                          MOG.Fk_KasiyerMutabakatID=@KasiyerMutabakatID
                           WHERE OT.OdemeTipID<>0
                           ORDER BY OT.Fk_OdemeGrupID, OT.OdemeTipID";
            SqlHelper.SyncConn.CreateParameters(1);
            SqlHelper.SyncConn.AddParameters(0, "@KasiyerMutabakatID", kasiyerMutabakatID);
            dgvOdemeGirisleri.DataSource = SqlHelper.SyncConn.ExecuteDataSet(CommandType.Text, sql).Tables[0];

            // The group colours of the monthly reconciliation report.
            foreach (DataGridViewRow row in dgvOdemeGirisleri.Rows)
            {
                switch (Convert.ToInt32(row.Cells["clmOdemeGrupID"].Value))
                {
                    // The default covers group 1 and any other group.
                    case 2: row.DefaultCellStyle.BackColor = Color.LightSteelBlue; break;
                    case 3: row.DefaultCellStyle.BackColor = Color.Bisque; break;
                    case 4: row.DefaultCellStyle.BackColor = Color.DarkSeaGreen; break;
                    default: row.DefaultCellStyle.BackColor = Color.PaleTurquoise; break;
                }
            }
        }

        private void MutabakatAlanlariniTemizle()
        {
            // Drops the X item added for showing an X report to a user without the X permission.
            if (!KullaniciYetkileri.XRaporu && cmbRaporZX.Items.Count > 1) cmbRaporZX.Items.RemoveAt(1);
            CommonHelper.ClearControls(pnlMutabakatBilgisi);

            // -1 marks that no record is picked. With it the payment query matches no entry, so
            // every payment type shows 0.
            kasiyerMutabakatID = -1;
            btnYeni.Visible = false;
            // Any Tag other than "UPDATE" makes btnKaydet insert.
            btnKaydet.Tag = "INSERT";
            btnKaydet.Text = "Ekle";
            btnKaydet.Enabled = KullaniciYetkileri.KasiyerMutabakatiEkleme;
            btnSil.Visible = false;
            lblNetSonuc.Text = string.Empty;
            // Skipped while no branch is selected, as in the constructor, because branches are
            // added only in the Shown handler.
            if (cmbSube.SelectedItem != null) OdemeGirisleriniGetir();
        }

        private void GirisCikisAlanlariniTemizle()
        {
            CommonHelper.ClearControls(pnlGirisCikisBilgisi);

            btnGirisCikisYeni.Visible = false;
            btnGirisCikisKaydet.Tag = "INSERT";
            btnGirisCikisKaydet.Text = "Ekle";
            btnGirisCikisKaydet.Enabled = KullaniciYetkileri.KasiyerMutabakatiEkleme;
            btnGirisCikisSil.Visible = false;
        }

        private void KasalariYukle()
        {
            cmbKasa.Items.Clear();
            foreach (DataRow row in SqlHelper.KasalariAl(SeciliSubeID).Rows)
            {
                cmbKasa.Items.Add(new ListItem("Kasa " + row["KasaNo"], row["KasaID"]));
            }
            // An empty till list leaves no till selected.
            cmbKasa.SelectedIndex = cmbKasa.Items.Count > 0 ? 0 : -1;
        }

        /// <summary>
        /// Only personnel with a cashier code are listed. The code is each item's value and is what
        /// a reconciliation stores.
        /// </summary>
        private void KasiyerleriYukle()
        {
            // Every cashier defined in Mikro's personnel cards.
            DataTable dtKasiyerler = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text,
                @"SELECT cari_per_kasiyerkodu KasiyerKodu, cari_per_adi + ' ' + cari_per_soyadi AdiSoyadi
                  FROM CARI_PERSONEL_TANIMLARI
                  WHERE cari_per_kasiyerkodu<>''
                  ORDER BY cari_per_adi, cari_per_soyadi").Tables[0];
            cmbKasiyer.Items.Clear();
            foreach (DataRow row in dtKasiyerler.Rows)
            {
                cmbKasiyer.Items.Add(new ListItem(row["AdiSoyadi"].ToString(), row["KasiyerKodu"]));
            }
            cmbKasiyer.SelectedIndex = cmbKasiyer.Items.Count > 0 ? 0 : -1;
        }

        private void MutabakatlariGetir()
        {
            // Database names cannot be parameters, so the personnel database is put in by
            // string.Format from the settings. Explicit COLLATE on both sides lets the
            // cross-database comparison run when the two databases differ in collation. A cashier
            // without a personnel card is shown by code.
            string sql = string.Format(@"SELECT KM.KasiyerMutabakatID, KM.Fk_KasaID, K.KasaNo, KM.KasiyerKodu,
                                                ISNULL(PT.cari_per_adi + ' ' + PT.cari_per_soyadi, KM.KasiyerKodu) Kasiyer,
                                                KM.RaporZX, (CASE KM.RaporZX WHEN 0 THEN 'Z' ELSE 'X' END) RaporTuru, KM.ZRaporu, KM.MusteriSayisi,
                                                KM.LiraGirisToplami, KM.KasadanTopluAlinan, KM.KasadanTopluAlinan2, KM.KasadanTopluAlinan3,
                                                KM.KasadanTopluAlinan4, KM.KasadanTopluAlinan5, KM.NetSonuc
                                         FROM KASIYER_MUTABAKATLARI KM INNER JOIN KASALAR K ON KM.Fk_KasaID=K.KasaID
                                              LEFT JOIN [{0}_{1}].dbo.CARI_PERSONEL_TANIMLARI PT ON KM.KasiyerKodu COLLATE Turkish_CI_AS=PT.cari_per_kasiyerkodu COLLATE Turkish_CI_AS
                                         WHERE K.Fk_SubeID=@SubeID AND KM.Tarih=@Tarih
                                         ORDER BY K.KasaNo, KM.KasiyerMutabakatID", Ayarlar.MikroSysVeritabaniAdi, Ayarlar.VeritabaniKodu);
            SqlHelper.SyncConn.CreateParameters(2);
            SqlHelper.SyncConn.AddParameters(0, "@SubeID", SeciliSubeID);
            // Exact match, since reconciliations are saved with dtpTarih.Value.Date and carry no
            // time part.
            SqlHelper.SyncConn.AddParameters(1, "@Tarih", dtpTarih.Value.Date);
            dgvMutabakatlar.DataSource = SqlHelper.SyncConn.ExecuteDataSet(CommandType.Text, sql).Tables[0];

            // Shortages red and the rest blue, as in the cashier shortage report, for those who
            // may see the result.
            foreach (DataGridViewRow row in dgvMutabakatlar.Rows)
            {
                // Without the result permission every row gets one colour, so the sign of the
                // result cannot be read off the row. A result of exactly 0 counts as not short.
                row.DefaultCellStyle.BackColor = !KullaniciYetkileri.KasiyerMutabakatSonucuGorme ? Color.YellowGreen :
                    Convert.ToDouble(row.Cells["clmNetSonuc"].Value) < 0 ? Color.OrangeRed : Color.LightSteelBlue;
            }
        }

        private void GirisCikislariGetir()
        {
            // Half-open day range from the date up to the next day, so an entry whose Tarih
            // carries a time part still falls on its day. For example, 14:30 on the 10th is inside
            // the range for the 10th.
            string sql = @"SELECT KasaGirisCikisID, IslemTipi, (CASE IslemTipi WHEN 0 THEN 'Giriş' ELSE 'Çıkış' END) IslemTipiAciklama, Tutar, Aciklama
                           FROM KASA_GIRIS_CIKISLAR
                           WHERE Fk_SubeID=@SubeID AND Tarih>=@Tarih AND Tarih<DATEADD(DAY,1,@Tarih)
                           ORDER BY KasaGirisCikisID";
            SqlHelper.SyncConn.CreateParameters(2);
            SqlHelper.SyncConn.AddParameters(0, "@SubeID", SeciliSubeID);
            SqlHelper.SyncConn.AddParameters(1, "@Tarih", dtpTarih.Value.Date);
            dgvGirisCikislar.DataSource = SqlHelper.SyncConn.ExecuteDataSet(CommandType.Text, sql).Tables[0];

            foreach (DataGridViewRow row in dgvGirisCikislar.Rows)
            {
                // IslemTipi 0 is money put in; any other value is shown as taken out.
                row.DefaultCellStyle.BackColor = Convert.ToByte(row.Cells["clmIslemTipi"].Value) == 0 ? Color.YellowGreen : Color.Bisque;
            }
        }

        private void Listele()
        {
            try
            {
                MutabakatlariGetir();
                GirisCikislariGetir();
                // Clearing comes after the lists, so a branch or date change always drops any edit
                // in progress.
                MutabakatAlanlariniTemizle();
                GirisCikisAlanlariniTemizle();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Mutabakatlar listelenirken hata meydana geldi.\r\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("Listele()", string.Format("HATA: {0}", ex.Message));
            }
        }
        #endregion

        #region [ CONTROL EVENTS ]
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            string bosAlanlar = CommonHelper.GetEmptyFieldDescriptions(pnlMutabakatBilgisi);
            if (bosAlanlar != string.Empty)
            {
                MessageBox.Show("Aşağıdaki alan(lar) boş bırakılamaz:" + bosAlanlar, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!TarihUygun()) return;

            try
            {
                // Commits a grid cell still being edited, so an amount just typed counts in the
                // result and is saved.
                dgvOdemeGirisleri.EndEdit();
                double netSonuc = NetSonucHesapla();

                SqlHelper.SyncConn.BeginTransaction();
                // Both branches end by returning the record's ID, so the payment lines below are
                // written under it either way. The UPDATE deletes every old payment line and the
                // loop re-inserts the current ones inside the same transaction. SCOPE_IDENTITY
                // returns a decimal, hence Convert.ToInt32.
                string sql = btnKaydet.Tag.ToString() == "UPDATE"
                    ? @"UPDATE KASIYER_MUTABAKATLARI SET Fk_KasaID=@KasaID, Tarih=@Tarih, KasiyerKodu=@KasiyerKodu, RaporZX=@RaporZX, ZRaporu=@ZRaporu,
                               MusteriSayisi=@MusteriSayisi, LiraGirisToplami=@LiraGirisToplami, KasadanTopluAlinan=@KasadanTopluAlinan,
                               KasadanTopluAlinan2=@KasadanTopluAlinan2, KasadanTopluAlinan3=@KasadanTopluAlinan3, KasadanTopluAlinan4=@KasadanTopluAlinan4,
                               KasadanTopluAlinan5=@KasadanTopluAlinan5, NetSonuc=@NetSonuc
                        WHERE KasiyerMutabakatID=@KasiyerMutabakatID;
                        DELETE FROM MUTABAKAT_ODEME_GIRISLERI WHERE Fk_KasiyerMutabakatID=@KasiyerMutabakatID;
                        SELECT @KasiyerMutabakatID"
                    : @"INSERT INTO KASIYER_MUTABAKATLARI (Fk_KasaID, Tarih, KasiyerKodu, RaporZX, ZRaporu, MusteriSayisi, LiraGirisToplami, KasadanTopluAlinan,
                                                           KasadanTopluAlinan2, KasadanTopluAlinan3, KasadanTopluAlinan4, KasadanTopluAlinan5, NetSonuc)
                        VALUES (@KasaID, @Tarih, @KasiyerKodu, @RaporZX, @ZRaporu, @MusteriSayisi, @LiraGirisToplami, @KasadanTopluAlinan,
                                @KasadanTopluAlinan2, @KasadanTopluAlinan3, @KasadanTopluAlinan4, @KasadanTopluAlinan5, @NetSonuc);
                        SELECT SCOPE_IDENTITY()";
                SqlHelper.SyncConn.CreateParameters(14);
                SqlHelper.SyncConn.AddParameters(0, "@KasaID", Convert.ToInt32((cmbKasa.SelectedItem as ListItem).Value));
                // In update mode this rewrites the date too, but it equals the date the row was
                // listed under, because changing the date relists and drops back to insert mode.
                SqlHelper.SyncConn.AddParameters(1, "@Tarih", dtpTarih.Value.Date);
                SqlHelper.SyncConn.AddParameters(2, "@KasiyerKodu", (cmbKasiyer.SelectedItem as ListItem).Value.ToString());
                // The combo index is what is stored, 0 for Z and 1 for X, matching the CASE in
                // MutabakatlariGetir.
                SqlHelper.SyncConn.AddParameters(3, "@RaporZX", (byte)cmbRaporZX.SelectedIndex);
                SqlHelper.SyncConn.AddParameters(4, "@ZRaporu", Tutar(txtZRaporu));
                SqlHelper.SyncConn.AddParameters(5, "@MusteriSayisi", txtMusteriSayisi.Text.Trim() == string.Empty ? 0 : txtMusteriSayisi.IntValue);
                SqlHelper.SyncConn.AddParameters(6, "@LiraGirisToplami", Tutar(txtLiraGirisToplami));
                SqlHelper.SyncConn.AddParameters(7, "@KasadanTopluAlinan", Tutar(txtKasadanTopluAlinan));
                SqlHelper.SyncConn.AddParameters(8, "@KasadanTopluAlinan2", Tutar(txtKasadanTopluAlinan2));
                SqlHelper.SyncConn.AddParameters(9, "@KasadanTopluAlinan3", Tutar(txtKasadanTopluAlinan3));
                SqlHelper.SyncConn.AddParameters(10, "@KasadanTopluAlinan4", Tutar(txtKasadanTopluAlinan4));
                SqlHelper.SyncConn.AddParameters(11, "@KasadanTopluAlinan5", Tutar(txtKasadanTopluAlinan5));
                SqlHelper.SyncConn.AddParameters(12, "@NetSonuc", netSonuc);
                // -1 for a new record; only the UPDATE statement reads it.
                SqlHelper.SyncConn.AddParameters(13, "@KasiyerMutabakatID", kasiyerMutabakatID);
                int id = Convert.ToInt32(SqlHelper.SyncConn.ExecuteScalar(CommandType.Text, sql));

                // One line per payment type with an amount.
                foreach (DataGridViewRow row in dgvOdemeGirisleri.Rows)
                {
                    // Empty and zero amounts are not stored. The LEFT JOIN with ISNULL reads
                    // missing types back as 0, so they reappear unchanged.
                    if (row.Cells["clmTutar"].Value == DBNull.Value || Convert.ToDouble(row.Cells["clmTutar"].Value) == 0) continue;
                    SqlHelper.SyncConn.CreateParameters(3);
                    SqlHelper.SyncConn.AddParameters(0, "@KasiyerMutabakatID", id);
                    SqlHelper.SyncConn.AddParameters(1, "@OdemeTipID", Convert.ToInt32(row.Cells["clmOdemeTipID"].Value));
                    SqlHelper.SyncConn.AddParameters(2, "@Tutar", Convert.ToDouble(row.Cells["clmTutar"].Value));
                    SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text,
                        "INSERT INTO MUTABAKAT_ODEME_GIRISLERI (Fk_KasiyerMutabakatID, Fk_OdemeTipID, Tutar) VALUES (@KasiyerMutabakatID, @OdemeTipID, @Tutar)");
                }
                SqlHelper.SyncConn.CommitTransaction();

                MutabakatlariGetir();
                MutabakatAlanlariniTemizle();
                // Must follow MutabakatAlanlariniTemizle, which empties the label. It shows the
                // result of the record just saved.
                if (KullaniciYetkileri.KasiyerMutabakatSonucuGorme) NetSonucGoster(netSonuc);
            }
            catch (Exception ex)
            {
                SqlHelper.SyncConn.RoolBackTransaction();
                MessageBox.Show("Kasiyer mutabakatı kaydedilirken hata meydana geldi.\r\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnKaydet_Click()", string.Format("HATA: {0}", ex.Message));
            }
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (!TarihUygun()) return;

            try
            {
                SqlHelper.SyncConn.CreateParameters(1);
                SqlHelper.SyncConn.AddParameters(0, "@KasiyerMutabakatID", kasiyerMutabakatID);
                // Payment lines go first, as they point at the reconciliation through
                // Fk_KasiyerMutabakatID.
                SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, @"DELETE FROM MUTABAKAT_ODEME_GIRISLERI WHERE Fk_KasiyerMutabakatID=@KasiyerMutabakatID;
                                                                       DELETE FROM KASIYER_MUTABAKATLARI WHERE KasiyerMutabakatID=@KasiyerMutabakatID");
                MutabakatlariGetir();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Kasiyer mutabakatı silinirken hata meydana geldi.\r\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnSil_Click()", string.Format("HATA: {0}", ex.Message));
            }

            // Runs whether or not the delete succeeded, leaving edit mode.
            MutabakatAlanlariniTemizle();
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            MutabakatAlanlariniTemizle();
        }

        private void dgvMutabakatlar_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right || e.Button == MouseButtons.Left)
            {
                DataGridView.HitTestInfo hitTestInfo = dgvMutabakatlar.HitTest(e.X, e.Y);

                dgvMutabakatlar.ClearSelection();
                if (hitTestInfo.RowIndex >= 0)
                {
                    DataGridViewRow row = dgvMutabakatlar.Rows[hitTestInfo.RowIndex];
                    row.Selected = true;

                    btnYeni.Visible = true;
                    btnKaydet.Tag = "UPDATE";
                    btnKaydet.Text = "Güncelle";
                    btnKaydet.Enabled = KullaniciYetkileri.KasiyerMutabakatiGuncelleme;
                    btnSil.Visible = KullaniciYetkileri.KasiyerMutabakatiSilme;
                    // Set before OdemeGirisleriniGetir below, which loads this record's payment
                    // lines by it.
                    kasiyerMutabakatID = Convert.ToInt32(row.Cells["clmKasiyerMutabakatID"].Value);
                    ListItem.ChangeSelectedValue(cmbKasa, row.Cells["clmKasaID"].Value);
                    ListItem.ChangeSelectedValue(cmbKasiyer, row.Cells["clmKasiyerKodu"].Value);
                    // An X report stays an X report even for a user who may not enter new ones.
                    int raporZX = Convert.ToInt32(row.Cells["clmRaporZX"].Value);
                    if (raporZX >= cmbRaporZX.Items.Count) cmbRaporZX.Items.Add("X Raporu");
                    cmbRaporZX.SelectedIndex = raporZX;
                    txtZRaporu.Text = Convert.ToDouble(row.Cells["clmZRaporu"].Value).ToString();
                    txtMusteriSayisi.Text = row.Cells["clmMusteriSayisi"].Value.ToString();
                    txtLiraGirisToplami.Text = Convert.ToDouble(row.Cells["clmLiraGirisToplami"].Value).ToString();
                    txtKasadanTopluAlinan.Text = Convert.ToDouble(row.Cells["clmKasadanTopluAlinan"].Value).ToString();
                    txtKasadanTopluAlinan2.Text = Convert.ToDouble(row.Cells["clmKasadanTopluAlinan2"].Value).ToString();
                    txtKasadanTopluAlinan3.Text = Convert.ToDouble(row.Cells["clmKasadanTopluAlinan3"].Value).ToString();
                    txtKasadanTopluAlinan4.Text = Convert.ToDouble(row.Cells["clmKasadanTopluAlinan4"].Value).ToString();
                    txtKasadanTopluAlinan5.Text = Convert.ToDouble(row.Cells["clmKasadanTopluAlinan5"].Value).ToString();
                    OdemeGirisleriniGetir();
                    // Shows the stored result, not a recomputed one. The label stays hidden for
                    // users without the result permission.
                    NetSonucGoster(Convert.ToDouble(row.Cells["clmNetSonuc"].Value));
                }
                else
                {
                    // A click on empty space leaves update mode. In insert mode the typed fields
                    // are kept.
                    if (btnKaydet.Tag.ToString() == "UPDATE") MutabakatAlanlariniTemizle();
                }
            }
        }

        private void btnGirisCikisKaydet_Click(object sender, EventArgs e)
        {
            string bosAlanlar = CommonHelper.GetEmptyFieldDescriptions(pnlGirisCikisBilgisi);
            if (bosAlanlar != string.Empty)
            {
                MessageBox.Show("Aşağıdaki alan(lar) boş bırakılamaz:" + bosAlanlar, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!TarihUygun()) return;

            try
            {
                // IslemTipi: 0 money put into the branch till, 1 taken out.
                string sql = btnGirisCikisKaydet.Tag.ToString() == "UPDATE"
                    ? "UPDATE KASA_GIRIS_CIKISLAR SET IslemTipi=@IslemTipi, Tutar=@Tutar, Aciklama=@Aciklama WHERE KasaGirisCikisID=@KasaGirisCikisID"
                    : @"INSERT INTO KASA_GIRIS_CIKISLAR (Fk_SubeID, IslemTipi, Tarih, Tutar, Aciklama)
                        VALUES (@SubeID, @IslemTipi, @Tarih, @Tutar, @Aciklama)";
                SqlHelper.SyncConn.CreateParameters(6);
                SqlHelper.SyncConn.AddParameters(0, "@SubeID", SeciliSubeID);
                SqlHelper.SyncConn.AddParameters(1, "@IslemTipi", (byte)cmbIslemTipi.SelectedIndex);
                SqlHelper.SyncConn.AddParameters(2, "@Tarih", dtpTarih.Value.Date);
                SqlHelper.SyncConn.AddParameters(3, "@Tutar", Tutar(txtTutar));
                SqlHelper.SyncConn.AddParameters(4, "@Aciklama", txtAciklama.Text.Trim());
                // Both statements get all six parameters. INSERT ignores @KasaGirisCikisID, and
                // UPDATE ignores @SubeID and @Tarih, so an edited entry keeps its branch and date.
                SqlHelper.SyncConn.AddParameters(5, "@KasaGirisCikisID", kasaGirisCikisID);
                SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, sql);

                GirisCikislariGetir();
                GirisCikisAlanlariniTemizle();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Kasa giriş-çıkışı kaydedilirken hata meydana geldi.\r\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnGirisCikisKaydet_Click()", string.Format("HATA: {0}", ex.Message));
            }
        }

        private void btnGirisCikisSil_Click(object sender, EventArgs e)
        {
            if (!TarihUygun()) return;

            try
            {
                SqlHelper.SyncConn.CreateParameters(1);
                SqlHelper.SyncConn.AddParameters(0, "@KasaGirisCikisID", kasaGirisCikisID);
                SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, "DELETE FROM KASA_GIRIS_CIKISLAR WHERE KasaGirisCikisID=@KasaGirisCikisID");
                GirisCikislariGetir();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Kasa giriş-çıkışı silinirken hata meydana geldi.\r\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnGirisCikisSil_Click()", string.Format("HATA: {0}", ex.Message));
            }

            GirisCikisAlanlariniTemizle();
        }

        private void btnGirisCikisYeni_Click(object sender, EventArgs e)
        {
            GirisCikisAlanlariniTemizle();
        }

        private void dgvGirisCikislar_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right || e.Button == MouseButtons.Left)
            {
                DataGridView.HitTestInfo hitTestInfo = dgvGirisCikislar.HitTest(e.X, e.Y);

                dgvGirisCikislar.ClearSelection();
                if (hitTestInfo.RowIndex >= 0)
                {
                    DataGridViewRow row = dgvGirisCikislar.Rows[hitTestInfo.RowIndex];
                    row.Selected = true;

                    btnGirisCikisYeni.Visible = true;
                    btnGirisCikisKaydet.Tag = "UPDATE";
                    btnGirisCikisKaydet.Text = "Güncelle";
                    btnGirisCikisKaydet.Enabled = KullaniciYetkileri.KasiyerMutabakatiGuncelleme;
                    btnGirisCikisSil.Visible = KullaniciYetkileri.KasiyerMutabakatiSilme;
                    kasaGirisCikisID = Convert.ToInt32(row.Cells["clmKasaGirisCikisID"].Value);
                    cmbIslemTipi.SelectedIndex = Convert.ToInt32(row.Cells["clmIslemTipi"].Value);
                    txtTutar.Text = Convert.ToDouble(row.Cells["clmGirisCikisTutari"].Value).ToString();
                    txtAciklama.Text = row.Cells["clmAciklama"].Value.ToString().Trim();
                }
                else
                {
                    // Clears only when an entry was being edited, so half-typed new entries
                    // survive a stray click.
                    if (btnGirisCikisKaydet.Tag.ToString() == "UPDATE") GirisCikisAlanlariniTemizle();
                }
            }
        }

        private void cmbSube_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSube.SelectedItem == null) return;
            try
            {
                KasalariYukle();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Kasalar listelenirken hata meydana geldi.\r\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("cmbSube_SelectedIndexChanged()", string.Format("HATA: {0}", ex.Message));
            }
            // Runs even if loading the tills failed, so the day's lists are still refreshed.
            Listele();
        }

        private void dtpTarih_ValueChanged(object sender, EventArgs e)
        {
            if (cmbSube.SelectedItem != null) Listele();
        }

        private void FrmKasiyerMutabakatlari_Shown(object sender, EventArgs e)
        {
            try
            {
                KasiyerleriYukle();
                // Setting the date fires dtpTarih_ValueChanged, but no branch is in the list yet,
                // so nothing is listed here. The first listing comes when the first branch is
                // selected below.
                dtpTarih.Value = SqlHelper.GetServerToday(true);
                foreach (DataRow row in SqlHelper.SubeleriAl(false).Rows)
                {
                    cmbSube.Items.Add(new ListItem(row["SubeAdi"].ToString(), row["SubeID"]));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Şubeler listelenirken hata meydana geldi.\r\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("FrmKasiyerMutabakatlari_Shown()", string.Format("HATA: {0}", ex.Message));
            }

            if (cmbSube.Items.Count > 0)
            {
                // Selecting the first branch fires cmbSube_SelectedIndexChanged, which loads its
                // tills and lists the day.
                cmbSube.SelectedIndex = 0;
            }
            else
            {
                MessageBox.Show("Tanımlı şube bulunamadı!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Also reached when loading the branches failed above, since the list then stays
                // empty.
                Close();
            }
        }
        #endregion
    }
}
