namespace SyncMerkez.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using DevExpress.Utils.Svg;

    /// <summary>
    /// Typed access to Resources.resx: the SQL scripts installed at start-up (read from Resources/*.sql) and
    /// the images the forms use. Each member reads the resource named like itself.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("SyncMerkez.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        private static string Metin([CallerMemberName] string name = null)
        {
            return ResourceManager.GetString(name, Culture);
        }

        private static Bitmap Resim([CallerMemberName] string name = null)
        {
            return (Bitmap)ResourceManager.GetObject(name, Culture);
        }

        private static SvgImage Svg([CallerMemberName] string name = null)
        {
            return SvgImage.FromStream(new MemoryStream((byte[])ResourceManager.GetObject(name, Culture)));
        }

        internal static string DinamikAlisToplami => Metin();
        internal static string DinamikDepoPrimleri => Metin();
        internal static string DinamikGrupPrimleri => Metin();
        internal static string DinamikSiparisEldekiMiktar => Metin();
        internal static string DinamikSonGirisMaliyeti => Metin();
        internal static string DinamikSonGirisMaliyetiGenel => Metin();
        internal static string DinamikSonSiparisMiktari => Metin();
        internal static string DinamikStokNotlari => Metin();
        internal static string GunlukPosSatisToplamlari => Metin();
        internal static string GunlukPosVergiToplamlari => Metin();
        internal static string SayimFarkiGetir => Metin();
        internal static string StringListToTableInt => Metin();
        internal static string StringListToTableString => Metin();
        internal static string Updates => Metin();

        internal static Bitmap adateoccurring_16x16 => Resim();
        internal static Bitmap adateoccurring_16x161 => Resim();
        internal static Bitmap adateoccurring_16x162 => Resim();
        internal static Bitmap adateoccurring_32x32 => Resim();
        internal static Bitmap adateoccurring_32x321 => Resim();
        internal static Bitmap adateoccurring_32x322 => Resim();
        internal static Bitmap add_icon => Resim();
        internal static Bitmap agendaview_16x16 => Resim();
        internal static Bitmap agendaview_32x32 => Resim();
        internal static Bitmap allowuserstoeditranges_16x16 => Resim();
        internal static Bitmap allowuserstoeditranges_32x32 => Resim();
        internal static Bitmap apple_touch_icon => Resim();
        internal static Bitmap area_16x16 => Resim();
        internal static Bitmap area_32x32 => Resim();
        internal static Bitmap bar_16x16 => Resim();
        internal static Bitmap bar_32x321 => Resim();
        internal static Bitmap benefit_icon_48x48 => Resim();
        internal static Bitmap bopivotchart_16x16 => Resim();
        internal static Bitmap bopivotchart_32x32 => Resim();
        internal static Bitmap boposition2_16x16 => Resim();
        internal static Bitmap boposition2_32x32 => Resim();
        internal static Bitmap branches_icon_48x48 => Resim();
        internal static Bitmap bringtofrontoftext_16x16 => Resim();
        internal static Bitmap bringtofrontoftext_32x32 => Resim();
        internal static Bitmap cash_register_48x48 => Resim();
        internal static Bitmap costanalysis_16x16 => Resim();
        internal static Bitmap costanalysis_32x32 => Resim();
        internal static Bitmap currency_16x16 => Resim();
        internal static Bitmap currency_32x32 => Resim();
        internal static Bitmap delete_icon => Resim();
        internal static Bitmap designreport_16x16 => Resim();
        internal static Bitmap designreport_32x32 => Resim();
        internal static Bitmap excel16 => Resim();
        internal static Bitmap financial_16x16 => Resim();
        internal static Bitmap financial_32x32 => Resim();
        internal static Bitmap folder_upload_ => Resim();
        internal static Bitmap graph1 => Resim();
        internal static Bitmap graph5 => Resim();
        internal static Bitmap group_icon_48x48 => Resim();
        internal static Bitmap incentive_icon_50x48 => Resim();
        internal static Bitmap inflation32 => Resim();
        internal static Bitmap left_right_icon => Resim();
        internal static Bitmap line_16x16 => Resim();
        internal static Bitmap line_32x32 => Resim();
        internal static Bitmap list_icon_16x16 => Resim();
        internal static Bitmap listbullets_righttoleft_16x16 => Resim();
        internal static Bitmap listbullets_righttoleft_32x32 => Resim();
        internal static Bitmap logical_16x16 => Resim();
        internal static Bitmap logical_16x161 => Resim();
        internal static Bitmap logical_32x32 => Resim();
        internal static Bitmap logical_32x321 => Resim();
        internal static Bitmap ok_icon => Resim();
        internal static Bitmap openhighlowclosecandlestick2_16x16 => Resim();
        internal static Bitmap openhighlowclosecandlestick2_32x32 => Resim();
        internal static Bitmap order_icon1_48x48 => Resim();
        internal static Bitmap order_icon2_48x48 => Resim();
        internal static Bitmap packageproduct_16x16 => Resim();
        internal static Bitmap packageproduct_32x32 => Resim();
        internal static Bitmap password_icon_48x48 => Resim();
        internal static Bitmap pielabelsdatalabels_16x161 => Resim();
        internal static Bitmap pielabelsdatalabels_32x321 => Resim();
        internal static Bitmap product_icon_48x48 => Resim();
        internal static Bitmap salesanalysis_16x16 => Resim();
        internal static Bitmap salesanalysis_32x32 => Resim();
        internal static Bitmap salesperiodyear_16x16 => Resim();
        internal static Bitmap salesperiodyear_32x32 => Resim();
        internal static Bitmap self_icon_48x48 => Resim();
        internal static Bitmap settings => Resim();
        internal static Bitmap splinearea_16x16 => Resim();
        internal static Bitmap splinearea_32x32 => Resim();
        internal static Bitmap stackedsplinearea_16x16 => Resim();
        internal static Bitmap stackedsplinearea_32x32 => Resim();
        internal static Bitmap user_16x16 => Resim();
        internal static Bitmap user_32x32 => Resim();
        internal static Bitmap user_files_icon_48x48 => Resim();
        internal static Bitmap user_group_icon_ENPOS => Resim();
        internal static Bitmap user_group_icon_IBM => Resim();

        internal static SvgImage bo_price_item => Svg();
        internal static SvgImage namemanager => Svg();
        internal static SvgImage top10percent => Svg();
        internal static SvgImage shopping_store => Svg();
        internal static SvgImage purpledatabarsolid => Svg();
        internal static SvgImage errorbarswithpercentage => Svg();
        internal static SvgImage charttype_pie3d => Svg();
    }
}
