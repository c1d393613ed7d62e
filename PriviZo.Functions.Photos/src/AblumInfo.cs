/*
 * Holds display details for one album entry: the ListViewGroup it belongs to, plus image size,
 * file size and shoot time. The three details are kept as ready-made strings, and every member is
 * a plain get/set property with no checks.
 */
namespace PriviZo.Functions.Photos
{
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class AblumInfo
    {
        /// <summary>
        /// Null until a caller assigns Group; nothing in this class creates the group.
        /// </summary>
        private ListViewGroup group;
        private string _imageSize;
        private string _fileSize;
        private string _shootTime;

        public ListViewGroup Group
        {
            get => 
                this.group;
            set => 
                this.group = value;
        }

        public string ImageSize
        {
            get => 
                this._imageSize;
            set => 
                this._imageSize = value;
        }

        public string FileSize
        {
            get => 
                this._fileSize;
            set => 
                this._fileSize = value;
        }

        public string ShootTime
        {
            get => 
                this._shootTime;
            set => 
                this._shootTime = value;
        }
    }
}
