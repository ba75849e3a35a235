/*
 * Adapts ReyonSatisKarlilikTarihsizRaporu to the Crystal Reports ICachedReport contract. The
 * report is marked cacheable, its database logon is not shared, and its timeout is the library
 * default. CreateReport is the single place where a new report instance is made. The setters
 * accept assignments but store nothing, so callers cannot change caching behaviour at run time.
 */
namespace SyncMerkez.Raporlar {
    
    
    [global::System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedReyonSatisKarlilikTarihsizRaporu : global::System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        
        public CachedReyonSatisKarlilikTarihsizRaporu() {
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            // Fixed at false. Writing true through the setter is silently ignored.
            get {
                return false;
            }
            set {
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual global::System.TimeSpan CacheTimeOut {
            get {
                // Reads the library's own default constant each time, so any change to that
                // constant flows through without editing this class.
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        /// <summary>
        /// Returns a separate ReyonSatisKarlilikTarihsizRaporu per call, with this wrapper's Site
        /// copied onto it.
        /// </summary>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            ReyonSatisKarlilikTarihsizRaporu rpt = new ReyonSatisKarlilikTarihsizRaporu();
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// The request argument is unused, and null comes back for every request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request) {
            string key = null;
            return key;
        }
    }
}
