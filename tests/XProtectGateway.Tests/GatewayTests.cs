/*
 * Runs the gateway end to end through its main window. The constructor logs in with the stub
 * dialog, which loads site.json, then points Console.Out at a StringWriter, where the stub's
 * SendMessage writes one line per message meant for the VMS, and then shows App. Each test posts
 * JSON to the listener on port 10000, pumping window messages while it waits, and then reads the
 * messages grid, the heartbeat label or the captured lines. Tests run one at a time, as the
 * assembly attribute sets, because they share that port, Console.Out and the loaded site.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using VideoOS.Platform.SDK.UI.LoginDialog;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XProtectGateway.Tests
{
    // Each test logs in to the stand-in's site.json and opens the main window, as Program does.
    public class GatewayTests : IDisposable
    {
        private const string ParkingNorth = "8a1d2c3b-4e5f-4a6b-8c7d-9e0f1a2b3c4d";

        /// <summary>
        /// Holds every line sent to the VMS during one test, each one the message id, a space and
        /// the data as JSON.
        /// </summary>
        private readonly StringWriter _vms = new StringWriter();

        /// <summary>
        /// Captured when the field is initialised, before the constructor swaps Console.Out, so
        /// that Dispose can hand the runner back its own writer.
        /// </summary>
        private readonly TextWriter _stdout = Console.Out;

        private readonly App _app = new App();

        public GatewayTests()
        {
            bool connected = false;
            // The dialog's text box defaults to site.json, so clicking its accept button loads
            // that file and calls back with true. A load error instead shows a message box and
            // returns without calling back, and the assertion below then fails.
            DialogLoginForm login = new DialogLoginForm(value => connected = value);
            login.Show();
            login.AcceptButton.PerformClick();
            Assert.True(connected);
            // Redirected before the window is shown, so that anything the window sends from its
            // start onward lands in _vms.
            Console.SetOut(_vms);
            _app.Show();
        }

        public void Dispose()
        {
            Control<Button>("serverStartButton").PerformClick();
            _app.Close();
            Console.SetOut(_stdout);
        }

        private T Control<T>(string name) where T : Control
        {
            // With searchAllChildren true, nested containers are searched as well; Single throws
            // when the name is missing or appears more than once.
            return (T)_app.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Keeps the UI thread handling window messages while the task runs, for at most ten
        /// seconds. Wait then rethrows a failure of the task, or keeps blocking if the task is
        /// still not done.
        /// </summary>
        private static void Pump(Task task)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!task.IsCompleted && DateTime.Now < end)
            {
                Application.DoEvents();
            }
            task.Wait();
        }

        private static void Post(string json)
        {
            // UploadString sends a POST by default, to the port the main window is expected to
            // show.
            Pump(new WebClient().UploadStringTaskAsync("http://127.0.0.1:10000/", json));
        }

        private string[] Rows()
        {
            // Each row becomes "first cell | second cell", which the tests compare as time and
            // camera display name.
            return Control<DataGridView>("messagesGridView").Rows.Cast<DataGridViewRow>()
                .Select(row => row.Cells[0].Value + " | " + row.Cells[1].Value).ToArray();
        }

        private static string Alert(string details, string technicalName, int width, int height)
        {
            // One source with a 30x40 box at (10, 20) in a record of the given size. The details
            // argument chooses which property holds it, and the timestamp is in milliseconds.
            return "{\"timestamp\":1765650000000,\"display_name\":\"Intruder\",\"" + details + "\":{\"source\":{\"camera_display_name\":\"Parking North\",\"camera_technical_name\":\""
                + technicalName + "\",\"width\":" + width + ",\"height\":" + height + ",\"detections\":[{\"bounding_box\":{\"x\":10,\"y\":20,\"width\":30,\"height\":40}}]}}}";
        }

        [Fact]
        public void LoginOpensMainWindowWithServerRunning()
        {
            Assert.Equal("RUNNING", Control<Label>("serverStatusLabel").Text);
            Assert.Equal(10000, Control<NumericUpDown>("serverPort").Value);
        }

        [Fact]
        public void HeartbeatSetsLastHeartbeat()
        {
            Post("{\"heartbeat\":true,\"timestamp\":1765650000000}");
            // A heartbeat only updates the label: no row is added and nothing reaches the VMS.
            Assert.Equal("2025-12-13 18:20:00", Control<Label>("lastHeartbeat").Text);
            Assert.Empty(Rows());
            Assert.Equal("", _vms.ToString());
        }

        [Theory]
        [InlineData("intrusion_detection_direct_details")]
        [InlineData("intrusion_detection_cascading_details")]
        [InlineData("crowd_detection_details")]
        public void AlertReachesVmsScaledToCameraFrameAndAddsRow(string details)
        {
            string json = Alert(details, ParkingNorth, 640, 360);
            if (details == "crowd_detection_details")
            {
                // A crowd body needs a sources array, so "source":{ becomes "sources":[{ and the
                // tail "}]}}}" becomes "}]}]}}", closing that array after the record.
                json = json.Replace("\"source\":{", "\"sources\":[{").Replace("}]}}}", "}]}]}}");
            }
            Post(json);
            Assert.Equal(new[] { "2025-12-13 18:20:00 | Parking North" }, Rows());
            string line = _vms.ToString().Trim();
            Assert.StartsWith("Server.NewEventCommand {", line);
            Assert.Contains("\"Type\":\"Intruder\",\"Timestamp\":\"2025-12-13T18:20:00Z\"", line);
            Assert.Contains("\"ObjectId\":\"" + ParkingNorth + "\"", line);
            // The expected box is the posted one scaled by two on both axes: Left 10·2=20, Top
            // 20·2=40, Right (10+30)·2=80, Bottom (20+40)·2=120.
            Assert.Contains("\"ObjectList\":[{\"BoundingBox\":{\"Left\":20.0,\"Top\":40.0,\"Right\":80.0,\"Bottom\":120.0}}]", line);
        }

        [Fact]
        public void AlertThatCannotBePlacedOnCameraFrame()
        {
            // A technical name that is not a GUID sends nothing to the VMS. A 640x480 record,
            // where 640x360 is accepted, and Guid.Empty each still send an event, with an empty
            // object list.
            Post(Alert("intrusion_detection_direct_details", "not a guid", 640, 360));
            Assert.Equal("", _vms.ToString());
            Post(Alert("intrusion_detection_direct_details", ParkingNorth, 640, 480));
            Assert.Contains("\"ObjectList\":[]", _vms.ToString());
            Post(Alert("intrusion_detection_direct_details", Guid.Empty.ToString(), 640, 360));
            // Each of the three posts added a row, but only the last two produced VMS lines.
            Assert.Equal(3, Rows().Length);
            Assert.Equal(2, _vms.ToString().Trim().Split('\n').Length);
            Assert.EndsWith("\"ObjectList\":[]}", _vms.ToString().Trim());
        }

        [Fact]
        public void CameraIdsListsEveryCameraByNameWithGuid()
        {
            using (CameraIdsForm form = new CameraIdsForm())
            {
                DataGridView grid = (DataGridView)form.Controls.Find("cameraGrid", true).Single();
                // IsNewRow skips the editable placeholder row that a DataGridView keeps at its end
                // when users may add rows; the expected rows are in name order.
                string[] rows = grid.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow)
                    .Select(row => row.Cells[0].Value + " " + row.Cells[1].Value).ToArray();
                Assert.Equal(new[]
                {
                    "Dock c1d2e3f4-a5b6-4c7d-8e9f-0a1b2c3d4e5f",
                    "Entrance 3f2b8c1e-6d4a-4f0b-9a57-1c2d3e4f5a60",
                    "Parking North " + ParkingNorth,
                    "Parking South b7c6d5e4-f3a2-4b1c-9d8e-7f6a5b4c3d2e"
                }, rows);
            }
        }
    }
}
