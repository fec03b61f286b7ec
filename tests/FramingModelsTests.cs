/*
 * Checks small framing models: project-number naming with its fallback, and change notification on
 * configuration naming and on rule parameter providers. It also covers the curve validator that
 * accepts everything, display names of frame configurations, the host selection filter, and
 * deletion from inserted element data.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using SolneDex.ElementExtentions.StorageClasses;
using SolneDex.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.NamingItem.CNCItems;
using SolneDex.Revit.FramingExtensions4D.Classes.DataClasses;
using SolneDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using SolneDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using SolneDex.Revit.FramingExtensions4D.Classes.Framing.Update;
using SolneDex.Revit.FramingExtensions4D.Forms.SmartDetails.SelectionFilters;
using SolneDex.Wpf.Extensions.EventsHandlers.WeakAction;
using Tallenex.Revit.Framing4D.UI.ViewModels;
using Xunit;

namespace SolneDex.Tests
{
    public class FramingModelsTests
    {
        [Fact]
        public void ProjectNumberNamingFallsBackToTheIdWhenTheNumberIsBlank()
        {
            var doc = new Document();
            var element = new Element(doc);
            // The name is Prefix, then the project number, then Suffix. A whitespace-only number
            // is replaced by the element id, and IsValueEmpty reports that case as empty.
            var naming = new ProjectNumberNI { Prefix = "A-", Suffix = "-Z" };

            doc.ProjectInformation.Number = "P100";
            Assert.Equal("A-P100-Z", naming.GetValue(element));
            Assert.False(naming.IsValueEmpty(element));

            doc.ProjectInformation.Number = " ";
            Assert.Equal("A-" + element.Id + "-Z", naming.GetValue(element));
            Assert.True(naming.IsValueEmpty(element));
        }

        [Fact]
        public void ConfigurationNamingRaisesAChangeOnEverySet()
        {
            var naming = new ConfigurationNaming("Old", "New");
            var changes = new List<string>();
            naming.PropertyChanged += (sender, e) => changes.Add(e.PropertyName);

            // Setting the same value twice still raises two notifications, so the setter does not
            // compare against the old value.
            naming.NewName = "New";
            naming.NewName = "New";
            naming.OverwriteExisting = true;

            Assert.Equal(new[] { "NewName", "NewName", "OverwriteExisting" }, changes);
        }

        private class Membership
        {
            /// <summary>
            /// Only the string member belongs, which gives the provider a predicate whose answers
            /// are easy to check.
            /// </summary>
            public bool Contains(string elementGuid) => elementGuid == "member";
        }

        [Fact]
        public void RuleParameterProviderAnswersThroughItsPredicate()
        {
            var membership = new Membership();
            var provider = new RuleParameterProviderBase(new WeakFunc<string, bool>(membership.Contains));
            var changes = new List<string>();
            provider.PropertyChanged += (sender, e) => changes.Add(e.PropertyName);

            Assert.True(provider.ElementBelongs("member"));
            Assert.False(provider.ElementBelongs("other"));
            // Once the predicate is cleared, ElementBelongs is false for every id, even one that
            // belonged before.
            provider.SetElementBelongsPredicate(null);
            Assert.False(provider.ElementBelongs("member"));

            provider.DisplayName = "Openings";
            provider.IsVisible = false;
            Assert.Equal(new[] { "DisplayName", "IsVisible" }, changes);
        }

        [Fact]
        public void EmptyValidatorAcceptsAnyCurve()
        {
            var validator = new EmptyValidator();

            Assert.True(validator.IsCurveValidForFrame(Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 0, 0))));
            // A null curve is accepted as well.
            Assert.True(validator.IsCurveValidForFrame(null));
        }

        [Fact]
        public void FrameConfigurationDisplayNameFallsBackToNameAndNoneIsThePlaceholder()
        {
            // A whitespace-only display name falls back to the configuration's Name, here the
            // first argument.
            Assert.Equal("Wall", new FrameConfigurationBase("Wall", "1", Config.ConfigurationType.NONE, 0, " ").DisplayName);
            Assert.Equal("Shown", new FrameConfigurationBase("Wall", "1", Config.ConfigurationType.NONE, 0, "Shown").DisplayName);

            FrameConfigurationBase none = FrameConfigurationBase.GetNone();
            // GetNone gives the placeholder configuration with Guid -1, type NONE and name NONE.
            Assert.Equal(("-1", Config.ConfigurationType.NONE, "NONE"), (none.Guid, none.Ct, none.Name));
        }

        [Fact]
        public void AvailableHostsFilterAllowsSupportedCategoriesAndNoReference()
        {
            var doc = new Document();
            var filter = new AvailableHostsFilter();

            // A wall element is allowed, while a door family instance and an element without a
            // category are not, and no reference is ever allowed.
            Assert.True(filter.AllowElement(new Element(doc, BuiltInCategory.OST_Walls)));
            Assert.False(filter.AllowElement(new FamilyInstance(doc, BuiltInCategory.OST_Doors)));
            Assert.False(filter.AllowElement(new Element(doc)));
            Assert.False(filter.AllowReference(new Reference(), XYZ.Zero));
        }

        [Fact]
        public void DeleteRemovesOnlyTheFirstEntryOfTheInsertedElement()
        {
            var doc = new Document();
            Element inserted = new Element(doc);
            Element other = new Element(doc);
            var data = new InsertedElementData();
            InsertedElementDataItem first = data.AddItem(new Element(doc), inserted);
            InsertedElementDataItem second = data.AddItem(new Element(doc), inserted);
            InsertedElementDataItem third = data.AddItem(new Element(doc), other);

            Assert.Same(inserted, first.InsertedElement);
            // Delete removes only the first item whose inserted element matches, so the second
            // item for the same element and the item for other remain, in their order.
            data.Delete(inserted);

            Assert.Equal(new[] { second, third }, data.Items);
        }
    }
}
