/*
 * Checks the CNC export helpers. It covers the manager that tests whether the host category's
 * element types carry the CNC Export Configuration parameter, the provider that collects elements
 * of one exact class, and the CDT4 file naming.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using SolneDex.CncUtils.Model.FileNamimg.Providers;
using SolneDex.CncWood.BuisnessLogic.PreExportDataCollection;
using SolneDex.CncWood.Service.CncDataFormat;
using SolneDex.Common.ValueProviders.Implementations.ElementValues;
using SolneDex.ElementExtentions;
using SolneDex.Revit.Extentions.InsertElements.ByCategory.RulesConfiguration;
using Xunit;

namespace SolneDex.Tests
{
    public class CncWoodTests
    {
        private const string CncParameter = "CNC Export Configuration";

        /// <summary>
        /// Wraps the document in a new DocumentContainer on each call, so every check below uses a
        /// fresh manager.
        /// </summary>
        private static FrameHostCncConfigParameterManager Manager(Document doc, HostType hostType) =>
            new FrameHostCncConfigParameterManager(new DocumentContainer(doc), hostType);

        [Theory]
        [InlineData(HostType.T_Wall, BuiltInCategory.OST_Walls)]
        [InlineData(HostType.T_Slab, BuiltInCategory.OST_Floors)]
        [InlineData(HostType.T_Roof, BuiltInCategory.OST_Roofs)]
        public void CncConfigParameterIsCheckedOnTheTypesOfTheHostCategory(HostType hostType, BuiltInCategory category)
        {
            var doc = new Document();
            // Only element types of the host's category count, so neither the door type nor the
            // family instance of the same category, which has no parameter, makes the all-types
            // check fail.
            new ElementType(doc, category).AddParameter(CncParameter, "Frame A");
            var unconfigured = new ElementType(doc, category);
            new ElementType(doc, BuiltInCategory.OST_Doors);
            new FamilyInstance(doc, category);
            var manager = Manager(doc, hostType);

            Assert.True(manager.CheckIfCncConfigParameterIsAvailable());
            Assert.False(manager.CheckIfCncConfigParameterIsInAllElements());

            // The manager built earlier now sees the new value, so it reads the document on each
            // call rather than caching.
            unconfigured.AddParameter(CncParameter, "Frame B");
            Assert.True(manager.CheckIfCncConfigParameterIsAvailable());
            Assert.True(manager.CheckIfCncConfigParameterIsInAllElements());
        }

        [Fact]
        public void AllCheckFailsOnABlankValueOnNoTypesAndOnAnotherHostType()
        {
            var doc = new Document();
            // With no types at all both checks give false; the all-types check is not true by
            // default.
            Assert.False(Manager(doc, HostType.T_Wall).CheckIfCncConfigParameterIsAvailable());
            Assert.False(Manager(doc, HostType.T_Wall).CheckIfCncConfigParameterIsInAllElements());

            new ElementType(doc, BuiltInCategory.OST_Walls).AddParameter(CncParameter, "Frame A");
            // A value of only whitespace counts as not set.
            new ElementType(doc, BuiltInCategory.OST_Walls).AddParameter(CncParameter, " ");
            Assert.True(Manager(doc, HostType.T_Wall).CheckIfCncConfigParameterIsAvailable());
            Assert.False(Manager(doc, HostType.T_Wall).CheckIfCncConfigParameterIsInAllElements());

            // A host type outside the enum matches no category, so both checks are false.
            Assert.False(Manager(doc, (HostType)99).CheckIfCncConfigParameterIsAvailable());
            Assert.False(Manager(doc, (HostType)99).CheckIfCncConfigParameterIsInAllElements());
        }

        [Fact]
        public void ElementsProviderOfTypeGivesExactlyTheElementsOfThatClass()
        {
            var doc = new Document();
            new ElementType(doc, BuiltInCategory.OST_Walls);
            var first = new FamilyInstance(doc, BuiltInCategory.OST_Doors);
            new Element(doc, BuiltInCategory.OST_Walls);
            var second = new FamilyInstance(doc);

            // Only instances of exactly FamilyInstance come back, with or without a category, in
            // creation order; the plain Element and the ElementType are left out.
            Assert.Equal(new List<Element> { first, second }, new ElementsProviderOfType(typeof(FamilyInstance)).Provide(doc));
        }

        [Fact]
        public void Cdt4FileNameIsTheProvidersNameWithTheCdtExtension()
        {
            var element = new Element(new Document());

            // The expected name depends on the id the new document gives this element.
            Assert.Equal("Wall-2.CDT", FileNameProviderCdt4.Create(new PrefixedIdNameProvider()).GetFileName(element));
        }

        private class PrefixedIdNameProvider : INameProvider<Element>
        {
            public string GetName(Element item) => "Wall-" + item.Id;
        }
    }
}
