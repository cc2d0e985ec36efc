/*
 * One detected object, known only by its box in record pixels.
 */
namespace XProtectGateway.dto
{
    public class Detection
    {
        public Rect bounding_box { get; set; }
    }
}
