/*
 * Keeps an ordered list of column entries, each wrapping a Field, and computes each column's share
 * of the combined width as a percentage. It also finds or extracts fields, and stores or restores
 * the whole list as XML text in Configuration.Settings under a key the caller gives.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;

namespace Quanorel.Hitbase.DataBaseEngine
{
  public class ColumnFieldCollection : List<ColumnField>
  {
    public ColumnFieldCollection()
    {
    }

    public void Add(Field field)
    {
      Add(new ColumnField(field));
    }

    public float[] GetPercentageWidths()
    {
      float[] widths = new float[Count];
      int widthtotal = 0;
      foreach (ColumnField cf in this)
      {
        widthtotal += cf.Width;
      }

      int ix = 0;
      foreach (ColumnField cf in this)
      {
        // Example: widths 50 and 150 total 200, giving 25 and 75. If every width is zero, this is
        // NaN for each column.
        widths[ix++] = ((float)100 / widthtotal) * cf.Width;
      }

      return widths;
    }

    public ColumnField GetColumnField(Field field)
    {
      foreach (ColumnField cf in this)
      {
        // Returns the first match by ==, or null when there is none.
        if (cf.Field == field)
          return cf;
      }
      return null;
    }

    public FieldCollection GetFields()
    {
      FieldCollection fields = new FieldCollection();
      foreach (ColumnField cf in this)
      {
        fields.Add(cf.Field);
      }
      return fields;
    }

      #region Serialization

    public static ColumnFieldCollection LoadFromRegistry(string regKey, ColumnFieldCollection defaultFields)
    {
        object obj = Configuration.Settings.GetValue(regKey, null);
        // When nothing is stored, the caller's default instance is returned as is.
        if (obj == null)
            return defaultFields;

        XmlSerializer s = new XmlSerializer(typeof(ColumnFieldCollection));
        System.IO.StringReader r = new System.IO.StringReader(obj.ToString());
        return (ColumnFieldCollection)s.Deserialize(r);
    }

    public void SaveToRegistry(string regKey)
    {
        XmlSerializer s = new XmlSerializer(this.GetType());
        System.IO.StringWriter w = new System.IO.StringWriter();
        s.Serialize(w, this);
        Configuration.Settings.SetValue(regKey, w.ToString());
    }
    #endregion Serialization
  }
}
