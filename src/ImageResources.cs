// The program's button art is not part of these files: each image is a blank placeholder of its
// button's size, so the buttons keep their layout and show no picture.
using System.Drawing;

public static class ImageResources
{
    public static readonly Image PrintRowImage = new Bitmap(32, 24);
    public static readonly Image AdjustImage = new Bitmap(32, 32);
    public static readonly Image AddImage = new Bitmap(32, 32);
    public static readonly Image RemoveImage = new Bitmap(32, 32);
    public static readonly Image DeleteImage = new Bitmap(32, 32);
    public static readonly Image AddLineImage = new Bitmap(32, 32);
    public static readonly Image LockImage = new Bitmap(32, 32);
    public static readonly Image LogoImage = new Bitmap(223, 47);
    public static readonly Image ExportImage = new Bitmap(32, 24);
    public static readonly Image BrowseImage = new Bitmap(16, 16);
    public static readonly Image ConfirmImage = new Bitmap(24, 24);
    public static readonly Image RefreshImage = new Bitmap(24, 24);
}
