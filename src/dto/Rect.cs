/*
 * A box given by its top-left corner x, y and by its width and height.
 */
namespace XProtectGateway.dto
{
    public class Rect
    {
        public int x { get; set; }

        public int y { get; set; }

        public int width { get; set; }

        public int height { get; set; }
    }
}
