/*
 * Describes one album photo: an id, a file name, its path on the phone and on the local disk, an
 * image list index and size and shoot-time strings. The constructors fill the id, the name and
 * both paths, and one of them also fills the index; everything else is set through properties.
 * GetiPhonePath and GetLocalPath meet IItemDownloadPath by returning PathOnPhone and PathOnLocal.
 */
namespace PriviZo.Functions.Photos
{
    using PCSuite.DTO;
    using System.Runtime.CompilerServices;

    public class AblumItem : IItemDownloadPath
    {
        /// <summary>
        /// Defaults to false; no constructor sets it, so only the IsPhonePhoto setter can make it
        /// true.
        /// </summary>
        private bool isPhonePhoto;
        private string id = string.Empty;
        /// <summary>
        /// Starts at -1 and stays there unless the five-argument constructor or the ImageIndex
        /// setter supplies a value.
        /// </summary>
        private int imageIndex = -1;
        private string fileName = string.Empty;
        private string pathOnPhone = string.Empty;
        private string pathOnLocal = string.Empty;
        private string _imageSize = string.Empty;
        private string _fileSize = string.Empty;
        private string _shootTime = string.Empty;

        /// <summary>
        /// Leaves every string empty and ImageIndex at -1; callers fill the item through
        /// properties.
        /// </summary>
        public AblumItem()
        {
        }

        /// <summary>
        /// ImageIndex keeps its -1 default here; use the five-argument overload to set it at
        /// construction.
        /// </summary>
        public AblumItem(string id, string fileName, string pathOnPhone, string pathOnLocal)
        {
            this.id = id;
            this.fileName = fileName;
            this.pathOnLocal = pathOnLocal;
            this.pathOnPhone = pathOnPhone;
        }

        public AblumItem(string id, int imageIndex, string fileName, string pathOnPhone, string pathOnLocal)
        {
            this.id = id;
            this.imageIndex = imageIndex;
            this.fileName = fileName;
            this.pathOnLocal = pathOnLocal;
            this.pathOnPhone = pathOnPhone;
        }

        /// <summary>
        /// Reads through the property, so this returns exactly what PathOnPhone returns.
        /// </summary>
        public string GetiPhonePath() => 
            this.PathOnPhone;

        public string GetLocalPath() => 
            this.PathOnLocal;

        public string Id
        {
            get => 
                this.id;
            set => 
                this.id = value;
        }

        public int ImageIndex
        {
            get => 
                this.imageIndex;
            set => 
                this.imageIndex = value;
        }

        public string FileName
        {
            get => 
                this.fileName;
            set => 
                this.fileName = value;
        }

        public string PathOnPhone
        {
            get => 
                this.pathOnPhone;
            set => 
                this.pathOnPhone = value;
        }

        public string PathOnLocal
        {
            get => 
                this.pathOnLocal;
            set => 
                this.pathOnLocal = value;
        }

        public bool IsPhonePhoto
        {
            get => 
                this.isPhonePhoto;
            set => 
                this.isPhonePhoto = value;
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
