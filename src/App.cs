/*
 * Main gateway window: it runs an HttpServer that receives JSON alerts, shows heartbeat times, and
 * turns detection alerts into XProtect analytics events that are also logged in a grid. App_Load
 * sets the server's three callbacks before starting it on the port saved in the registry. Those
 * callbacks run on listener threads, so control updates go through Invoke or BeginInvoke.
 * SendAnalyticsEvent finds the camera record with GetSource, builds the event, and attaches
 * bounding boxes from GetAnalyticsObjectList, which scales detections to the camera's latest
 * frame.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VideoOS.Platform;
using VideoOS.Platform.Data;
using VideoOS.Platform.Messaging;

using XProtectGateway.dto;

namespace XProtectGateway
{
    public partial class App : Form
    {
        private const int DefaultPort = 10000;
        private const string PortKeyName = "serverPort";

        private readonly HttpServer<Alert> _httpServer = new HttpServer<Alert>();

        public App()
        {
            InitializeComponent();
        }

        private void App_Load(object sender, EventArgs e)
        {
            // Reads the saved port and writes 10000 to the registry on first run; a stored value
            // outside the NumericUpDown's 1-65535 range makes this assignment throw.
            serverPort.Value = Util.LoadSetting(PortKeyName, DefaultPort);
            // The port box is disabled while running because a new port only applies on the next
            // Start.
            _httpServer.OnStatusChange = delegate (bool running)
            {
                this.Invoke((Action)delegate
                {
                    if (running)
                    {
                        serverStartButton.Text = "Stop server";
                        serverStatusLabel.Text = "RUNNING";
                        serverStatusLabel.ForeColor = System.Drawing.Color.Green;
                        serverPort.Enabled = false;
                    }
                    else
                    {
                        serverPort.Enabled = true;
                        serverStatusLabel.Text = "STOPPED";
                        serverStatusLabel.ForeColor = System.Drawing.Color.Sienna;
                        serverStartButton.Text = "Start server";
                    }
                });
            };
            _httpServer.OnRequest = delegate (Alert alert)
            {
                // Heartbeats only refresh the label; they never reach XProtect or the grid.
                if (alert.heartbeat)
                {
                    this.Invoke((Action)delegate
                    {
                        lastHeartbeat.Text = Util.FormatEpochMillis(alert.timestamp);
                    });
                }
                else
                {
                    // Alerts with none of the three detail blocks give a null source and are
                    // dropped, with no event and no grid row.
                    CameraRecord source = GetSource(alert);
                    if (source != null)
                    {
                        // Runs on the listener thread before the grid update, so the HTTP response
                        // waits until the event, including the frame fetch, has been sent.
                        SendAnalyticsEvent(alert);
                        messagesGridView.Invoke((Action)delegate
                        {
                            messagesGridView.Rows.Add(
                                Util.FormatEpochMillis(alert.timestamp),
                                string.Join(", ", new[] { source.camera_display_name }),
                                JsonConvert.SerializeObject(alert, Formatting.Indented));
                            // Keeps only the newest 100 rows by removing the oldest from the top.
                            while (messagesGridView.Rows.Count > 100)
                            {
                                messagesGridView.Rows.RemoveAt(0);
                            }
                        });
                    }
                }
            };
            _httpServer.OnError = delegate (Exception ex)
            {
                // BeginInvoke queues the dialog without blocking the listener thread until the
                // user closes it.
                this.BeginInvoke((Action)delegate
                {
                    MessageBox.Show(ex.Message);
                });
            };
            // Starts only after all callbacks are assigned, so no early request or status change
            // is missed.
            _httpServer.Start((int)serverPort.Value);
        }

        private static void SendAnalyticsEvent(Alert alert)
        {
            CameraRecord source = GetSource(alert);
            // Only a technical name that parses as a GUID yields an event, and that GUID is used
            // as the camera's ObjectId on the current site; otherwise the method returns silently
            // and the grid row is still added.
            if (!Guid.TryParse(source.camera_technical_name, out var cameraId))
            {
                return;
            }
            FQID cameraFqid = new FQID
            {
                ObjectId = cameraId,
                ServerId = EnvironmentManager.Instance.CurrentSite.ServerId,
                Kind = Kind.Camera
            };
            EventSource eventSource = new EventSource
            {
                FQID = cameraFqid
            };
            // display_name becomes the event type and the epoch-millisecond timestamp becomes the
            // UTC event time, while StartTime below uses local current time.
            EventHeader eventHeader = new EventHeader
            {
                ID = Guid.NewGuid(),
                Class = "NewEventToRule",
                Type = alert.display_name,
                Timestamp = DateTimeOffset.FromUnixTimeMilliseconds(alert.timestamp).UtcDateTime,
                Message = "U-alarm",
                Name = "U-alarm",
                Source = eventSource
            };
            AnalyticsEvent analyticsEvent = new AnalyticsEvent
            {
                EventHeader = eventHeader,
                StartTime = DateTime.Now,
                ObjectList = GetAnalyticsObjectList(cameraFqid, source)
            };
            EnvironmentManager.Instance.SendMessage(new VideoOS.Platform.Messaging.Message("Server.NewEventCommand") { Data = analyticsEvent });
        }

        /// <summary>
        /// Checks the detail blocks in this order: crowd (its first source), direct intrusion, then
        /// cascading intrusion; returns null when none is set.
        /// </summary>
        private static CameraRecord GetSource(Alert alert)
        {
            if (alert.crowd_detection_details != null)
            {
                return alert.crowd_detection_details.sources[0];
            }
            if (alert.intrusion_detection_direct_details != null)
            {
                return alert.intrusion_detection_direct_details.source;
            }
            return alert.intrusion_detection_cascading_details?.source;
        }

        /// <summary>
        /// The port is saved only when starting, so the registry keeps the last port actually used.
        /// </summary>
        private void serverStartButton_Click(object sender, EventArgs e)
        {
            if (!_httpServer.IsRunning)
            {
                int port = (int)serverPort.Value;
                Util.SaveSetting(PortKeyName, port);
                _httpServer.Start(port);
            }
            else
            {
                _httpServer.Stop();
            }
        }

        private void logoutButton_Click(object sender, EventArgs e)
        {
            VideoOS.Platform.SDK.Environment.Logout();
            // Setting this flag stops the restarted login dialog from signing straight back in;
            // Program clears it after the next login.
            Util.SaveSetting(Util.DisableAutologin, value: true);
            Close();
            Application.Restart();
        }

        private static AnalyticsObjectList GetAnalyticsObjectList(FQID cameraFqid, CameraRecord source)
        {
            AnalyticsObjectList analyticsObjectList = new AnalyticsObjectList();
            // Reads the camera's newest JPEG frame to get its real resolution; the source is
            // closed in finally even if Init or GetEnd throws.
            JPEGVideoSource videoSource = new JPEGVideoSource(VideoOS.Platform.Configuration.Instance.GetItem(cameraFqid));
            JPEGData frame;
            try
            {
                videoSource.Init();
                videoSource.Height = 0;
                videoSource.Width = 0;
                frame = videoSource.GetEnd();
            }
            finally
            {
                videoSource.Close();
            }
            // Each early return gives an empty list, so the event is still sent, just without
            // bounding boxes.
            if (frame == null)
            {
                return analyticsObjectList;
            }
            if (frame.Height == 0 || source.height == 0)
            {
                return analyticsObjectList;
            }
            // Requires an exactly equal float aspect ratio: 1920x1080 against 960x540 gives a
            // scale of 2, while 1920x1080 against 640x480 gets no boxes.
            if ((float)frame.Width / frame.Height != (float)source.width / source.height)
            {
                return analyticsObjectList;
            }
            float scale = (float)frame.Width / source.width;
            analyticsObjectList.AddRange(from detection in source.detections
                select new AnalyticsObject
                {
                    BoundingBox = ConvertBoundingBox(detection.bounding_box, scale)
                });
            return analyticsObjectList;
        }

        /// <summary>
        /// With scale 2, x=100, y=50, width=30 and height=20 become Left 200, Top 100, Right 260,
        /// Bottom 140.
        /// </summary>
        private static BoundingBox ConvertBoundingBox(Rect rect, float scale)
        {
            float left = rect.x * scale;
            float top = rect.y * scale;
            return new BoundingBox
            {
                Left = left,
                Top = top,
                Right = left + rect.width * scale,
                Bottom = top + rect.height * scale
            };
        }

        private void cameraIdsButton_Click(object sender, EventArgs e)
        {
            CameraIdsForm cameraIdsForm = new CameraIdsForm();
            cameraIdsForm.ShowDialog(this);
            cameraIdsForm.Dispose();
        }
    }
}
