namespace Quanorel.Hitbase.DataBaseEngine
{
    /// <summary>
    /// The data set of the participant adapter: the Participant table of the catalogue.
    /// </summary>
    public class ParticipantDataSet : ConvertDataSet
    {
    }

    /// <summary>
    /// The data set of the dialog adapter: the Dialog table, one saved design per category.
    /// </summary>
    public class DialogDataSet : ConvertDataSet
    {
    }
}
