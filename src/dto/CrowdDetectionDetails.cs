/*
 * Crowd alert details carry a list of camera records, not just one.
 */
using System.Collections.Generic;

namespace XProtectGateway.dto
{
    public class CrowdDetectionDetails
    {
        public List<CameraRecord> sources { get; set; }
    }
}
