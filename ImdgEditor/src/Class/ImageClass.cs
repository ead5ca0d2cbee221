/*
 * Holds one TB_IMAGE row, columns 0 and 1, as trimmed strings.
 */
namespace ImdgEditor.Class
{
    public class ImageClass
    {
        public string sImage;
        public string sImageFile;

    }

}
