/*
 * Carries one screenshot's file size, image size and creation date as strings, along with its
 * device and local paths. GetiPhonePath and GetLocalPath serve IItemDownloadPath from the same
 * fields as the iPhonePath and LocalPath properties. Setting either property therefore changes
 * what the interface returns.
 */
namespace PriviZo.Functions.Photos
{
    using PCSuite.DTO;
    using System.Runtime.CompilerServices;

    public class ScreenSnapInfo : IItemDownloadPath
    {
        /// <summary>
        /// Every field starts null, not empty, so callers of the Get methods must allow for null
        /// until the paths are assigned.
        /// </summary>
        private string _fileSize;
        private string _imageSize;
        /// <summary>
        /// Kept as text, so no date parsing or formatting happens in this class.
        /// </summary>
        private string _createDate;
        private string _iPhonePath;
        private string _localPath;

        public string GetLocalPath() => 
            this._localPath;

        public string GetiPhonePath() => 
            this._iPhonePath;

        public string FileSize
        {
            get => 
                this._fileSize;
            set => 
                this._fileSize = value;
        }

        public string ImageSize
        {
            get => 
                this._imageSize;
            set => 
                this._imageSize = value;
        }

        public string CreateDate
        {
            get => 
                this._createDate;
            set => 
                this._createDate = value;
        }

        public string iPhonePath
        {
            get => 
                this._iPhonePath;
            set => 
                this._iPhonePath = value;
        }

        public string LocalPath
        {
            get => 
                this._localPath;
            set => 
                this._localPath = value;
        }
    }
}
