using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using TaldaLia.CommonControls.HelperClasses;
using TaldaLia.CommonControls.LoadFamilies;
using Xunit;

namespace TaldaLia.Revit.Documentation.Tests.Library
{
    public class CommonControlsTests
    {
        public class Item
        {
            public string Name { get; set; }
            public int Size { get; set; }
        }

        [Fact]
        public void JsonDeserializer_ReadsObjectAndListFromFile()
        {
            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, "{\"Name\":\"a\",\"Size\":2}");
                Assert.Equal("a", JsonDeserializer<Item>.DeserializeJsonFromPath(path).Name);
                File.WriteAllText(path, "[{\"Size\":1},{\"Size\":2}]");
                Assert.Equal(2, JsonDeserializer<Item>.DeserializeJsonFromPathList(path)[1].Size);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void JsonDeserializer_GivesDefaultForBadJson()
        {
            Assert.Equal(3, JsonDeserializer<Item>.DeserializeJson("{\"Size\":3}").Size);
            Assert.Null(JsonDeserializer<Item>.DeserializeJson("{Size:"));
        }

        [Fact]
        public void JsonDeserializer_ReadsFromUrl()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            try
            {
                Task.Run(() =>
                {
                    var context = listener.GetContext();
                    byte[] body = Encoding.UTF8.GetBytes("{\"Name\":\"Ä\"}");
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                });
                Assert.Equal("Ä", JsonDeserializer<Item>.DeserializeJsonFromUrl($"http://127.0.0.1:{port}/x").Name);
            }
            finally
            {
                listener.Close();
            }
        }

        [Theory]
        [InlineData(true, true, false, true)]
        [InlineData(true, false, true, false)]
        [InlineData(false, false, false, false)]
        public void SelectItemModel_ConstructorSetsWebChoiceLast(bool load, bool web, bool expectedLoad, bool expectedWeb)
        {
            var model = new SelectItemModel<string>("x", load, web);
            Assert.Equal((expectedLoad, expectedWeb, "x"), (model.IsSelectedLoad, model.IsSelectedWebLoad, model.Item));
        }

        [Fact]
        public void SelectItemModel_ChoicesExcludeEachOther()
        {
            var model = new SelectItemModel<string>();
            var changed = new List<string>();
            model.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            model.IsSelectedWebLoad = true;
            model.IsSelectedLoad = true;
            Assert.Equal((true, false), (model.IsSelectedLoad, model.IsSelectedWebLoad));
            model.IsSelectedWebLoad = true;
            Assert.Equal((false, true), (model.IsSelectedLoad, model.IsSelectedWebLoad));
            model.IsSelectedLoad = false;
            Assert.Equal((false, true), (model.IsSelectedLoad, model.IsSelectedWebLoad));
            Assert.Equal(new[] { "IsSelectedLoad", "IsSelectedWebLoad" }, changed.GetRange(6, 2));
        }

        [Fact]
        public void ColumnCaptions_ReplacingItemsRaisesChange()
        {
            var captions = new MultiSelectItemsWithColumnCaptions<string>();
            var changed = new List<string>();
            ((INotifyPropertyChanged)captions).PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            captions.Items.Add(new SelectItemModel<string>());
            captions.Items = new List<SelectItemModel<string>>();
            Assert.Equal(new[] { "Items" }, changed);
        }
    }
}
