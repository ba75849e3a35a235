/*
 * Reads and writes rows of DALROVIO_PRINTDESIGNS, keyed by BelgeTipi plus DesignName, over one
 * SqlConnection supplied by the caller. Every method opens the connection only when it finds it
 * closed and closes it only in that case. A caller that keeps the connection open therefore keeps
 * it open, and nested calls such as Save into ClearDefaultsAndSet leave closing to the outer
 * method. Each write that sets the default flag goes through ClearDefaultsAndSet, which clears the
 * flag on all rows of the type before setting it on one. GetDefault and Delete promote a design
 * when a type is left without a flagged row.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Dalrovio.Classes
{
    /// <summary>
    /// Handles retrieval and persistence of print designs.
    /// </summary>
    public class PrintDesignRepository
    {
        /// <summary>
        /// Shared by every query; its open or closed state on entry decides whether a method closes
        /// it on exit.
        /// </summary>
        private readonly SqlConnection connection;

        public PrintDesignRepository(SqlConnection connection)
        {
            this.connection = connection ?? throw new ArgumentNullException(nameof(connection));
        }

        public IList<PrintDesign> GetDesigns(string belgeTipi)
        {
            if (string.IsNullOrWhiteSpace(belgeTipi)) throw new ArgumentException("Belge tipi boş olamaz", nameof(belgeTipi));

            // Sorting IsDefault descending puts the flagged row first, so when none is flagged the
            // list is ordered by name alone and the first element is the alphabetically first
            // design.
            const string sql = @"SELECT BelgeTipi, DesignName, IsDefault, SqlText, LayoutBase64, CreatedOn, UpdatedOn
FROM DALROVIO_PRINTDESIGNS WITH (NOLOCK)
WHERE BelgeTipi = @BelgeTipi
ORDER BY IsDefault DESC, DesignName";

            var result = new List<PrintDesign>();
            using (var command = new SqlCommand(sql, connection))
            {
                command.Parameters.AddWithValue("@BelgeTipi", belgeTipi);
                // Records whether this call opened the connection, so that only then does it close
                // it again.
                var shouldClose = connection.State == System.Data.ConnectionState.Closed;
                if (shouldClose) connection.Open();

                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // BelgeTipi, DesignName and IsDefault are NOT NULL in the table
                        // EnsureDesignTableExists creates, so they are read directly; NULL text
                        // becomes an empty string and NULL dates become DateTime.MinValue.
                        result.Add(new PrintDesign
                        {
                            BelgeTipi = reader.GetString(0),
                            DesignName = reader.GetString(1),
                            IsDefault = reader.GetBoolean(2),
                            SqlText = reader.IsDBNull(3) ? string.Empty : reader.GetString(3),
                            LayoutBase64 = reader.IsDBNull(4) ? string.Empty : reader.GetString(4),
                            CreatedOn = reader.IsDBNull(5) ? DateTime.MinValue : reader.GetDateTime(5),
                            UpdatedOn = reader.IsDBNull(6) ? DateTime.MinValue : reader.GetDateTime(6)
                        });
                    }
                }

                if (shouldClose) connection.Close();
            }

            return result;
        }

        /// <summary>
        /// Returns the flagged design, else promotes and returns the first by name, else null. The
        /// fallback writes to the table, but the returned object still has IsDefault false because
        /// it was read before SetDefault ran. Example: rows B and A with no flag give the list A,
        /// B, so A is set default and returned.
        /// </summary>
        public PrintDesign GetDefault(string belgeTipi)
        {
            var designs = GetDesigns(belgeTipi);
            var preferred = designs.FirstOrDefault(x => x.IsDefault);
            if (preferred != null) return preferred;

            if (designs.Count > 0)
            {
                SetDefault(belgeTipi, designs[0].DesignName);
                return designs[0];
            }

            return null;
        }

        public bool HasAny(string belgeTipi)
        {
            // A blank type returns false without querying; ImportFromFile reaches this for designs
            // with no BelgeTipi.
            if (string.IsNullOrWhiteSpace(belgeTipi)) return false;

            const string sql = "SELECT TOP 1 1 FROM DALROVIO_PRINTDESIGNS WITH (NOLOCK) WHERE BelgeTipi = @BelgeTipi";

            using (var command = new SqlCommand(sql, connection))
            {
                command.Parameters.AddWithValue("@BelgeTipi", belgeTipi);
                var shouldClose = connection.State == System.Data.ConnectionState.Closed;
                if (shouldClose) connection.Open();

                var value = command.ExecuteScalar();

                if (shouldClose) connection.Close();

                // ExecuteScalar returns null when no row matches and the selected constant 1
                // otherwise.
                return value != null;
            }
        }

        /// <summary>
        /// Inserts or updates one design by key and sets its IsDefault flag. The flag is set when
        /// forceDefault is true, when the type has no default yet, or when this name already is the
        /// default (compared ignoring case), so an update never demotes the current default.
        /// Example: the type has default A; saving a new B with forceDefault false inserts B with
        /// IsDefault 0 and leaves A as default, while forceDefault true makes B the only default.
        /// </summary>
        public void Save(PrintDesign design, bool forceDefault = false)
        {
            if (design == null) throw new ArgumentNullException(nameof(design));
            if (string.IsNullOrWhiteSpace(design.BelgeTipi)) throw new ArgumentException("Belge tipi boş olamaz", nameof(design.BelgeTipi));
            if (string.IsNullOrWhiteSpace(design.DesignName)) throw new ArgumentException("Tasarım adı boş olamaz", nameof(design.DesignName));

            // Read before this method opens the connection; GetDefaultName opens and closes it
            // itself when needed.
            var existingDefaultName = GetDefaultName(design.BelgeTipi);
            var hadDefault = !string.IsNullOrEmpty(existingDefaultName);
            var isCurrentDefault = string.Equals(existingDefaultName, design.DesignName, StringComparison.OrdinalIgnoreCase);
            var shouldPromote = forceDefault || !hadDefault || isCurrentDefault;
            using (var command = new SqlCommand())
            {
                command.Connection = connection;
                const string exists = "SELECT COUNT(1) FROM DALROVIO_PRINTDESIGNS WHERE BelgeTipi=@BelgeTipi AND DesignName=@DesignName";
                command.CommandText = exists;
                command.Parameters.AddWithValue("@BelgeTipi", design.BelgeTipi);
                command.Parameters.AddWithValue("@DesignName", design.DesignName);
                var shouldClose = connection.State == System.Data.ConnectionState.Closed;
                if (shouldClose) connection.Open();

                var count = Convert.ToInt32(command.ExecuteScalar());
                // The same command is reused for the write, so the key parameters added for the
                // count query are removed before being added again.
                command.Parameters.Clear();

                if (count > 0)
                {
                    // An update keeps CreatedOn and stamps UpdatedOn with the server time.
                    command.CommandText = @"UPDATE DALROVIO_PRINTDESIGNS
SET SqlText=@SqlText, LayoutBase64=@LayoutBase64, UpdatedOn=GETDATE(), IsDefault=@IsDefault
WHERE BelgeTipi=@BelgeTipi AND DesignName=@DesignName";
                }
                else
                {
                    command.CommandText = @"INSERT INTO DALROVIO_PRINTDESIGNS (BelgeTipi, DesignName, IsDefault, SqlText, LayoutBase64, CreatedOn, UpdatedOn)
VALUES (@BelgeTipi, @DesignName, @IsDefault, @SqlText, @LayoutBase64, GETDATE(), GETDATE())";
                }

                command.Parameters.AddWithValue("@BelgeTipi", design.BelgeTipi);
                command.Parameters.AddWithValue("@DesignName", design.DesignName);
                command.Parameters.AddWithValue("@IsDefault", shouldPromote ? 1 : 0);
                command.Parameters.AddWithValue("@SqlText", design.SqlText ?? string.Empty);
                // A null SqlText or LayoutBase64 is stored as an empty string, not as NULL.
                command.Parameters.AddWithValue("@LayoutBase64", design.LayoutBase64 ?? string.Empty);

                command.ExecuteNonQuery();

                if (shouldPromote)
                {
                    // Runs after the insert or update so the row exists when the flag is set; it
                    // also clears the flag on every other row of the type.
                    ClearDefaultsAndSet(design.BelgeTipi, design.DesignName);
                }

                if (shouldClose) connection.Close();
            }
        }

        public void Delete(string belgeTipi, string designName)
        {
            // Blank arguments make this a silent no-op.
            if (string.IsNullOrWhiteSpace(belgeTipi) || string.IsNullOrWhiteSpace(designName)) return;

            // Checked before deleting, because the row is gone afterwards.
            var wasDefault = IsDefault(belgeTipi, designName);

            const string sql = "DELETE FROM DALROVIO_PRINTDESIGNS WHERE BelgeTipi=@BelgeTipi AND DesignName=@DesignName";

            using (var command = new SqlCommand(sql, connection))
            {
                command.Parameters.AddWithValue("@BelgeTipi", belgeTipi);
                command.Parameters.AddWithValue("@DesignName", designName);
                var shouldClose = connection.State == System.Data.ConnectionState.Closed;
                if (shouldClose) connection.Open();
                command.ExecuteNonQuery();
                if (shouldClose) connection.Close();
            }

            if (wasDefault)
            {
                // Hands the flag to the alphabetically first remaining design; if none remain,
                // nothing is set.
                PromoteFirstAsDefault(belgeTipi);
            }
        }

        public void SetDefault(string belgeTipi, string designName)
        {
            // The name is not checked for existence: if no row matches, the flag is cleared for
            // the whole type and set on none.
            if (string.IsNullOrWhiteSpace(belgeTipi) || string.IsNullOrWhiteSpace(designName)) return;
            ClearDefaultsAndSet(belgeTipi, designName);
        }

        private void ClearDefaultsAndSet(string belgeTipi, string designName)
        {
            using (var command = new SqlCommand())
            {
                command.Connection = connection;
                // Two statements are sent as one batch with one ExecuteNonQuery; the first clears
                // all rows of the type and the second flags the named one.
                command.CommandText = @"UPDATE DALROVIO_PRINTDESIGNS SET IsDefault = 0 WHERE BelgeTipi = @BelgeTipi;
UPDATE DALROVIO_PRINTDESIGNS SET IsDefault = 1 WHERE BelgeTipi = @BelgeTipi AND DesignName = @DesignName;";
                command.Parameters.AddWithValue("@BelgeTipi", belgeTipi);
                command.Parameters.AddWithValue("@DesignName", designName);
                var shouldClose = connection.State == System.Data.ConnectionState.Closed;
                if (shouldClose) connection.Open();
                command.ExecuteNonQuery();
                if (shouldClose) connection.Close();
            }
        }

        private string GetDefaultName(string belgeTipi)
        {
            using (var command = new SqlCommand("SELECT TOP 1 DesignName FROM DALROVIO_PRINTDESIGNS WITH (NOLOCK) WHERE BelgeTipi=@BelgeTipi AND IsDefault=1", connection))
            {
                command.Parameters.AddWithValue("@BelgeTipi", belgeTipi);
                var shouldClose = connection.State == System.Data.ConnectionState.Closed;
                if (shouldClose) connection.Open();

                var value = command.ExecuteScalar();

                if (shouldClose) connection.Close();
                // Null means the type has no flagged row, which Save treats as having no existing
                // default.
                return value == null ? null : Convert.ToString(value);
            }
        }

        private bool IsDefault(string belgeTipi, string designName)
        {
            using (var command = new SqlCommand("SELECT TOP 1 1 FROM DALROVIO_PRINTDESIGNS WITH (NOLOCK) WHERE BelgeTipi=@BelgeTipi AND DesignName=@DesignName AND IsDefault=1", connection))
            {
                command.Parameters.AddWithValue("@BelgeTipi", belgeTipi);
                command.Parameters.AddWithValue("@DesignName", designName);
                var shouldClose = connection.State == System.Data.ConnectionState.Closed;
                if (shouldClose) connection.Open();

                var value = command.ExecuteScalar();

                if (shouldClose) connection.Close();
                // True only when the named row exists and is flagged.
                return value != null;
            }
        }

        private void PromoteFirstAsDefault(string belgeTipi)
        {
            const string sql = @"SELECT TOP 1 DesignName FROM DALROVIO_PRINTDESIGNS WITH (NOLOCK)
WHERE BelgeTipi=@BelgeTipi
ORDER BY DesignName";

            using (var command = new SqlCommand(sql, connection))
            {
                command.Parameters.AddWithValue("@BelgeTipi", belgeTipi);
                var shouldClose = connection.State == System.Data.ConnectionState.Closed;
                if (shouldClose) connection.Open();
                var value = command.ExecuteScalar();
                if (value != null)
                {
                    var name = Convert.ToString(value);
                    // The connection is already open here, so ClearDefaultsAndSet leaves it open
                    // and this method closes it only if it opened it.
                    ClearDefaultsAndSet(belgeTipi, name);
                }

                if (shouldClose) connection.Close();
            }
        }
    }
}
