namespace SyncMerkez.Classes
{
    /// <summary>
    /// A parameter name and value, turned into a provider parameter when the command is built.
    /// </summary>
    public class DinamikSqlParameter
    {
        public string ParameterName { get; set; }
        public object Value { get; set; }

        public DinamikSqlParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }
    }
}
