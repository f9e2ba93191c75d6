/*
 * Stores named values in a Hashtable and keeps a separate list of keys in the order each was first
 * set. Keys and the integer indexer therefore follow insertion order, while lookups by name go
 * through the table. SetParam is the write path used by the indexer, the DataRow constructor and
 * Append; it turns DBNull into null and records new keys. Remove and Clear change both stores
 * together.
 */
using System;
using System.Collections;

namespace iutility
{
    public class DataMap
    {
        private Hashtable ht;
        /// <summary>
        /// Insertion order of keys; setting an existing key again does not move it.
        /// </summary>
        private ArrayList alKey;

        public object this[string sKey]
        {
            get
            {
                return GetParam(sKey);
            }
            set
            {
                SetParam(sKey, value);
            }
        }
        /// <summary>
        /// Position iNo follows alKey, so index 0 is the earliest key set that has not been
        /// removed.
        /// </summary>
        public object this[int iNo]
        {
            get
            {
                return GetParam((string)alKey[iNo]);
            }
        }
        public string[] Keys
        {
            get
            {
                return GetKeys();
            }
        }
        public int Count
        {
            get
            {
                return GetSize();
            }
        }

        public DataMap()
        {
            ht = new Hashtable();
            alKey = new ArrayList();
        }
        /// <summary>
        /// Copies one row into the map, one key per column name in column order; DBNull cells
        /// become null through SetParam.
        /// </summary>
        public DataMap(System.Data.DataRow dr)
            : this()
        {
            int iClmNo = dr.Table.Columns.Count;
            string[] asHeader = new string[iClmNo];

            for (int i = 0; i < iClmNo; i++)
            {
                asHeader[i] = dr.Table.Columns[i].ColumnName;
            }

            for (int i = 0; i < iClmNo; i++)
            {
                SetParam(asHeader[i], dr.ItemArray[i]);
            }
        }
        public void SetParam(string sKey, object oValue)
        {
            if (oValue is DBNull)
            {
                oValue = null;
            }
            ht[sKey] = oValue;
            CheckList(sKey);
        }
        private void CheckList(string sKey)
        {
            if (!alKey.Contains(sKey))
            {
                alKey.Add(sKey);
            }
        }

        public object GetParam(string sKey)
        {
            return ht[sKey];
        }
        public int GetSize()
        {
            return ht.Count;
        }
        /// <summary>
        /// Missing keys give an empty string, but when the whole map is empty the array comes back
        /// unfilled with every element null. For keys {"a"}, an empty map gives [null], while a map
        /// holding only "b" gives [""].
        /// </summary>
        public string[] GetStrParamArray(string[] asKey)
        {
            string[] array = new string[asKey.Length];

            if (GetSize() == 0)
            {
                return array;
            }

            for (int i = 0; i < asKey.Length; i++)
            {
                array[i] = GetStrParam(asKey[i]);
            }
            return array;
        }
        public string[] GetKeys()
        {
            return (string[])alKey.ToArray(typeof(string));
        }

        /// <summary>
        /// A null value and a missing key both read as an empty string.
        /// </summary>
        public string GetStrParam(string sKey)
        {
            object oValue = ht[sKey];
            if (oValue == null)
            {
                return "";
            }
            return oValue.ToString();
        }
        /// <summary>
        /// Parses the stored value's text, so a stored true and the string "True" both give true; a
        /// missing or null value throws because ToString is called on null.
        /// </summary>
        public bool GetBoolParam(string sKey)
        {
            object oValue = ht[sKey];

            return (Boolean.Parse(oValue.ToString()));
        }
        public int GetIntParam(string sKey)
        {
            object oValue = ht[sKey];
            return (int.Parse(oValue.ToString()));
        }
        public long GetLongParam(string sKey)
        {
            object oValue = ht[sKey];
            return (long.Parse(oValue.ToString()));
        }
        public double GetDoubleParam(string sKey)
        {
            object oValue = ht[sKey];
            return (double.Parse(oValue.ToString()));
        }
        public void Clear()
        {
            ht.Clear();
            alKey.Clear();
        }
        public bool IsEmpty(string sKey)
        {
            return GetParam(sKey) == null;
        }
        public void Remove(string sKey)
        {
            ht.Remove(sKey);
            alKey.Remove(sKey);
        }

        /// <summary>
        /// Copies through GetStrParamArray, so every value arrives as text: a bool true becomes
        /// "True" and null becomes an empty string. Keys already present are overwritten and keep
        /// their position.
        /// </summary>
        public void Append(DataMap dm)
        {
            string[] keys;
            string[] values;

            keys = dm.Keys;
            values = dm.GetStrParamArray(keys);

            for (int i = 0; i < keys.Length; i++)
            {
                SetParam(keys[i], values[i]);
            }
        }
    }
}
