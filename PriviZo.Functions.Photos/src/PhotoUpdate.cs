/*
 * Keeps two ASyncUpdateListView references per instance, plus a static PhotoUpdate instance and a
 * static lock object.
 */
namespace PriviZo.Functions.Photos
{
    using System.Runtime.CompilerServices;

    public class PhotoUpdate
    {
        private ASyncUpdateListView _mainUpdate;
        private ASyncUpdateListView _update;
        private static PhotoUpdate m_Instance;
        private static readonly object locker;
    }
}
