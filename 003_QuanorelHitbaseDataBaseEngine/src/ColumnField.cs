/*
 * Pairs a Field with a display width, given explicitly or taken from FieldHelper's default.
 */
namespace Quanorel.Hitbase.DataBaseEngine
{
    public class ColumnField
    {
        /// <summary>
        /// Leaves Field null and Width zero until they are set.
        /// </summary>
        public ColumnField()
        {
        }

        public ColumnField(Field field)
        {
            Field = field;
            Width = FieldHelper.GetDefaultWidth(field);
        }

        public ColumnField(Field field, int width)
        {
            Field = field; Width = width;
        }


        public Field Field { set; get; }
        public int Width { set; get; }
    }
}
