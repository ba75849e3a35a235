/*
 * Lists the stock items of one chosen group with their latest purchase cost, a note and one sales
 * price list's prices per warehouse, lets the user edit them in a grid, and writes the differences
 * back in one transaction. On construction the grid gets six fixed columns, a price column for
 * warehouse 0 and one price column per warehouse read from the database. depoNumaralari records
 * the same warehouse numbers, so the listing query produces DepoNNN aliases that match the
 * columns' DataPropertyName. Listing binds the result and copies each editable cell's value into
 * its Tag. Saving compares Tag with Value to choose insert, delete or update, then copies the tags
 * again. The header context menus change whole price columns in the grid only; nothing reaches the
 * database until Kaydet is clicked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SyncMerkez.Classes;
using SyncMerkez.Properties;

namespace SyncMerkez.Forms;

public class FrmTopluFiyatDegisikligi : Form
{
	/// <summary>
	/// Grid index of the first warehouse price column, the "Genel" column bound to Depo000, which
	/// KolonlariOlustur adds as the seventh column.
	/// </summary>
	private const int FIYAT_BASLANGIC_INDEX = 6;

	/// <summary>
	/// Warehouse numbers in grid column order, starting with 0. KolonlariOlustur fills the list and
	/// DepoFiyatAlanlariniOlustur reads it to build one price subquery per warehouse.
	/// </summary>
	private readonly List<int> depoNumaralari = new List<int>();

	/// <summary>
	/// Price list number of the data currently in the grid. It is set only after a successful
	/// listing, so a save writes to the list the user actually loaded, even if the combo has since
	/// been changed.
	/// </summary>
	private int seciliListeSiraNo = 1;

	/// <summary>
	/// Column index under the last left or right mouse press, or -1 when the press was outside any
	/// column. The header menu handlers act on this column.
	/// </summary>
	private int seciliKolonIndex = -1;

	private IContainer components;

	private Panel pnlUst;

	private Button btnListele;

	private ComboBox cmbGrup;

	private Label lblGrup;

	private ComboBox cmbGrupTuru;

	private Label lblGrupTuru;

	private Panel pnlGovde;

	private DataGridView dgvFiyatlar;

	private ComboBox cmbSatisFiyati;

	private Label lblSatisFiyati;

	private Button btnKaydet;

	private ContextMenuStrip mnFiyatIslemleri;

	private ToolStripMenuItem mnBaskaDepodanGetir;

	private ToolStripMenuItem mnTumDepolaraUygula;

	private ToolStripMenuItem mnFiyatlariSil;

	private ContextMenuStrip mnNotIslemleri;

	private ToolStripMenuItem mnMevcutAlisFiyatlariniGetir;

	public FrmTopluFiyatDegisikligi()
	{
		InitializeComponent();
		// Setting the index raises SelectedIndexChanged, which runs GruplariYukle and replaces the
		// designer's placeholder items in cmbGrup with the groups of the first group type.
		cmbGrupTuru.SelectedIndex = 0;
		cmbSatisFiyati.SelectedIndex = 0;
		KolonlariOlustur();
		DepoFiyatAlanlariniOlustur();
	}

	private string DepoFiyatAlanlariniOlustur()
	{
		string depoFiyatAlanlari = string.Empty;
		foreach (int depoNumara in depoNumaralari)
		{
			depoFiyatAlanlari += $"\r\n(SELECT sfiyat_fiyati FROM STOK_SATIS_FIYAT_LISTELERI WHERE sfiyat_stokkod=S.sto_kod AND sfiyat_listesirano=@FiyatListeSiraNo AND sfiyat_deposirano={depoNumara} AND sfiyat_odemeplan=0) Depo{depoNumara.ToString().PadLeft(3, '0')},";
		}
		// Swaps the trailing comma for a space so the text can sit directly before FROM.
		// KolonlariOlustur always adds 0 to the list first, so the string is never empty when
		// Remove runs.
		depoFiyatAlanlari = depoFiyatAlanlari.Remove(depoFiyatAlanlari.Length - 1) + " ";
		return depoFiyatAlanlari;
	}

	private string GrupKriteriOlustur()
	{
		string grupAlani = string.Empty;
		switch (cmbGrupTuru.SelectedIndex)
		{
		case 0:
			grupAlani = "sto_reyon_kodu";
			break;
		case 1:
			grupAlani = "sto_sektor_kodu";
			break;
		case 2:
			grupAlani = "sto_kategori_kodu";
			break;
		case 3:
			grupAlani = "sto_anagrup_kod";
			break;
		case 4:
			grupAlani = "sto_altgrup_kod";
			break;
		case 5:
			grupAlani = "sto_ambalaj_kodu";
			break;
		case 6:
			grupAlani = "sto_marka_kodu";
			break;
		case 7:
			grupAlani = "sto_model_kodu";
			break;
		case 8:
			grupAlani = "sto_uretici_kodu";
			break;
		case 9:
			grupAlani = "sto_sat_cari_kod";
			break;
		}
		return $"{grupAlani}=@GrupKodu ";
	}

	private void GruplariYukle()
	{
		DataTable dataTable = null;
		switch (cmbGrupTuru.SelectedIndex)
		{
		case 0:
			dataTable = SqlHelper.ReyonlariAl();
			lblGrup.Text = "Reyon";
			break;
		case 1:
			dataTable = SqlHelper.SektorleriAl();
			lblGrup.Text = "Sektör";
			break;
		case 2:
			dataTable = SqlHelper.KategorileriAl();
			lblGrup.Text = "Kategori";
			break;
		case 3:
			dataTable = SqlHelper.AnaGruplariAl();
			lblGrup.Text = "Ana Grup";
			break;
		case 4:
			dataTable = SqlHelper.AltGruplariAl();
			lblGrup.Text = "Alt Grup";
			break;
		case 5:
			dataTable = SqlHelper.AmbalajlariAl();
			lblGrup.Text = "Ambalaj";
			break;
		case 6:
			dataTable = SqlHelper.MarkalariAl();
			lblGrup.Text = "Marka";
			break;
		case 7:
			dataTable = SqlHelper.ModelleriAl();
			lblGrup.Text = "Model";
			break;
		case 8:
			dataTable = SqlHelper.UreticileriAl();
			lblGrup.Text = "Üretici";
			break;
		case 9:
			dataTable = SqlHelper.CarileriAl();
			lblGrup.Text = "Ana Sağlayıcı";
			break;
		}
		cmbGrup.Items.Clear();
		foreach (DataRow row in dataTable.Rows)
		{
			cmbGrup.Items.Add(new ListItem(row["Aciklama"].ToString(), row["Kod"]));
		}
		cmbGrup.SelectedIndex = ((cmbGrup.Items.Count > 0) ? 0 : (-1));
	}

	/// <summary>
	/// Builds the grid columns by hand so each DataPropertyName matches a query alias. Columns 0–5
	/// are the hidden record number and GUID, code, name, last purchase price and the editable
	/// note, and all six are frozen so they stay visible while scrolling through warehouses. Column
	/// 6 is warehouse 0, followed by one column per warehouse.
	/// </summary>
	private void KolonlariOlustur()
	{
		// The list is reset to hold only 0, matching the Genel column, before the real warehouses
		// are appended in the same order as their columns.
		depoNumaralari.Clear();
		depoNumaralari.Add(0);
		try
		{
			dgvFiyatlar.Columns.Add("clmStokKayitNo", "Stok Kayıt No");
			dgvFiyatlar.Columns[0].DataPropertyName = "StokKayitNo";
			dgvFiyatlar.Columns[0].Visible = false;
			dgvFiyatlar.Columns[0].Frozen = true;
			dgvFiyatlar.Columns.Add("clmStokGuid", "Stok Guid");
			dgvFiyatlar.Columns[1].DataPropertyName = "StokGuid";
			dgvFiyatlar.Columns[1].Visible = false;
			dgvFiyatlar.Columns[1].Frozen = true;
			dgvFiyatlar.Columns.Add("clmStokKodu", "Stok Kodu");
			dgvFiyatlar.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dgvFiyatlar.Columns[2].DataPropertyName = "StokKodu";
			dgvFiyatlar.Columns[2].DefaultCellStyle.ForeColor = Color.DarkBlue;
			dgvFiyatlar.Columns[2].ReadOnly = true;
			dgvFiyatlar.Columns[2].Frozen = true;
			dgvFiyatlar.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
			dgvFiyatlar.Columns.Add("clmStokIsmi", "Stok İsmi");
			dgvFiyatlar.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			dgvFiyatlar.Columns[3].MinimumWidth = 100;
			dgvFiyatlar.Columns[3].DataPropertyName = "StokIsmi";
			dgvFiyatlar.Columns[3].DefaultCellStyle.ForeColor = Color.DarkBlue;
			dgvFiyatlar.Columns[3].ReadOnly = true;
			dgvFiyatlar.Columns[3].Frozen = true;
			dgvFiyatlar.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;
			dgvFiyatlar.Columns.Add("clmSonAlisFiyati", "Son Alış Fiyatı");
			dgvFiyatlar.Columns[4].DataPropertyName = "SonAlisFiyati";
			SonKolonNumerik(50);
			dgvFiyatlar.Columns[4].DefaultCellStyle.ForeColor = Color.DarkBlue;
			dgvFiyatlar.Columns[4].ReadOnly = true;
			dgvFiyatlar.Columns[4].Frozen = true;
			dgvFiyatlar.Columns.Add("clmAciklama", "Not");
			dgvFiyatlar.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dgvFiyatlar.Columns[5].MinimumWidth = 50;
			dgvFiyatlar.Columns[5].DataPropertyName = "Aciklama";
			dgvFiyatlar.Columns[5].DefaultCellStyle.ForeColor = Color.DarkRed;
			dgvFiyatlar.Columns[5].ReadOnly = false;
			dgvFiyatlar.Columns[5].Frozen = true;
			dgvFiyatlar.Columns[5].SortMode = DataGridViewColumnSortMode.NotSortable;
			dgvFiyatlar.Columns[5].HeaderCell.ContextMenuStrip = mnNotIslemleri;
			dgvFiyatlar.Columns.Add("clmDepo000", "Genel");
			dgvFiyatlar.Columns[6].DataPropertyName = "Depo000";
			SonKolonSatisFiyati(50);
			// Reads warehouses whose number appears in the SUBELER table of the database named by
			// Ayarlar.DinamikVeritabaniAdi, ordered by number. The column order, the
			// depoNumaralari order and the query alias order therefore all match.
			string cmdText = $"SELECT DISTINCT D.dep_no DepoNo,D.dep_adi Aciklama \r\n                                                 FROM DEPOLAR D \r\n                                                 WHERE D.dep_no IN (SELECT DISTINCT S.DepoSiraNo FROM {Ayarlar.DinamikVeritabaniAdi}.dbo.SUBELER S) \r\n                                                 ORDER BY D.dep_no";
			DataTable dataTable = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, cmdText).Tables[0];
			if (dataTable != null)
			{
				foreach (DataRow row in dataTable.Rows)
				{
					dgvFiyatlar.Columns.Add($"clmDepo{row["DepoNo"].ToString().PadLeft(3, '0')}", row["Aciklama"].ToString());
					depoNumaralari.Add(Convert.ToInt32(row["DepoNo"]));
					dgvFiyatlar.Columns[dgvFiyatlar.Columns.Count - 1].DataPropertyName = $"Depo{row["DepoNo"].ToString().PadLeft(3, '0')}";
					// With more than ten warehouses the price columns get a 40-pixel minimum width
					// instead of 50, so more of them fit on screen.
					SonKolonSatisFiyati((dataTable.Rows.Count > 10) ? 40 : 50);
				}
			}
			// The list includes warehouse 0, so this takes effect once there are at least ten real
			// warehouses.
			if (depoNumaralari.Count > 10)
			{
				pnlGovde.Font = new Font("Tahoma", 8.25f, FontStyle.Regular);
			}
		}
		catch (Exception ex)
		{
			CommonHelper.WriteLog("KolonlariOlustur()", $"HATA: {ex.Message}");
			MessageBox.Show("Depolar alınırken bir hata meydana geldi.\r\nHata:" + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}

	/// <summary>
	/// Styles whichever column was added last as a right-aligned two-decimal number. It copies the
	/// column's existing style first, so settings made earlier, such as ForeColor, are kept. Null
	/// cells show the NullValue 0 instead of a blank.
	/// </summary>
	private void SonKolonNumerik(int kolonMinGenislik)
	{
		dgvFiyatlar.Columns[dgvFiyatlar.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
		dgvFiyatlar.Columns[dgvFiyatlar.Columns.Count - 1].MinimumWidth = kolonMinGenislik;
		dgvFiyatlar.Columns[dgvFiyatlar.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
		DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle(dgvFiyatlar.Columns[dgvFiyatlar.Columns.Count - 1].DefaultCellStyle);
		dataGridViewCellStyle.Format = "N2";
		dataGridViewCellStyle.NullValue = 0;
		dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
		dgvFiyatlar.Columns[dgvFiyatlar.Columns.Count - 1].DefaultCellStyle = dataGridViewCellStyle;
	}

	/// <summary>
	/// Price columns also get the header menu for copying and clearing, then the same numeric
	/// style.
	/// </summary>
	private void SonKolonSatisFiyati(int kolonMinGenislik)
	{
		dgvFiyatlar.Columns[dgvFiyatlar.Columns.Count - 1].HeaderCell.ContextMenuStrip = mnFiyatIslemleri;
		SonKolonNumerik(kolonMinGenislik);
	}

	/// <summary>
	/// Stores every editable cell's current value (the note column at index 5 and all price
	/// columns) in its Tag. btnKaydet compares each cell's Tag with its Value to find edits, so
	/// this must run after each listing and after each successful save.
	/// </summary>
	private void TaglariOlustur()
	{
		for (int i = 5; i < dgvFiyatlar.Columns.Count; i++)
		{
			foreach (DataGridViewRow row in dgvFiyatlar.Rows)
			{
				row.Cells[i].Tag = row.Cells[i].Value;
			}
		}
	}

	/// <summary>
	/// Writes every note change first and then every price change, all inside one transaction on
	/// UzakMikroConn. The server date is read once, so every price row written by a single save
	/// carries the same timestamp.
	/// </summary>
	private void btnKaydet_Click(object sender, EventArgs e)
	{
		Cursor.Current = Cursors.WaitCursor;
		btnKaydet.Enabled = false;
		try
		{
			SqlHelper.UzakMikroConn.BeginTransaction();
			DateTime serverTarih = SqlHelper.ServerTarihiniAl();
			foreach (DataGridViewRow row in dgvFiyatlar.Rows)
			{
				int kartKayitNo = Convert.ToInt32(row.Cells["clmStokKayitNo"].Value);
				Guid guid = CommonHelper.StringToGuid(row.Cells["clmStokGuid"].Value.ToString());
				// Tag and Value are compared with DBNull.Value by reference, which works because
				// DBNull has a single instance. An empty original with a new text means insert, a
				// text cleared to null means delete, and two differing texts mean update.
				// Unchanged rows send nothing.
				if (row.Cells["clmAciklama"].Tag == DBNull.Value && row.Cells["clmAciklama"].Value != DBNull.Value)
				{
					string aciklama = row.Cells["clmAciklama"].Value.ToString();
					SqlHelper.StokNotuEkle(kartKayitNo, guid, aciklama);
				}
				else if (row.Cells["clmAciklama"].Tag != DBNull.Value && row.Cells["clmAciklama"].Value == DBNull.Value)
				{
					SqlHelper.StokNotuSil(kartKayitNo, guid);
				}
				else if (row.Cells["clmAciklama"].Tag != DBNull.Value && Convert.ToString(row.Cells["clmAciklama"].Tag) != Convert.ToString(row.Cells["clmAciklama"].Value))
				{
					string aciklama = row.Cells["clmAciklama"].Value.ToString();
					SqlHelper.StokNotuGuncelle(kartKayitNo, guid, aciklama);
				}
			}
			for (int i = 6; i < dgvFiyatlar.Columns.Count; i++)
			{
				// Recovers the warehouse number from the DataPropertyName, for example "Depo012"
				// gives "012" and then 12.
				int depoNo = Convert.ToInt32(dgvFiyatlar.Columns[i].DataPropertyName.Substring(4, 3));
				foreach (DataGridViewRow fiyatSatiri in dgvFiyatlar.Rows)
				{
					string stokKodu = fiyatSatiri.Cells["clmStokKodu"].Value.ToString();
					if (fiyatSatiri.Cells[i].Tag == DBNull.Value && fiyatSatiri.Cells[i].Value != DBNull.Value)
					{
						double yeniFiyat = Convert.ToDouble(fiyatSatiri.Cells[i].Value);
						SqlHelper.SatisFiyatiEkle(serverTarih, stokKodu, seciliListeSiraNo, depoNo, yeniFiyat);
					}
					else if (fiyatSatiri.Cells[i].Tag != DBNull.Value && fiyatSatiri.Cells[i].Value == DBNull.Value)
					{
						SqlHelper.SatisFiyatiSil(serverTarih, stokKodu, seciliListeSiraNo, depoNo);
					}
					else if (fiyatSatiri.Cells[i].Tag != DBNull.Value && Convert.ToDouble(fiyatSatiri.Cells[i].Tag) != Convert.ToDouble(fiyatSatiri.Cells[i].Value))
					{
						double yeniFiyat = Convert.ToDouble(fiyatSatiri.Cells[i].Value);
						SqlHelper.SatisFiyatiGuncelle(serverTarih, stokKodu, seciliListeSiraNo, depoNo, yeniFiyat);
					}
				}
			}
			SqlHelper.UzakMikroConn.CommitTransaction();
			// The new values become the baseline, so pressing save again does not resend the same
			// changes.
			TaglariOlustur();
			MessageBox.Show("Fiyat değişiklikleri başarıyla kaydedildi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		catch (Exception ex)
		{
			// On any failure the whole batch is rolled back and the tags are left unchanged, so a
			// retry sends the same differences again.
			SqlHelper.UzakMikroConn.RoolBackTransaction();
			CommonHelper.WriteLog("btnKaydet_Click()", $"HATA: {ex.Message}");
			MessageBox.Show("Fiyatlar kaydedilirken bir hata meydana geldi.\r\nHata:" + ex.Message, "Fiyatlar Kaydedilemedi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		btnKaydet.Enabled = true;
		Cursor.Current = Cursors.Default;
	}

	/// <summary>
	/// Runs the listing query for the selected group and price list and binds the result to the
	/// grid. StokKayitNo is returned as a constant 0.
	/// </summary>
	private void btnListele_Click(object sender, EventArgs e)
	{
		Cursor.Current = Cursors.WaitCursor;
		try
		{
			string cmdText = string.Empty;
			string depoFiyatAlanlari = DepoFiyatAlanlariniOlustur();
			// The combo items run from "1. Satış Fiyatı" upward, so index 2 becomes price list 3.
			int listeSiraNo = cmbSatisFiyati.SelectedIndex + 1;
			// SonAlisFiyati is the newest matching purchase movement's net amount (amount minus
			// six discounts plus tax) divided by its quantity, or 0 when none exists. The
			// warehouse price subqueries and the group filter are inserted as built text.
			cmdText = "SELECT S.sto_Guid StokGuid,0 StokKayitNo,S.sto_kod StokKodu,S.sto_isim StokIsmi,\r\n                                        ISNULL((SELECT TOP 1 ISNULL(SH_ALIS.sth_tutar-SH_ALIS.sth_iskonto1-SH_ALIS.sth_iskonto2-SH_ALIS.sth_iskonto3-SH_ALIS.sth_iskonto4-SH_ALIS.sth_iskonto5-SH_ALIS.sth_iskonto6+SH_ALIS.sth_vergi,0)/SH_ALIS.sth_miktar \r\n\t\t\t\t\t\t                        FROM STOK_HAREKETLERI SH_ALIS \r\n\t\t\t\t\t\t                        WHERE S.sto_kod=SH_ALIS.sth_stok_kod AND SH_ALIS.sth_tip=0 AND SH_ALIS.sth_cins IN (0,1,10,11,13,16) AND \r\n                                                      SH_ALIS.sth_normal_iade=0 AND SH_ALIS.sth_evraktip=3 \r\n\t\t\t\t\t\t                        ORDER BY SH_ALIS.sth_tarih DESC),0) SonAlisFiyati,\r\n                                        SN.Aciklama," + depoFiyatAlanlari + "FROM STOKLAR S LEFT JOIN DINAMIK_STOK_NOTLARI SN ON S.sto_Guid=SN.Fk_StokGuid WHERE " + GrupKriteriOlustur() + "ORDER BY S.sto_isim";
			// Exactly two parameters are created and filled by position, matching the two
			// placeholders in the query text.
			SqlHelper.UzakMikroConn.CreateParameters(2);
			SqlHelper.UzakMikroConn.AddParameters(0, "@GrupKodu", (cmbGrup.SelectedItem as ListItem).Value.ToString());
			SqlHelper.UzakMikroConn.AddParameters(1, "@FiyatListeSiraNo", listeSiraNo);
			DataTable dataTable = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, cmdText).Tables[0];
			dgvFiyatlar.DataSource = dataTable;
			seciliListeSiraNo = listeSiraNo;
			// An empty result leaves saving disabled. Otherwise the tags are set so that later
			// edits can be detected.
			if (dataTable == null || dataTable.Rows.Count == 0)
			{
				MessageBox.Show("Girilen kriterle eşleşen stok kartı bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				btnKaydet.Enabled = false;
			}
			else
			{
				btnKaydet.Enabled = true;
				TaglariOlustur();
			}
		}
		catch (Exception ex)
		{
			CommonHelper.WriteLog("btnListele_Click()", $"HATA: {ex.Message}");
			MessageBox.Show("Fiyatlar alınırken bir hata meydana geldi.\r\nHata:" + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		Cursor.Current = Cursors.Default;
	}

	private void cmbGrupTuru_SelectedIndexChanged(object sender, EventArgs e)
	{
		GruplariYukle();
	}

	/// <summary>
	/// Handling this event stops the grid from showing its default error dialog when a typed value
	/// cannot be converted to the column's type.
	/// </summary>
	private void dgvFiyatlar_DataError(object sender, DataGridViewDataErrorEventArgs e)
	{
		e.Cancel = true;
	}

	/// <summary>
	/// Records the clicked column before a header context menu opens, and clears the selection.
	/// Both mouse buttons update the index, so the menu always acts on the header that was last
	/// pressed.
	/// </summary>
	private void dgvFiyatlar_MouseDown(object sender, MouseEventArgs e)
	{
		if (e.Button == MouseButtons.Right || e.Button == MouseButtons.Left)
		{
			DataGridView.HitTestInfo hitTestInfo = dgvFiyatlar.HitTest(e.X, e.Y);
			dgvFiyatlar.ClearSelection();
			seciliKolonIndex = hitTestInfo.ColumnIndex;
		}
	}

	/// <summary>
	/// Copies a warehouse chosen in FrmDepoSecimi into the clicked price column, row by row, in the
	/// grid only. The copy runs only when the dialog returns a number of 0 or more and that
	/// warehouse has a column here.
	/// </summary>
	private void mnBaskaDepodanGetir_Click(object sender, EventArgs e)
	{
		if (dgvFiyatlar.Rows.Count == 0 || seciliKolonIndex < 0)
		{
			return;
		}
		FrmDepoSecimi frmDepoSecimi = new FrmDepoSecimi(genelDepoGoruntule: true, "Uygula");
		frmDepoSecimi.ShowDialog();
		int seciliDepoNo = frmDepoSecimi.SeciliDepoNo;
		if (seciliDepoNo >= 0 && dgvFiyatlar.Columns.Contains($"clmDepo{seciliDepoNo.ToString().PadLeft(3, '0')}"))
		{
			Cursor.Current = Cursors.WaitCursor;
			btnKaydet.Enabled = false;
			string columnName = $"clmDepo{seciliDepoNo.ToString().PadLeft(3, '0')}";
			for (int i = 0; i < dgvFiyatlar.Rows.Count; i++)
			{
				dgvFiyatlar.Rows[i].Cells[seciliKolonIndex].Value = dgvFiyatlar.Rows[i].Cells[columnName].Value;
				// DoEvents lets the window repaint during long loops, and saving stays disabled
				// until the loop ends.
				Application.DoEvents();
			}
			btnKaydet.Enabled = true;
			Cursor.Current = Cursors.Default;
			MessageBox.Show($"{dgvFiyatlar.Columns[columnName].HeaderText} deposundaki fiyatlar {dgvFiyatlar.Columns[seciliKolonIndex].HeaderText} deposuna uygulandı.", "Fiyatlar Uygulandı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}

	/// <summary>
	/// After confirmation, sets every cell of the clicked price column to DBNull. On the next save,
	/// each row that originally had a price becomes a SatisFiyatiSil call.
	/// </summary>
	private void mnFiyatlariSil_Click(object sender, EventArgs e)
	{
		if (dgvFiyatlar.Rows.Count == 0 || seciliKolonIndex < 0)
		{
			return;
		}
		string depoAdi = dgvFiyatlar.Columns[seciliKolonIndex].HeaderText;
		if (MessageBox.Show($"{depoAdi} deposundaki fiyatlar kaldırılsın mı?", "Fiyatlar Kaldırılsın mı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
		{
			Cursor.Current = Cursors.WaitCursor;
			btnKaydet.Enabled = false;
			for (int i = 0; i < dgvFiyatlar.Rows.Count; i++)
			{
				dgvFiyatlar.Rows[i].Cells[seciliKolonIndex].Value = DBNull.Value;
				Application.DoEvents();
			}
			Cursor.Current = Cursors.Default;
			btnKaydet.Enabled = true;
			MessageBox.Show($"{depoAdi} deposundaki fiyatlar kaldırıldı.", "Fiyatlar Kaldırıldı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}

	/// <summary>
	/// Writes each row's last purchase price into the note column as its displayed text, formatted
	/// with "N2" under the current culture, so a save treats these values as note inserts or
	/// updates.
	/// </summary>
	private void mnMevcutAlisFiyatlariniGetir_Click(object sender, EventArgs e)
	{
		if (dgvFiyatlar.Rows.Count != 0)
		{
			Cursor.Current = Cursors.WaitCursor;
			btnKaydet.Enabled = false;
			for (int i = 0; i < dgvFiyatlar.Rows.Count; i++)
			{
				dgvFiyatlar.Rows[i].Cells["clmAciklama"].Value = dgvFiyatlar.Rows[i].Cells["clmSonAlisFiyati"].FormattedValue;
				Application.DoEvents();
			}
			Cursor.Current = Cursors.Default;
			btnKaydet.Enabled = true;
			MessageBox.Show("Son alış fiyatları not alanına kopyalandı.", "Fiyatlar Uygulandı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}

	/// <summary>
	/// Copies the clicked column's values into every other price column from index 6 onward,
	/// skipping the source column itself, in the grid only.
	/// </summary>
	private void mnTumDepolaraUygula_Click(object sender, EventArgs e)
	{
		if (dgvFiyatlar.Rows.Count == 0 || seciliKolonIndex < 0)
		{
			return;
		}
		string depoAdi = dgvFiyatlar.Columns[seciliKolonIndex].HeaderText;
		if (MessageBox.Show($"{depoAdi} deposundaki fiyatlar tüm depolara ugulansın mı?", "Fiyatlar Tüm Depolara Uygulansın mı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
		{
			Cursor.Current = Cursors.WaitCursor;
			btnKaydet.Enabled = false;
			for (int i = 6; i < dgvFiyatlar.Columns.Count; i++)
			{
				if (i == seciliKolonIndex)
				{
					continue;
				}
				for (int j = 0; j < dgvFiyatlar.Rows.Count; j++)
				{
					dgvFiyatlar.Rows[j].Cells[i].Value = dgvFiyatlar.Rows[j].Cells[seciliKolonIndex].Value;
					Application.DoEvents();
				}
			}
			btnKaydet.Enabled = true;
			Cursor.Current = Cursors.Default;
			MessageBox.Show($"{depoAdi} deposundaki fiyatlar tüm depolara uygulandı.", "Fiyatlar Uygulandı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}

	/// <summary>
	/// Disposes the designer's component container, which owns the two context menus, and then lets
	/// the form dispose its controls.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Creates the designer controls, wires the button, combo, grid and menu events, and docks the
	/// filter panel above the grid panel. The grid columns are not created here; KolonlariOlustur
	/// adds them at run time.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(SyncMerkez.Forms.FrmTopluFiyatDegisikligi));
		pnlUst = new System.Windows.Forms.Panel();
		btnKaydet = new System.Windows.Forms.Button();
		cmbSatisFiyati = new System.Windows.Forms.ComboBox();
		lblSatisFiyati = new System.Windows.Forms.Label();
		btnListele = new System.Windows.Forms.Button();
		cmbGrup = new System.Windows.Forms.ComboBox();
		lblGrup = new System.Windows.Forms.Label();
		cmbGrupTuru = new System.Windows.Forms.ComboBox();
		lblGrupTuru = new System.Windows.Forms.Label();
		pnlGovde = new System.Windows.Forms.Panel();
		dgvFiyatlar = new System.Windows.Forms.DataGridView();
		mnFiyatIslemleri = new System.Windows.Forms.ContextMenuStrip(components);
		mnBaskaDepodanGetir = new System.Windows.Forms.ToolStripMenuItem();
		mnTumDepolaraUygula = new System.Windows.Forms.ToolStripMenuItem();
		mnFiyatlariSil = new System.Windows.Forms.ToolStripMenuItem();
		mnNotIslemleri = new System.Windows.Forms.ContextMenuStrip(components);
		mnMevcutAlisFiyatlariniGetir = new System.Windows.Forms.ToolStripMenuItem();
		pnlUst.SuspendLayout();
		pnlGovde.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)dgvFiyatlar).BeginInit();
		mnFiyatIslemleri.SuspendLayout();
		mnNotIslemleri.SuspendLayout();
		SuspendLayout();
		pnlUst.Controls.Add(btnKaydet);
		pnlUst.Controls.Add(cmbSatisFiyati);
		pnlUst.Controls.Add(lblSatisFiyati);
		pnlUst.Controls.Add(btnListele);
		pnlUst.Controls.Add(cmbGrup);
		pnlUst.Controls.Add(lblGrup);
		pnlUst.Controls.Add(cmbGrupTuru);
		pnlUst.Controls.Add(lblGrupTuru);
		pnlUst.Dock = System.Windows.Forms.DockStyle.Top;
		pnlUst.Location = new System.Drawing.Point(0, 0);
		pnlUst.Name = "pnlUst";
		pnlUst.Size = new System.Drawing.Size(784, 99);
		pnlUst.TabIndex = 0;
		btnKaydet.Enabled = false;
		btnKaydet.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
		btnKaydet.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnKaydet.Image");
		btnKaydet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		btnKaydet.Location = new System.Drawing.Point(449, 64);
		btnKaydet.Name = "btnKaydet";
		btnKaydet.Size = new System.Drawing.Size(105, 29);
		btnKaydet.TabIndex = 7;
		btnKaydet.Tag = "";
		btnKaydet.Text = "Kaydet";
		btnKaydet.UseVisualStyleBackColor = true;
		btnKaydet.Click += btnKaydet_Click;
		cmbSatisFiyati.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		cmbSatisFiyati.FormattingEnabled = true;
		cmbSatisFiyati.Items.AddRange(new object[5] { "1. Satış Fiyatı", "2. Satış Fiyatı", "3. Satış Fiyatı", "4. Satış Fiyatı", "5. Satış Fiyatı" });
		cmbSatisFiyati.Location = new System.Drawing.Point(115, 68);
		cmbSatisFiyati.Name = "cmbSatisFiyati";
		cmbSatisFiyati.Size = new System.Drawing.Size(217, 22);
		cmbSatisFiyati.TabIndex = 5;
		lblSatisFiyati.AutoSize = true;
		lblSatisFiyati.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
		lblSatisFiyati.Location = new System.Drawing.Point(12, 71);
		lblSatisFiyati.Name = "lblSatisFiyati";
		lblSatisFiyati.Size = new System.Drawing.Size(73, 14);
		lblSatisFiyati.TabIndex = 4;
		lblSatisFiyati.Text = "Satış Fiyatı";
		btnListele.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
		btnListele.Image = Resources.list_icon_16x16;
		btnListele.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		btnListele.Location = new System.Drawing.Point(338, 64);
		btnListele.Name = "btnListele";
		btnListele.Size = new System.Drawing.Size(105, 29);
		btnListele.TabIndex = 6;
		btnListele.Text = "Listele";
		btnListele.UseVisualStyleBackColor = true;
		btnListele.Click += btnListele_Click;
		cmbGrup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		cmbGrup.FormattingEnabled = true;
		cmbGrup.Items.AddRange(new object[7] { "Reyon", "Sektör", "Kategori", "Ana Grup", "Alt Grup", "Üretici", "Ana Sağlayıcı" });
		cmbGrup.Location = new System.Drawing.Point(115, 40);
		cmbGrup.Name = "cmbGrup";
		cmbGrup.Size = new System.Drawing.Size(217, 22);
		cmbGrup.TabIndex = 3;
		lblGrup.AutoSize = true;
		lblGrup.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
		lblGrup.Location = new System.Drawing.Point(12, 43);
		lblGrup.Name = "lblGrup";
		lblGrup.Size = new System.Drawing.Size(65, 14);
		lblGrup.TabIndex = 2;
		lblGrup.Text = "Grup İsmi";
		cmbGrupTuru.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		cmbGrupTuru.FormattingEnabled = true;
		cmbGrupTuru.Items.AddRange(new object[10] { "Reyon", "Sektör", "Kategori", "Ana Grup", "Alt Grup", "Ambalaj", "Marka", "Model", "Üretici", "Ana Sağlayıcı" });
		cmbGrupTuru.Location = new System.Drawing.Point(115, 12);
		cmbGrupTuru.Name = "cmbGrupTuru";
		cmbGrupTuru.Size = new System.Drawing.Size(217, 22);
		cmbGrupTuru.TabIndex = 1;
		cmbGrupTuru.SelectedIndexChanged += cmbGrupTuru_SelectedIndexChanged;
		lblGrupTuru.AutoSize = true;
		lblGrupTuru.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
		lblGrupTuru.Location = new System.Drawing.Point(12, 15);
		lblGrupTuru.Name = "lblGrupTuru";
		lblGrupTuru.Size = new System.Drawing.Size(68, 14);
		lblGrupTuru.TabIndex = 0;
		lblGrupTuru.Text = "Grup Türü";
		pnlGovde.Controls.Add(dgvFiyatlar);
		pnlGovde.Dock = System.Windows.Forms.DockStyle.Fill;
		pnlGovde.Location = new System.Drawing.Point(0, 99);
		pnlGovde.Name = "pnlGovde";
		pnlGovde.Size = new System.Drawing.Size(784, 362);
		pnlGovde.TabIndex = 1;
		dgvFiyatlar.AllowUserToAddRows = false;
		dgvFiyatlar.AllowUserToDeleteRows = false;
		dgvFiyatlar.BackgroundColor = System.Drawing.Color.WhiteSmoke;
		dgvFiyatlar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		dgvFiyatlar.Dock = System.Windows.Forms.DockStyle.Fill;
		dgvFiyatlar.Location = new System.Drawing.Point(0, 0);
		dgvFiyatlar.Name = "dgvFiyatlar";
		dgvFiyatlar.RowHeadersVisible = false;
		dgvFiyatlar.Size = new System.Drawing.Size(784, 362);
		dgvFiyatlar.TabIndex = 0;
		dgvFiyatlar.DataError += dgvFiyatlar_DataError;
		dgvFiyatlar.MouseDown += dgvFiyatlar_MouseDown;
		mnFiyatIslemleri.Items.AddRange(new System.Windows.Forms.ToolStripItem[3] { mnBaskaDepodanGetir, mnTumDepolaraUygula, mnFiyatlariSil });
		mnFiyatIslemleri.Name = "mnFiyatIslemleri";
		mnFiyatIslemleri.Size = new System.Drawing.Size(234, 70);
		mnBaskaDepodanGetir.Name = "mnBaskaDepodanGetir";
		mnBaskaDepodanGetir.Size = new System.Drawing.Size(233, 22);
		mnBaskaDepodanGetir.Text = "Fiyatları Başka Depodan Getir";
		mnBaskaDepodanGetir.Click += mnBaskaDepodanGetir_Click;
		mnTumDepolaraUygula.Name = "mnTumDepolaraUygula";
		mnTumDepolaraUygula.Size = new System.Drawing.Size(233, 22);
		mnTumDepolaraUygula.Text = "Fiyatları Tüm Depolara Uygula";
		mnTumDepolaraUygula.Click += mnTumDepolaraUygula_Click;
		mnFiyatlariSil.Name = "mnFiyatlariSil";
		mnFiyatlariSil.Size = new System.Drawing.Size(233, 22);
		mnFiyatlariSil.Text = "Depoya Ait Fiyatları Kaldır";
		mnFiyatlariSil.Click += mnFiyatlariSil_Click;
		mnNotIslemleri.Items.AddRange(new System.Windows.Forms.ToolStripItem[1] { mnMevcutAlisFiyatlariniGetir });
		mnNotIslemleri.Name = "mnFiyatIslemleri";
		mnNotIslemleri.Size = new System.Drawing.Size(236, 26);
		mnMevcutAlisFiyatlariniGetir.Name = "mnMevcutAlisFiyatlariniGetir";
		mnMevcutAlisFiyatlariniGetir.Size = new System.Drawing.Size(235, 22);
		mnMevcutAlisFiyatlariniGetir.Text = "Mevcut Alış Fiyatlarını Kopyala";
		mnMevcutAlisFiyatlariniGetir.Click += mnMevcutAlisFiyatlariniGetir_Click;
		AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		ClientSize = new System.Drawing.Size(784, 461);
		Controls.Add(pnlGovde);
		Controls.Add(pnlUst);
		Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
		Name = "FrmTopluFiyatDegisikligi";
		Text = "Toplu Fiyat Değişikliği";
		pnlUst.ResumeLayout(false);
		pnlUst.PerformLayout();
		pnlGovde.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)dgvFiyatlar).EndInit();
		mnFiyatIslemleri.ResumeLayout(false);
		mnNotIslemleri.ResumeLayout(false);
		ResumeLayout(false);
	}
}
