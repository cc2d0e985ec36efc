// Stand-in for the VMS SDK: the site's camera tree, loaded from site.json, and the VMS end that messages reach.
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace VideoOS.Platform
{
    public static class Kind
    {
        public static readonly Guid Camera = new Guid("4b31484c-909c-4a7b-879d-2e5143bc927b");
    }

    public enum FolderType
    {
        No,
        Group
    }

    public enum HasChildren
    {
        No,
        Yes
    }

    public class ServerId
    {
    }

    public class FQID
    {
        public Guid ObjectId { get; set; }

        public ServerId ServerId { get; set; }

        public Guid Kind { get; set; }

        public FolderType FolderType { get; set; }
    }

    public class Item
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        public FQID FQID { get; set; }

        public HasChildren HasChildren => GetChildren().Any() ? HasChildren.Yes : HasChildren.No;

        [JsonProperty("id")]
        internal Guid Id { get; set; }

        [JsonProperty("width")]
        internal int Width { get; set; }

        [JsonProperty("height")]
        internal int Height { get; set; }

        [JsonProperty("children")]
        internal List<Item> Children { get; set; }

        public List<Item> GetChildren()
        {
            return Children ?? new List<Item>();
        }
    }

    public class Configuration
    {
        public static Configuration Instance { get; } = new Configuration();

        private List<Item> _items = new List<Item>();

        public List<Item> GetItemsByKind(Guid kind)
        {
            return _items.Where(item => item.FQID.Kind == kind).ToList();
        }

        public Item GetItem(FQID fqid)
        {
            return Find(_items, fqid.ObjectId);
        }

        private static Item Find(IEnumerable<Item> items, Guid objectId)
        {
            foreach (Item item in items)
            {
                if (item.FQID.FolderType == FolderType.No && item.FQID.ObjectId == objectId)
                {
                    return item;
                }
                Item child = Find(item.GetChildren(), objectId);
                if (child != null)
                {
                    return child;
                }
            }
            return null;
        }

        /// <summary>
        /// In this stub, ids and the folder flag come from the file: an item with a children array,
        /// even an empty one, becomes a group, and every item, group or camera, gets Kind.Camera
        /// and one shared ServerId, whereas the SDK builds these from the server's configuration.
        /// </summary>
        internal void Load(string path)
        {
            List<Item> items = JsonConvert.DeserializeObject<List<Item>>(File.ReadAllText(path)) ?? new List<Item>();
            ServerId serverId = new ServerId();
            SetFqids(items, serverId);
            _items = items;
            EnvironmentManager.Instance.CurrentSite = new FQID { ServerId = serverId };
        }

        internal void Unload()
        {
            _items = new List<Item>();
            EnvironmentManager.Instance.CurrentSite = null;
        }

        private static void SetFqids(List<Item> items, ServerId serverId)
        {
            foreach (Item item in items)
            {
                item.FQID = new FQID
                {
                    ObjectId = item.Id,
                    ServerId = serverId,
                    Kind = VideoOS.Platform.Kind.Camera,
                    FolderType = item.Children == null ? FolderType.No : FolderType.Group
                };
                SetFqids(item.GetChildren(), serverId);
            }
        }
    }

    public class EnvironmentManager
    {
        public static EnvironmentManager Instance { get; } = new EnvironmentManager();

        public FQID CurrentSite { get; internal set; }

        // The VMS receives the message here: one line on standard output, its id and then its data.
        public void SendMessage(Messaging.Message message)
        {
            Console.WriteLine(message.MessageId + " " + JsonConvert.SerializeObject(message.Data));
        }
    }
}
