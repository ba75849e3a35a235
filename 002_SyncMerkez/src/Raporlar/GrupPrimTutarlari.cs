/*
 * Presents the GrupPrimTutarlari.rpt layout, embedded in the assembly, as a typed Crystal Reports
 * document. The two resource-name overrides tell the ReportClass base which embedded layout to
 * load. The remaining properties are positional shortcuts into the loaded definition: five
 * sections and thirteen parameter fields, each looked up by index on every read. Because every
 * accessor is only an index, the property names stay correct only while the .rpt keeps its
 * sections and parameters in exactly this order.
 */
namespace SyncMerkez.Raporlar {
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    
    
    /// <summary>
    /// ReportClass does the loading and rendering. This subclass adds only the resource location
    /// and the named accessors.
    /// </summary>
    public class GrupPrimTutarlari : ReportClass {
        
        public GrupPrimTutarlari() {
        }
        
        /// <summary>
        /// Short file name of the layout. The setter ignores assigned values, so the name cannot be
        /// redirected at run time.
        /// </summary>
        public override string ResourceName {
            get {
                return "GrupPrimTutarlari.rpt";
            }
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Always reports true, and assignments are discarded.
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
        /// Namespace-qualified manifest resource name. It has to match the embedded resource's name
        /// exactly, or the layout cannot be located when the report loads.
        /// </summary>
        public override string FullResourceName {
            get {
                return "SyncMerkez.Raporlar.GrupPrimTutarlari.rpt";
            }
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Sections are fetched by position: Section1 is index 0 and Section5 is index 4. A layout
        /// with fewer than five sections makes the later getters fail.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                // Nothing is cached in a field. Each read goes back to ReportDefinition and
                // returns whatever section currently sits at that position.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Parameter fields are positional too, from Parameter_Kriterler at index 0 to
        /// Parameter_BitisTarihi at index 12, so thirteen fields are expected. If a parameter is
        /// inserted or moved in the .rpt, every accessor after it silently points at a different
        /// field.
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
        /// GrupTuruAciklama is index 2 and GrupTuru is index 7. They are separate fields, and
        /// setting one leaves the other untouched.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_GrupTuruAciklama {
            get {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        /// <summary>
        /// SysVeritabaniAdi is index 3 here, but 2 in ReyonSatisKarlilikTarihsizRaporu and 0 in
        /// SiparisMiktarlari. Index numbers therefore cannot be copied from one of these report
        /// classes to another.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SysVeritabaniAdi {
            get {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_VeritabaniKodu {
            get {
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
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
        public CrystalDecisions.Shared.IParameterField Parameter_GrupTuru {
            get {
                return this.DataDefinition.ParameterFields[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ReyonKriteri {
            get {
                return this.DataDefinition.ParameterFields[8];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ReyonKodlari {
            get {
                return this.DataDefinition.ParameterFields[9];
            }
        }
        
        /// <summary>
        /// TarihKriteri, BaslangicTarihi and BitisTarihi occupy the last three slots, 10 to 12, so
        /// a parameter added at the end of the .rpt would not shift them.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TarihKriteri {
            get {
                return this.DataDefinition.ParameterFields[10];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BaslangicTarihi {
            get {
                return this.DataDefinition.ParameterFields[11];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BitisTarihi {
            get {
                return this.DataDefinition.ParameterFields[12];
            }
        }
    }
}
