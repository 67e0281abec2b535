/*
 * Checks how Newtonsoft.Json reads the model classes, both from the files under data/ and from
 * inline JSON strings. MultiPartModelTests reads a design file field by field and then checks
 * which members keep their defaults when keys are absent. GenericUiModelTests covers a collection
 * file, a group list whose entries are picked by type, the input box type, which member a JSON key
 * lands on, and property change notification. The data files are opened by relative path, so they
 * must be found from the test run's working directory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Meldator.Bim.Common.Models.MultiPartModel;
using Meldator.Bim2.Common.Models.GenericUiModel.Collections;
using Meldator.Bim2.Common.Models.GenericUiModel.components;
using Meldator.Bim2.Common.Models.GenericUiModel.Groups;
using Meldator.Bim2.Common.SoftwareCommons;
using Newtonsoft.Json;
using Xunit;

namespace Meldator.Tests
{
    public class MultiPartModelTests
    {
        [Fact]
        public void DesignFileReadsBackWhole()
        {
            // The path is resolved against the current working directory, and a missing file makes
            // the test fail with an IO exception.
            var model = JsonConvert.DeserializeObject<MultipartModel>(File.ReadAllText("data/design.json"));

            Assert.Equal("Hall A", model.DesignName);
            Assert.Equal("jdoe", model.Username);
            var positions = model.Positions.ToList();
            Assert.Equal(2, positions.Count);
            // Solutions is enumerated with Count(), so the assertion holds for any collection type
            // the model uses.
            Assert.Equal(2, positions[0].Solutions.Count());
            Assert.Equal("P1", positions[0].Name);
            Assert.Equal(1700000000000L, positions[0].CreatedAt);
            // Assert.Equal compares these sequences element by element, so the JSON array must
            // hold exactly these strings in this order.
            Assert.Equal(new object[] { "checked" }, positions[0].Messages);
            Assert.Equal(new object[] { "wall-1", "slab-2" }, positions[0].BaseElements);
            Assert.NotNull(positions[0].InsertionPoint);
        }

        [Fact]
        public void MissingKeysKeepTheirDefaults()
        {
            // Only design_name is present, so Positions must stay null rather than become an empty
            // list.
            var model = JsonConvert.DeserializeObject<MultipartModel>("{\"design_name\":\"x\"}");
            Assert.Null(model.Positions);

            // The last position in the design file leaves out several keys. Assert.Empty fails on
            // null, so Messages and BaseElements must come back as non-null empty collections,
            // while Solutions must stay null and CreatedAt must stay 0.
            var position = JsonConvert.DeserializeObject<MultipartModel>(File.ReadAllText("data/design.json")).Positions.Last();
            Assert.Empty(position.Messages);
            Assert.Empty(position.BaseElements);
            Assert.Null(position.Solutions);
            Assert.Equal(0, position.CreatedAt);
            Assert.NotNull(position.InsertionPoint);
        }
    }

    public class GenericUiModelTests
    {
        [Fact]
        public void CollectionFileReadsWithCrossedNames()
        {
            // Each source is checked for both its date and its calculation standard, so swapping
            // those two members, or swapping SelectorV2 with MultiPart, would make an assertion
            // fail.
            var collection = JsonConvert.DeserializeObject<Collection>(File.ReadAllText("data/collection.json"));

            Assert.Equal("product.key", collection.Product);
            Assert.Equal("Anchors", collection.Family);
            Assert.Equal("description.key", collection.Description);
            Assert.Equal("2024-01-01", collection.Sources.SelectorV2.Date);
            Assert.Equal("din", collection.Sources.SelectorV2.CalculationStandard);
            Assert.Equal("latest", collection.Sources.MultiPart.Date);
            Assert.Equal("ec2", collection.Sources.MultiPart.CalculationStandard);
            // A source that the file does not fill must stay null.
            Assert.Null(collection.Sources.HitSelector);
            // Assert.Single fails unless Types holds exactly one entry, and then returns that
            // entry.
            var type = Assert.Single(collection.Types);
            Assert.Equal("type.header", type.Header);
            Assert.Equal("t1.json", type.File);
            Assert.Equal(new[] { "de", "at" }, collection.Countries);
        }

        [Fact]
        public void GroupListPicksTheGroupByType()
        {
            // The file holds three entries, and each is read as the group class that matches its
            // type.
            var groups = JsonConvert.DeserializeObject<List<BaseGroup>>(File.ReadAllText("data/groups.json"));

            Assert.Equal(3, groups.Count);
            // Assert.IsType requires exactly GenericGroup, not a subclass, and returns the entry
            // cast to that type.
            var generic = Assert.IsType<GenericGroup>(groups[0]);
            Assert.Equal(GroupType.Generic, generic.Type);
            Assert.True(generic.IsExpanded);
            Assert.Equal("group.header", generic.Header.KeyTranslation);
            Assert.Equal("Header", generic.Header.Translation);
            Assert.Equal(2, generic.Rows.Count());
            Assert.NotNull(generic.Link);
            // Warning is indexed by a language key, here "eng".
            Assert.Equal("Check", generic.Warning["eng"]);
            Assert.True(generic.ShowIncomplete);
            Assert.Equal(SoftwareType.Allplan, Assert.Single(generic.SoftwareTypes));

            var positioning = Assert.IsType<GenericGroup>(groups[1]);
            Assert.Equal(GroupType.Positioning, positioning.Type);
            Assert.Single(positioning.Rows);
            // The positioning entry has no link, so Link must stay null and must not be copied
            // from the first group.
            Assert.Null(positioning.Link);

            // The third entry must come back as null rather than make the whole list fail to load.
            Assert.Null(groups[2]);
        }

        [Fact]
        public void InputBoxTypeIsParsedOnRead()
        {
            // An empty object and the mixed-case "Integer" must both give INTEGER.
            Assert.Equal(InputBoxType.INTEGER, JsonConvert.DeserializeObject<InputBox>("{}").Type);
            Assert.Equal(InputBoxType.INTEGER, JsonConvert.DeserializeObject<InputBox>("{\"type\":\"Integer\"}").Type);

            var unknown = JsonConvert.DeserializeObject<InputBox>("{\"type\":\"slider\"}");
            // Deserializing "slider" must succeed, and the ArgumentException must appear only when
            // the Type getter is read.
            Assert.Throws<ArgumentException>(() => unknown.Type);
        }

        [Fact]
        public void ComponentKeysLandOnTheirMembers()
        {
            // The "bold" key has to set IsBold, while the member named Bold keeps its default of
            // false.
            var text = JsonConvert.DeserializeObject<Text>("{\"bold\":true}");
            Assert.True(text.IsBold);
            Assert.False(text.Bold);

            // IsEditable must be true when "editable" is absent, and an explicit false must
            // override it.
            Assert.True(JsonConvert.DeserializeObject<ProductCode>("{}").IsEditable);
            Assert.False(JsonConvert.DeserializeObject<ProductCode>("{\"editable\":false}").IsEditable);
        }

        [Fact]
        public void ChangeNotificationRaisesOncePerChange()
        {
            // Family is set in the initializer before the handler is attached, so that first
            // assignment is not recorded.
            var collection = new Collection { Family = "Anchors" };
            var raised = new List<string>();
            collection.PropertyChanged += (s, e) => raised.Add(e.PropertyName);

            // Assigning the value already held must raise nothing.
            collection.Family = "Anchors";
            Assert.Empty(raised);

            // A new value must raise PropertyChanged exactly once, with the name "Family".
            collection.Family = "Rails";
            Assert.Equal(new[] { "Family" }, raised);
        }
    }
}
