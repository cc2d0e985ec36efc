/*
 * Lists every camera in the configuration with its display name and ObjectId GUID, sorted by name;
 * the constructor fills the grid once by walking the configuration tree.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VideoOS.Platform;

using XProtectGateway.dto;

namespace XProtectGateway
{
    public partial class CameraIdsForm : Form
    {
        private object _lock = new object();

        public CameraIdsForm()
        {
            InitializeComponent();
            RefreshTable();
        }

        private void RefreshTable()
        {
            try
            {
                // TryEnter skips the refresh when another refresh is already filling the grid,
                // instead of waiting.
                if (!System.Threading.Monitor.TryEnter(_lock))
                {
                    return;
                }
                cameraGrid.Rows.Clear();
                cameraGrid.Refresh();
                foreach (Item item in VideoOS.Platform.Configuration.Instance.GetItemsByKind(Kind.Camera).SelectMany(CollectCameras).OrderBy(camera => camera.Name))
                {
                    cameraGrid.Rows.Add(item.Name, item.FQID.ObjectId.ToString());
                }
                cameraGrid.Refresh();
            }
            finally
            {
                System.Threading.Monitor.Exit(_lock);
            }
        }

        /// <summary>
        /// A non-folder camera item yields itself, an item with children yields the cameras below
        /// it, and anything else yields nothing.
        /// </summary>
        private static IEnumerable<Item> CollectCameras(Item item)
        {
            if (item.FQID.Kind == Kind.Camera && item.FQID.FolderType == FolderType.No)
            {
                return new[] { item };
            }
            if (item.HasChildren == VideoOS.Platform.HasChildren.Yes)
            {
                return item.GetChildren().SelectMany(CollectCameras);
            }
            return Enumerable.Empty<Item>();
        }
    }
}
