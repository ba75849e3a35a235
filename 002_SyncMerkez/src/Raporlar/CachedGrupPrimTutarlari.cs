/*
 * Wraps the GrupPrimTutarlari report for the Crystal Reports caching layer. The ICachedReport
 * members return a fixed policy: the report is cacheable, it does not share database logon info,
 * and it uses the library's default timeout. CreateReport supplies a fresh report object when one
 * is asked for. Every setter discards its value, so the policy can only be changed by editing the
 * getters.
 */
namespace SyncMerkez.Raporlar {
    
    
    [global::System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedGrupPrimTutarlari : global::System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        
        public CachedGrupPrimTutarlari() {
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            // Always true. The empty setter below means that assigning false has no effect.
            get {
                return true;
            }
            set {
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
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
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        /// <summary>
        /// Builds a new GrupPrimTutarlari on every call and gives it this component's Site, so the
        /// report shares the wrapper's container context.
        /// </summary>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            GrupPrimTutarlari rpt = new GrupPrimTutarlari();
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Ignores the request and returns null on every call, so this class never supplies its own
        /// cache key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request) {
            string key = null;
            return key;
        }
    }
}
