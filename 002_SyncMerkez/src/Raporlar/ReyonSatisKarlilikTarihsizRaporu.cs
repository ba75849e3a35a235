/*
 * Gives typed access to the ReyonSatisKarlilikTarihsizRaporu.rpt layout embedded in the assembly.
 * The ReportClass base loads the layout named by the resource overrides. Eight section accessors
 * and sixteen parameter accessors then read ReportDefinition.Sections and
 * DataDefinition.ParameterFields by fixed position. No state is kept in this class: every read is
 * a fresh lookup into the base's loaded definition. That order matters, because the accessors only
 * mean what their names say while the .rpt keeps the same section and parameter sequence.
 */
namespace SyncMerkez.Raporlar {
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    
    
    /// <summary>
    /// A thin ReportClass subclass. Loading, data binding and export all belong to the base.
    /// </summary>
    public class ReyonSatisKarlilikTarihsizRaporu : ReportClass {
        
        public ReyonSatisKarlilikTarihsizRaporu() {
        }
        
        /// <summary>
        /// Short .rpt name. Assigning through the setter changes nothing.
        /// </summary>
        public override string ResourceName {
            get {
                return "ReyonSatisKarlilikTarihsizRaporu.rpt";
            }
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Pinned to true, and the setter drops any value given.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Must equal the manifest resource name of the embedded layout, including the
        /// SyncMerkez.Raporlar prefix. A mismatch leaves the base with nothing to load.
        /// </summary>
        public override string FullResourceName {
            get {
                return "SyncMerkez.Raporlar.ReyonSatisKarlilikTarihsizRaporu.rpt";
            }
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Section names here do not follow index order. Section1 is index 0, but Section5 is index
        /// 7, the last of eight.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        /// <summary>
        /// secDetayBaslik at index 1 and secDetaylar at index 3 are separated by
        /// GroupHeaderSection1 at index 2, so the group header sits between them in the layout's
        /// section sequence.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section secDetayBaslik {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section secDetaylar {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// secGenelToplamlar is index 5 and secReyonToplamlari is index 6. Reordering these in the
        /// .rpt would swap what the two properties return without any error.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section secGenelToplamlar {
            get {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section secReyonToplamlari {
            get {
                return this.ReportDefinition.Sections[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[7];
            }
        }
        
        /// <summary>
        /// Sixteen parameter fields are expected, indexes 0 to 15. A layout with fewer makes the
        /// higher accessors fail on read.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Kriterler {
            get {
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SirketIsmi {
            get {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        /// <summary>
        /// SysVeritabaniAdi and VeritabaniKodu are indexes 2 and 3 here, one lower than in
        /// GrupPrimTutarlari. VergiDahil at index 4 pushes every later field up by one compared
        /// with that report.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SysVeritabaniAdi {
            get {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_VeritabaniKodu {
            get {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_VergiDahil {
            get {
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        /// <summary>
        /// Each Kriteri field is directly followed by the field of the same stem: DepoKriteri 5
        /// then DepoNumaralari 6, ReyonKriteri 7 then ReyonKodlari 8, and later SrmMerkeziKriteri
        /// 14 then SrmMerkeziKodlari 15.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DepoKriteri {
            get {
                return this.DataDefinition.ParameterFields[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DepoNumaralari {
            get {
                return this.DataDefinition.ParameterFields[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ReyonKriteri {
            get {
                return this.DataDefinition.ParameterFields[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ReyonKodlari {
            get {
                return this.DataDefinition.ParameterFields[8];
            }
        }
        
        /// <summary>
        /// The three date-related fields sit at 9, 10 and 11, one slot earlier than their positions
        /// 10 to 12 in GrupPrimTutarlari.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TarihKriteri {
            get {
                return this.DataDefinition.ParameterFields[9];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BaslangicTarihi {
            get {
                return this.DataDefinition.ParameterFields[10];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BitisTarihi {
            get {
                return this.DataDefinition.ParameterFields[11];
            }
        }
        
        /// <summary>
        /// GrupTuru is index 12 here but 7 in GrupPrimTutarlari, so the same property name resolves
        /// to a different slot in each class.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_GrupTuru {
            get {
                return this.DataDefinition.ParameterFields[12];
            }
        }
        
        /// <summary>
        /// SadecePosSatislari at index 13 and the SrmMerkezi pair after it are the last three
        /// fields. Anything appended to the .rpt would land at index 16 and need a new accessor.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SadecePosSatislari {
            get {
                return this.DataDefinition.ParameterFields[13];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SrmMerkeziKriteri {
            get {
                return this.DataDefinition.ParameterFields[14];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SrmMerkeziKodlari {
            get {
                return this.DataDefinition.ParameterFields[15];
            }
        }
    }
}
