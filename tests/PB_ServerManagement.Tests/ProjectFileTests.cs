using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows;
using Newtonsoft.Json;
using PB_ServerManagement.Models;
using Sellaza.Core;

namespace PB_ServerManagement.Tests
{
    /// <summary>
    /// LoadSaveUtil itself does not run under Mono: its load and save methods also open the file
    /// dialogs and message box, whose WPF types Mono lacks. These tests write and read the project
    /// data as those methods do, with a JsonSerializer holding the IpAddressConverter.
    /// </summary>
    public class ProjectFileTests
    {
        private static JsonSerializer Serializer()
        {
            var serializer = new JsonSerializer();
            serializer.Converters.Add(new IpAddressConverter());
            return serializer;
        }

        [Fact]
        public void SavedProjectLoadsBackTheSameDevicesAndPages()
        {
            var active = new Page("Active", false);
            var stage = new Page("Stage", true) { Index = 1 };
            var server = new DeviceBase("Server 1", IPAddress.Parse("10.0.0.11"), "00:1A:2B:3C:4D:5E",
                DeviceTypes.PandorasBoxServer4RU, "",
                new Dictionary<Guid, Point> { [active.Id] = new Point(0, 0), [stage.Id] = new Point(51.5, 102) },
                false, "SRV-01", "rack A") { MenuVersion = "7.3.0" };
            var projector = new DeviceBase("Beamer", IPAddress.Parse("10.0.0.40"), "", DeviceTypes.Projector,
                @"C:\icons\beamer.png", new Dictionary<Guid, Point> { [stage.Id] = new Point(204, 0) }, true);
            var saved = new ProjectData(new[] { server, projector }, new[] { active, stage }, "Ethernet 2", stage.Id,
                new[] { IPAddress.Parse("10.0.0.99") });

            var file = new StringWriter();
            Serializer().Serialize(file, saved);
            var loaded = (ProjectData)Serializer().Deserialize(new StringReader(file.ToString()), typeof(ProjectData));

            object Shape(DeviceBase d) => (d.Id, d.Alias, d.MachineName, d.IpAddress, d.MacAddress, d.DeviceType,
                d.IconPath, d.IsTcpDevice, d.Notes, d.MenuVersion, string.Join(";", d.PageNames.Select(p => $"{p.Key}={p.Value}")));
            Assert.Equal(saved.Devices.Select(Shape), loaded.Devices.Select(Shape));
            Assert.Equal(saved.Pages.Select(p => (p.Id, p.Name, p.IsEditable, p.Index)),
                loaded.Pages.Select(p => (p.Id, p.Name, p.IsEditable, p.Index)));
            Assert.Equal((stage.Id, "Ethernet 2", "10.0.0.99"),
                (loaded.SelectedPage, loaded.PreferredAdapterName, loaded.IpAddressList.Single().ToString()));
        }
    }
}
