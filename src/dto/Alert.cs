/*
 * Body posted to the gateway, with property names matching the JSON keys. Tests send either a
 * heartbeat with a timestamp or an alert that fills one detail block.
 */
namespace XProtectGateway.dto
{
    public class Alert
    {
        public bool heartbeat { get; set; }

        public long timestamp { get; set; }

        public string display_name { get; set; }

        public CrowdDetectionDetails crowd_detection_details { get; set; }

        public IntrusionDetectionDetails intrusion_detection_direct_details { get; set; }

        public IntrusionDetectionDetails intrusion_detection_cascading_details { get; set; }
    }
}
