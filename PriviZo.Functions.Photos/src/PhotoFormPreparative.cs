/*
 * Holds a PhotosForm reference and a preparing-status string, and exposes the string read-only
 * through Preparing.
 */
namespace PriviZo.Functions.Photos
{
    using System.Runtime.CompilerServices;

    public class PhotoFormPreparative
    {
        private string _preparing;
        private PhotosForm _photosform;

        public string Preparing =>
            this._preparing;
    }
}
