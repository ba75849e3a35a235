/*
 * Exposes SiparisMiktarlari to the Crystal Reports cache through ICachedReport, with a fixed
 * policy. The policy is cacheable, with no shared database logon and the library's default
 * timeout. New report objects come only from CreateReport. Values assigned to the three properties
 * are dropped by their empty setters, so the getters alone decide behaviour.
 */
namespace SyncMerkez.Raporlar {
    
    
    [global::System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedSiparisMiktarlari : global::System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        
        public CachedSiparisMiktarlari() {
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            // Constant true. The setter does nothing with its value.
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
        /// Makes a fresh SiparisMiktarlari each time and passes along this component's Site.
        /// </summary>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            SiparisMiktarlari rpt = new SiparisMiktarlari();
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Null is returned regardless of the request, so no custom cache key is produced here.
        /// </summary>
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request) {
            string key = null;
            return key;
        }
    }
}
