/*
 * Intrusion alert details, direct or cascading, name a single camera record.
 */
namespace XProtectGateway.dto
{
    public class IntrusionDetectionDetails
    {
        public CameraRecord source { get; set; }
    }
}
