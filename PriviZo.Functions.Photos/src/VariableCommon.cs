/*
 * Keeps two process-wide integers, an image list count and the currently selected image index, in
 * static fields shared by every caller. Dispose has an empty body and does not reset either value.
 */
namespace PriviZo.Functions.Photos
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    public static class VariableCommon
    {
        /// <summary>
        /// Both start at 0 and keep their value until reassigned; there is no locking around reads
        /// or writes.
        /// </summary>
        private static int m_ImageIndexCount;
        private static int m_CurrSelImageIndex;

        public static void Dispose()
        {
        }

        [Description("等待浏览的ImageList列表")]
        public static int ImageIndexCount
        {
            get => 
                m_ImageIndexCount;
            set => 
                m_ImageIndexCount = value;
        }

        [Description("当前选中的Image索引")]
        public static int CurrSelImageIndex
        {
            get => 
                m_CurrSelImageIndex;
            set => 
                m_CurrSelImageIndex = value;
        }
    }
}
