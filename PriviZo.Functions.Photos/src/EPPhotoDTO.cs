/*
 * Carries one photo's record: GPS latitude and longitude, a place id, a hash code, a creation
 * date, the phone and local paths, size strings, an index and a four-slot address array. The
 * eight-argument constructor fills the location, hash, date, phone path and sizes. PhotoId, Index,
 * LocalPath and the addresses are left to their setters. The Get methods serve IItemDownloadPath
 * from phonePath and localPath.
 */
namespace PriviZo.Functions.Photos
{
    using PCSuite.DTO;
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Marks the type for runtime serialization, which covers every instance field, public or
    /// private, so adding or renaming a field changes the serialized shape.
    /// </summary>
    [Serializable]
    public class EPPhotoDTO : IItemDownloadPath
    {
        /// <summary>
        /// Each instance gets its own four-element array; every slot is null until a caller writes
        /// it.
        /// </summary>
        public string[] Addresss = new string[4];
        /// <summary>
        /// Has no initializer, unlike the other strings, so GetLocalPath and LocalPath return null
        /// until LocalPath is set.
        /// </summary>
        private string localPath;
        /// <summary>
        /// Numeric fields default to -1, and createDate to DateTime.MinValue, which lets readers
        /// tell an unset value from a real zero.
        /// </summary>
        private int photoId = -1;
        private float gps_latitude = -1f;
        private float gps_longitude = -1f;
        private int placeId = -1;
        private string hashcode = string.Empty;
        private DateTime createDate = DateTime.MinValue;
        private string phonePath = string.Empty;
        private string imageSize = string.Empty;
        private string fileSize = string.Empty;
        private int index = -1;

        /// <summary>
        /// PhotoId and Index are not parameters here, so a photo built this way still reports -1
        /// for both, and LocalPath stays null.
        /// </summary>
        public EPPhotoDTO(float gps_latitude, float gps_longitude, int placeId, string hashcode, DateTime createtime, string phonepath, string imageSize, string fileSize)
        {
            this.gps_latitude = gps_latitude;
            this.gps_longitude = gps_longitude;
            this.placeId = placeId;
            this.hashcode = hashcode;
            this.createDate = createtime;
            this.phonePath = phonepath;
            this.imageSize = imageSize;
            this.fileSize = fileSize;
        }

        public EPPhotoDTO()
        {
        }

        public string GetiPhonePath() => 
            this.phonePath;

        public string GetLocalPath() => 
            this.localPath;

        public int PhotoId
        {
            get => 
                this.photoId;
            set => 
                this.photoId = value;
        }

        public float Gps_latitude
        {
            get => 
                this.gps_latitude;
            set => 
                this.gps_latitude = value;
        }

        public float Gps_longitude
        {
            get => 
                this.gps_longitude;
            set => 
                this.gps_longitude = value;
        }

        public int PlaceId
        {
            get => 
                this.placeId;
            set => 
                this.placeId = value;
        }

        public string Hashcode
        {
            get => 
                this.hashcode;
            set => 
                this.hashcode = value;
        }

        public DateTime CreateDate
        {
            get => 
                this.createDate;
            set => 
                this.createDate = value;
        }

        public string PhonePath
        {
            get => 
                this.phonePath;
            set => 
                this.phonePath = value;
        }

        public string ImageSize
        {
            get => 
                this.imageSize;
            set => 
                this.imageSize = value;
        }

        public string FileSize
        {
            get => 
                this.fileSize;
            set => 
                this.fileSize = value;
        }

        public int Index
        {
            get => 
                this.index;
            set => 
                this.index = value;
        }

        public string LocalPath
        {
            get => 
                this.localPath;
            set => 
                this.localPath = value;
        }
    }
}
