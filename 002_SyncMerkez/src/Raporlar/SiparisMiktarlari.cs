/*
 * Wraps the SiparisMiktarlari.rpt layout, embedded in the assembly, as a typed Crystal Reports
 * document. The ReportClass base loads the layout from the resource names returned here. Five
 * section accessors and eight parameter accessors then reach into the loaded definition by
 * position on every read, holding no state of their own. This report uses a single Tarih parameter
 * and Sube-named filter fields, and its parameter order differs from the other report classes
 * beside it.
 */
namespace SyncMerkez.Raporlar {
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    
    
    /// <summary>
    /// ReportClass handles loading and output. This class only names the resource and the
    /// positions.
    /// </summary>
    public class SiparisMiktarlari : ReportClass {
        
        public SiparisMiktarlari() {
        }
        
        /// <summary>
        /// File name of the layout. The empty setter leaves it unchangeable.
        /// </summary>
        public override string ResourceName {
            get {
                return "SiparisMiktarlari.rpt";
            }
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Fixed at true. The setter ignores its input.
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
        /// Full manifest name. It must match the embedded .rpt exactly, or loading finds no layout.
        /// </summary>
        public override string FullResourceName {
            get {
                return "SyncMerkez.Raporlar.SiparisMiktarlari.rpt";
            }
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Sections are read by position, Section1 at index 0 to Section5 at index 4, so the layout
        /// must keep at least five sections in this order.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                // No copy is held. Each read asks ReportDefinition again.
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
        /// Eight parameter fields are expected, indexes 0 to 7. SysVeritabaniAdi and VeritabaniKodu
        /// lead the list here, whereas in the other two reports they come after the criteria and
        /// company-name fields.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SysVeritabaniAdi {
            get {
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_VeritabaniKodu {
            get {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        /// <summary>
        /// A single Tarih field at index 2 takes the place of the start and end date pair used by
        /// the other reports.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Tarih {
            get {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        /// <summary>
        /// GrupID is index 3 and GrupIsmi is index 7. They are separate fields, so filling one does
        /// not fill the other.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_GrupID {
            get {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        /// <summary>
        /// SubeKriteri at 4 is directly followed by SubeNumaralari at 5. Inserting a parameter
        /// between them in the .rpt would make SubeNumaralari and every later accessor read the
        /// wrong field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SubeKriteri {
            get {
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SubeNumaralari {
            get {
                return this.DataDefinition.ParameterFields[5];
            }
        }
        
        /// <summary>
        /// SirketIsmi is index 6 here but index 1 in the other two reports, so the index cannot be
        /// shared between classes.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SirketIsmi {
            get {
                return this.DataDefinition.ParameterFields[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_GrupIsmi {
            get {
                return this.DataDefinition.ParameterFields[7];
            }
        }
    }
}
