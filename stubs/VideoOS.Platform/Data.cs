// Stand-in for the VMS SDK: the analytics event that the program sends, and a camera's latest frame from site.json.
using System;
using System.Collections.Generic;

namespace VideoOS.Platform.Data
{
    public class EventSource
    {
        public FQID FQID { get; set; }
    }

    public class EventHeader
    {
        public Guid ID { get; set; }

        public string Class { get; set; }

        public string Type { get; set; }

        public DateTime Timestamp { get; set; }

        public string Message { get; set; }

        public string Name { get; set; }

        public EventSource Source { get; set; }
    }

    public class AnalyticsEvent
    {
        public EventHeader EventHeader { get; set; }

        public DateTime StartTime { get; set; }

        public AnalyticsObjectList ObjectList { get; set; }
    }

    public class AnalyticsObjectList : List<AnalyticsObject>
    {
    }

    public class AnalyticsObject
    {
        public BoundingBox BoundingBox { get; set; }
    }

    public class BoundingBox
    {
        public float Left { get; set; }

        public float Top { get; set; }

        public float Right { get; set; }

        public float Bottom { get; set; }
    }

    public class JPEGData
    {
        public int Width { get; set; }

        public int Height { get; set; }
    }

    public class JPEGVideoSource
    {
        private readonly Item _item;

        public JPEGVideoSource(Item item)
        {
            _item = item;
        }

        public int Width { get; set; }

        public int Height { get; set; }

        // There is no recording server to connect to: the frame sizes stand in site.json.
        public void Init()
        {
        }

        /// <summary>
        /// In this stub the result is null when the item is missing or when either size in
        /// site.json is zero, whereas the SDK asks the recording server for its last recorded
        /// image.
        /// </summary>
        public JPEGData GetEnd()
        {
            if (_item == null || _item.Width == 0 || _item.Height == 0)
            {
                return null;
            }
            return new JPEGData { Width = _item.Width, Height = _item.Height };
        }

        public void Close()
        {
        }
    }
}
