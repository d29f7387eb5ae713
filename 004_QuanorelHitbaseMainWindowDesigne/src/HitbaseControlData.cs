using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Quanorel.Hitbase.DataBaseEngine;

namespace Quanorel.Hitbase.MainWindowDesigner
{
    /// <summary>
    /// One control of a design as it is written to XML: its type name, the properties of the
    /// categories "Hitbase" and "helpLine", and its children.
    /// </summary>
    [XmlInclude(typeof(Field))]
    [XmlInclude(typeof(ComboBoxStyle))]
    public class HitbaseControlData
    {
        public class Property
        {
            public Property()
            {
            }

            public Property(string name, object value)
            {
                Name = name;
                Value = value;
            }

            public string Name;
            [XmlElement("Value")]
            [XmlElement("List", typeof(System.Collections.ArrayList))]
            public object Value;
        }

        public string ControlName;
        public List<Property> Properties = new List<Property>();
        public List<HitbaseControlData> Controls = new List<HitbaseControlData>();

        /// <summary>
        /// Adds an entry for the control and returns its index in Controls. Colors are written as
        /// "#RRGGBB" or their name, fonts as "Family; Size pt; style=Bold, Italic".
        /// </summary>
        public int Add(object control)
        {
            HitbaseControlData data = new HitbaseControlData();
            data.ControlName = control.GetType().Name;
            foreach (PropertyInfo propertyInfo in control.GetType().GetProperties())
            {
                CategoryAttribute category = (CategoryAttribute)Attribute.GetCustomAttribute(propertyInfo, typeof(CategoryAttribute));
                if (category == null || (category.Category != "Hitbase" && category.Category != "helpLine") || !propertyInfo.CanWrite)
                    continue;
                object value = propertyInfo.GetValue(control, null);
                if (value is Color)
                {
                    Color color = (Color)value;
                    if (color.IsEmpty)
                        continue;
                    value = color.IsNamedColor ? color.Name : string.Format("#{0:X2}{1:X2}{2:X2}", color.R, color.G, color.B);
                }
                else if (value is Font)
                {
                    Font font = (Font)value;
                    value = string.Format("{0}; {1} pt; style={2}", font.FontFamily.Name, font.SizeInPoints, font.Style);
                }
                data.Properties.Add(new Property(propertyInfo.Name, value));
            }
            Controls.Add(data);
            return Controls.Count - 1;
        }
    }

    /// <summary>
    /// The root of a saved design.
    /// </summary>
    public class HitbaseDialogData : HitbaseControlData
    {
    }
}
