/*
 * Holds the values bound to a report query and adds them to a SqlCommand under fixed names:
 * @date1, @date2, @ID, @Code and @param1 to @param5. A stored query can refer to any of these
 * names.
 */
using System;
using System.Data.SqlClient;

namespace Dalrovio.Classes
{
    public class PrintParameters
    {
        public DateTime? Date1 { get; set; }
        public DateTime? Date2 { get; set; }
        /// <summary>
        /// Typed object so that AddWithValue infers the SQL type from the runtime value.
        /// </summary>
        public object Id { get; set; }
        public object Code { get; set; }
        public object Param1 { get; set; }
        public object Param2 { get; set; }
        public object Param3 { get; set; }
        public object Param4 { get; set; }
        public object Param5 { get; set; }

        public void AddToCommand(SqlCommand command)
        {
            if (command == null) throw new ArgumentNullException(nameof(command));

            // All nine parameters are always added, and a null value is bound as DBNull.Value,
            // that is SQL NULL. The cast to object lets the nullable date and DBNull share one ??
            // expression.
            command.Parameters.AddWithValue("@date1", (object)Date1 ?? DBNull.Value);
            command.Parameters.AddWithValue("@date2", (object)Date2 ?? DBNull.Value);
            command.Parameters.AddWithValue("@ID", Id ?? DBNull.Value);
            command.Parameters.AddWithValue("@Code", Code ?? DBNull.Value);
            command.Parameters.AddWithValue("@param1", Param1 ?? DBNull.Value);
            command.Parameters.AddWithValue("@param2", Param2 ?? DBNull.Value);
            command.Parameters.AddWithValue("@param3", Param3 ?? DBNull.Value);
            command.Parameters.AddWithValue("@param4", Param4 ?? DBNull.Value);
            command.Parameters.AddWithValue("@param5", Param5 ?? DBNull.Value);
        }
    }
}
