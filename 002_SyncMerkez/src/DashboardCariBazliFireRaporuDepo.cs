using DevExpress.DashboardCommon;
using DevExpress.DataAccess.ConnectionParameters;
using System;

namespace SyncMerkez
{
    /// <summary>
    /// Dashboard of FrmCariBazliFireRaporuDepoGrafik: one MS SQL data source whose query and connection the form
    /// sets, and the four parameters in the order the form fills them.
    /// </summary>
    public class DashboardCariBazliFireRaporuDepo : Dashboard
    {
        public DashboardCariBazliFireRaporuDepo()
        {
            Title = "Cari Bazlı Fire Grafiği";
            DataSources.Add(new DashboardSqlDataSource("Fire", new MsSqlConnectionParameters()));
            Parameters.Add(new DashboardParameter("BaslangicTarihi", typeof(DateTime), DateTime.Today));
            Parameters.Add(new DashboardParameter("BitisTarihi", typeof(DateTime), DateTime.Today));
            Parameters.Add(new DashboardParameter("DepoNumaralari", typeof(string), ""));
            Parameters.Add(new DashboardParameter("StokAramaMetni", typeof(string), "%"));
        }
    }
}
