/*
 * Holds an ordered list of sort fields and renders it as a readable sort description. It also
 * stores the list as XML text in Settings under a key the caller gives, and SaveToRegistry writes
 * the form that LoadFromRegistry reads back.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;

using Quanorel.Hitbase.Configuration;

namespace Quanorel.Hitbase.DataBaseEngine
{
    public class SortFieldCollection : List<SortField>
    {
        public void Add(Field field)
        {
            Add(new SortField(field));
        }
        public string GetSortString(DataBase db)
        {
            string strOrderBy = "";
            foreach (SortField sf in this)
            {
                // The separator goes before every field but the first, so an empty collection
                // yields an empty string.
                if (!string.IsNullOrEmpty(strOrderBy))
                    strOrderBy += ", ";
                strOrderBy += db.GetNameOfField(sf.Field);
                // For example, A ascending then B descending gives "A, B (...)", with
                // StringTable.Descending inside the parentheses.
                if (sf.SortDirection == SortDirection.Descending)
                    strOrderBy += " (" + StringTable.Descending + ")";
            }
            return strOrderBy;
        }

        public static SortFieldCollection LoadFromRegistry(string regKey, SortFieldCollection defaultFields)
        {
            object o = Settings.GetValue(regKey, null);
            // With no stored value, the same defaultFields instance is returned.
            if (o == null)
            {
                return defaultFields;
            }
            XmlSerializer ser = new XmlSerializer(typeof(SortFieldCollection));
            StringReader r = new StringReader(o.ToString());
            return (SortFieldCollection)ser.Deserialize(r);
        }

        public void SaveToRegistry(string regKey)
        {
            XmlSerializer ser = new XmlSerializer(this.GetType());
            StringWriter w = new StringWriter();
            ser.Serialize(w, this);
            Settings.SetValue(regKey, w.ToString());
        }


    }
}
