using System.Drawing;

namespace AudioConversion
{
    /// <summary>
    /// Images of the program: its window icon and the folder and file images of the sound trees.
    /// The art is missing, so each is a plain placeholder: the system's application icon and blank
    /// 16x16 images.
    /// </summary>
    public static class Resources2
    {
        public static Icon GetIcon()
        {
            return SystemIcons.Application;
        }

        public static Bitmap GetBitmap04()
        {
            return new Bitmap(16, 16);
        }

        public static Bitmap GetBitmap01()
        {
            return new Bitmap(16, 16);
        }
    }
}
