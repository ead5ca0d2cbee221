// Stand-in for System.Data.OleDb.OleDbParameterCollection (.NET Framework, Jet 4.0 provider). OleDb
// binds "?" parameters by position, not by name, so only the values are kept, in order.
using System.Collections.Generic;

namespace System.Data.OleDb
{
    public sealed class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        public void AddWithValue(string parameterName, object value)
        {
            Values.Add(value);
        }
    }
}
