/*
 * Writes a set of print designs to a JSON file and reads such a file back into the design table.
 * Export wraps the designs in a PrintDesignExportPackage, whose list DataContractJsonSerializer
 * writes under the key "designs". Import reads the same shape and passes each design to
 * PrintDesignRepository.Save, which decides the stored IsDefault flag. The only state kept is the
 * repository over the connection given to the constructor, so every import writes through that
 * connection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Dalrovio.Classes
{
    public class ImportExportService
    {
        private readonly PrintDesignRepository repository;

        public ImportExportService(SqlConnection connection)
        {
            repository = new PrintDesignRepository(connection ?? throw new ArgumentNullException(nameof(connection)));
        }

        public void ExportToFile(IEnumerable<PrintDesign> designs, string filePath)
        {
            if (designs == null) throw new ArgumentNullException(nameof(designs));
            if (string.IsNullOrWhiteSpace(filePath)) throw new ArgumentException("Geçersiz dosya yolu", nameof(filePath));

            // Materializes the input because Designs is a List; an empty input still writes a
            // package with an empty list.
            var package = new PrintDesignExportPackage
            {
                Designs = designs.ToList()
            };

            var serializer = new DataContractJsonSerializer(typeof(PrintDesignExportPackage));
            // FileMode.Create replaces any existing file at the path.
            using (var stream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                serializer.WriteObject(stream, package);
            }
        }

        public IList<PrintDesign> ImportFromFile(string filePath)
        {
            if (string.IsNullOrWhiteSpace(filePath)) throw new ArgumentException("Geçersiz dosya yolu", nameof(filePath));
            if (!File.Exists(filePath)) throw new FileNotFoundException("Dosya bulunamadı", filePath);

            var serializer = new DataContractJsonSerializer(typeof(PrintDesignExportPackage));
            using (var stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                var package = (PrintDesignExportPackage)serializer.ReadObject(stream);
                // A file with no designs, or whose designs entry is missing or null, imports
                // nothing and returns an empty list.
                if (package?.Designs == null || package.Designs.Count == 0)
                    return new List<PrintDesign>();

                // Remembers the user's yes or no per BelgeTipi, ignoring case, so the question is
                // asked at most once per type in one import.
                var defaultDecisionCache = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);

                foreach (var design in package.Designs)
                {
                    // This is checked for each design after the earlier saves in this loop, so the
                    // first design of a new type is forced default and later ones of that type
                    // count as existing. Example: a file holds A (not default) then B (default)
                    // for a type absent from the table; A is saved as default, then B triggers the
                    // question and becomes default only on yes.
                    var hasExisting = repository.HasAny(design.BelgeTipi);
                    var shouldForceDefault = !hasExisting;

                    // A design not marked default in the file, for a type that already has rows,
                    // is saved with forceDefault false, and Save may still keep or make it default
                    // by its own rules.
                    if (hasExisting && design.IsDefault)
                    {
                        if (!defaultDecisionCache.ContainsKey(design.BelgeTipi))
                        {
                            var result = MessageBox.Show(
                                $"{design.BelgeTipi} için mevcut bir varsayılan tasarım var. Yeni tasarımı varsayılan yapmak ister misiniz?",
                                "Varsayılan Değişikliği",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question);
                            defaultDecisionCache[design.BelgeTipi] = result == DialogResult.Yes;
                        }

                        shouldForceDefault = defaultDecisionCache[design.BelgeTipi];
                    }

                    // A blank BelgeTipi or DesignName makes Save throw here, and designs saved
                    // earlier in the loop stay in the table.
                    repository.Save(design, shouldForceDefault);
                }

                // Returns the deserialized objects, whose IsDefault values are those read from the
                // file, not the flags written to the table.
                return package.Designs;
            }
        }
    }

    [System.Runtime.Serialization.DataContract]
    public class PrintDesignExportPackage
    {
        [System.Runtime.Serialization.DataMember(Name = "designs")]
        public System.Collections.Generic.List<PrintDesign> Designs { get; set; }
    }
}
