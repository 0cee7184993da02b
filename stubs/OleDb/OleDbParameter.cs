// Stand-in for the Jet/ACE OleDb provider, which does not exist on Linux. Parameters are positional,
// as in OleDb: the name is kept but SQLite receives them unnamed, in order.
using System;
using System.Collections;
using System.Collections.Generic;

namespace System.Data.OleDb
{
    public sealed class OleDbParameter
    {
        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; set; }

        public object Value { get; set; }
    }

    public sealed class OleDbParameterCollection : IEnumerable
    {
        private readonly List<OleDbParameter> list = new List<OleDbParameter>();

        public int Count { get { return list.Count; } }

        public OleDbParameter this[int index] { get { return list[index]; } }

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter p = new OleDbParameter(parameterName, value);
            list.Add(p);
            return p;
        }

        public void Clear() { list.Clear(); }

        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }
}
