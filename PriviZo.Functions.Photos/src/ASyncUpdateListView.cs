namespace PriviZo.Functions.Photos
{
    /// <summary>
    /// A list view updater, as PhotoUpdate holds them.
    /// </summary>
    public class ASyncUpdateListView
    {
    }
}
