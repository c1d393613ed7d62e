/*
 * Describes a button drawn by some owning control rather than a real control. It holds a
 * background image, a pressed image and a hover image, a text, a hit rectangle and an index. It
 * does no painting or hit testing of its own, and raises MouseClick only when the holder calls
 * OnMouseClick.
 */
namespace PriviZo.Functions.Photos
{
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public class ndImageButton
    {
        private bool isClick;
        private string m_Text = string.Empty;
        private Image m_MouseDownImage;
        private Image m_MouseEnterImage;
        private Image m_ndBackImage;
        /// <summary>
        /// A Rectangle rather than a Point, so it gives both position and size; it starts empty,
        /// with every value zero.
        /// </summary>
        private Rectangle m_Location = new Rectangle();
        private int m_index;

        /// <summary>
        /// Subscribers receive this button as sender together with the mouse arguments passed to
        /// OnMouseClick.
        /// </summary>
        public event MouseClickHandler MouseClick;

        public ndImageButton()
        {
        }

        /// <summary>
        /// The parameter order is background, mouse-down, then mouse-enter, which differs from the
        /// field order, so check the argument order when calling.
        /// </summary>
        public ndImageButton(Image bgImage, Image mdImage, Image meImage)
        {
            this.m_MouseDownImage = mdImage;
            this.m_MouseEnterImage = meImage;
            this.m_ndBackImage = bgImage;
        }

        /// <summary>
        /// Raises MouseClick; the owner calls it when a press is released on the button.
        /// </summary>
        public void OnMouseClick(MouseEventArgs e)
        {
            this.MouseClick?.Invoke(this, e);
        }

        /// <summary>
        /// Defaults to 0 and is set only through this property.
        /// </summary>
        public int index
        {
            get => 
                this.m_index;
            set => 
                this.m_index = value;
        }

        public string Text
        {
            get => 
                this.m_Text;
            set => 
                this.m_Text = value;
        }

        public Rectangle Location
        {
            get => 
                this.m_Location;
            set => 
                this.m_Location = value;
        }

        public Image MouseDownImage
        {
            get => 
                this.m_MouseDownImage;
            set => 
                this.m_MouseDownImage = value;
        }

        public Image MouseEnterImage
        {
            get => 
                this.m_MouseEnterImage;
            set => 
                this.m_MouseEnterImage = value;
        }

        public Image ndBackImage
        {
            get => 
                this.m_ndBackImage;
            set => 
                this.m_ndBackImage = value;
        }
    }
}
