/*
 * One camera's part of an alert: its names, the width and height its detection boxes are measured
 * in, and the boxes themselves.
 */
using System.Collections.Generic;

namespace XProtectGateway.dto
{
    public class CameraRecord
    {
        public string camera_display_name { get; set; }

        public string camera_technical_name { get; set; }

        public int width { get; set; }

        public int height { get; set; }

        public List<Detection> detections { get; set; }
    }
}
