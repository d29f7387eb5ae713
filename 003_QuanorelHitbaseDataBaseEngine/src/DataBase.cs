namespace Quanorel.Hitbase.DataBaseEngine
{
    /// <summary>
    /// A catalogue: the CDs, their tracks and the lists and designs that go with them.
    /// </summary>
    public class DataBase
    {
        /// <summary>
        /// The display name of a field, in the user's language.
        /// </summary>
        public string GetNameOfField(Field field)
        {
            return StringTable.ResourceManager.GetString(field.ToString(), StringTable.Culture);
        }
    }
}
