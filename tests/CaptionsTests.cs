/*
 * Checks the localization helpers: caption lookup by code with its fallbacks and flags, and
 * translation of a form's controls by their names. It also covers prefix and postfix framing in
 * the translate markup extensions, and the captions and positions of marking and membrane enum
 * values. The last tests cover equality of configuration group items and the fixed calculated
 * parameter infos. The constructor pins the UI culture, so every test starts from the neutral
 * translations.
 */
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using Ac.Mui;
using Autodesk.Revit.DB;
using SolneDex.BimCore.Enums;
using SolneDex.BimCore.Models.Parameters;
using SolneDex.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using SolneDex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using SolneDex.Revit.FramingExtensions4D.Forms.Converters;
using SolneDex.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using SolneDex.SmartBrowser.Mui;
using SolneDex.SmartBrowser.Mui.Converters;
using Xunit;

namespace SolneDex.Tests
{
    public class CaptionsTests
    {
        private static readonly Assembly Here = typeof(CaptionsTests).Assembly;

        public CaptionsTests()
        {
            // With the invariant culture the lookups return neutral texts such as Wall; the German
            // Wand appears only when de is passed explicitly.
            CultureInfo.CurrentUICulture = CultureInfo.InvariantCulture;
        }

        [Fact]
        public void LocalizationFindsEmbeddedTranslationsElseFallsBack()
        {
            Assert.Equal("Wall", Localization.GetString("captionWall"));
            Assert.Equal("Wall", Localization.GetString("captionWall", "Default"));
            Assert.Equal("Wand", Localization.GetString(Here, "captionWall", null, "de", false, false));
            // A code with no entry gives the supplied default, and with no default the code itself
            // comes back.
            Assert.Equal("Default", Localization.GetString("missingCode", "Default"));
            Assert.Equal("missingCode", Localization.GetString("missingCode"));
            // SmartBrowserMui does not resolve captionWall: it falls back to the default, and with
            // no default it gives an empty string rather than the code.
            Assert.Equal("Default", SmartBrowserMui.GetString("captionWall", "Default"));
            Assert.Equal("", SmartBrowserMui.GetString("captionWall"));
        }

        [Fact]
        public void LocalizationFlagsIgnoreCaseAndUpperCase()
        {
            // The fifth argument lets the code match regardless of case, and without it the
            // unmatched code is returned as given; the sixth argument upper-cases the found text.
            Assert.Equal("Wall", Localization.GetString(Here, "CAPTIONWALL", null, null, true, false));
            Assert.Equal("CAPTIONWALL", Localization.GetString(Here, "CAPTIONWALL", null, null, false, false));
            Assert.Equal("WALL", Localization.GetString(Here, "captionWall", null, null, false, true));
        }

        private class CaptionedForm : Form
        {
        }

        [Fact]
        public void SetControlsTextTranslatesAFormsControlsByName()
        {
            // Texts come from translations looked up by each control's Name. The label nested in
            // InnerPanel shows that child controls are reached too, and UntranslatedLabel, having
            // no entry, keeps its text.
            var form = new CaptionedForm { Name = "CaptionedForm", Text = "Form" };
            var ok = new Button { Name = "OkButton", Text = "OK" };
            var label = new Label { Name = "NameLabel", Text = "Name" };
            var untranslated = new Label { Name = "UntranslatedLabel", Text = "Keep" };
            var panel = new Panel { Name = "InnerPanel" };
            panel.Controls.Add(label);
            form.Controls.AddRange(new Control[] { ok, panel, untranslated });

            SmartBrowserMui.SetControlsText(form);

            Assert.Equal("Captioned form", form.Text);
            Assert.Equal("Accept", ok.Text);
            Assert.Equal("Name:", label.Text);
            Assert.Equal("Keep", untranslated.Text);
        }

        [Fact]
        public void TranslateExtensionsFramePrefixTextAndPostfix()
        {
            // The result is Prefix, then the text, then Postfix. With no default text,
            // TranslateExtension falls back to the key, while
            // SmartDetailsAndMepTranslationExtension leaves the gap between the markers empty; a
            // null service provider is accepted.
            Assert.Equal("[WALL]", new TranslateExtension("anyKey", "Wall") { Prefix = "[", Postfix = "]", ToUpper = true }.ProvideValue(null));
            Assert.Equal("[anyKey]", new TranslateExtension { Key = "anyKey", Prefix = "[", Postfix = "]" }.ProvideValue(null));
            Assert.Equal("<Detail>", new SmartDetailsAndMepTranslationExtension("anyKey", "Detail") { Prefix = "<", Postfix = ">" }.ProvideValue(null));
            Assert.Equal("<>", new SmartDetailsAndMepTranslationExtension { Key = "anyKey", Prefix = "<", Postfix = ">" }.ProvideValue(null));
        }

        [Fact]
        public void MarkingAndMembraneTypesGiveCaptionsAndPositions()
        {
            Assert.Equal("Vertical Nailers", MarkingLayerType.VerticalNailers_Nr1.GetCaption());
            Assert.Equal("Horizontal Nailers", MarkingLayerType.HorizontalNailers_Nr2.GetCaption());
            // A value outside the enum gets the caption --No Translation-- and the position -,
            // while defined values give the number that follows Nr in their names.
            Assert.Equal("--No Translation--", ((MarkingLayerType)99).GetCaption());
            Assert.Equal("1", MarkingLayerType.VerticalNailers_Nr1.GetPossition());
            Assert.Equal("2", MarkingLayerType.HorizontalNailers_Nr2.GetPossition());
            Assert.Equal("-", ((MarkingLayerType)99).GetPossition());
            Assert.Equal("1", MembraneNailingOffsetType.FromTopEdge_Nr1.GetPossition());
            Assert.Equal("2", MembraneNailingOffsetType.VerticalEdge_Nr2.GetPossition());
            Assert.Equal("-", ((MembraneNailingOffsetType)99).GetPossition());
        }

        [Fact]
        public void ConfigurationGroupItemsAreEqualByIdAndNotAssignedIsNoValidGroup()
        {
            // Equality and hash code depend on the first argument alone, so an item with a
            // different caption still counts as the same item.
            var item = new ConfigurationGroupItem("1", "Walls");

            Assert.True(item.Equals(new ConfigurationGroupItem("1", "Other")));
            Assert.Equal(item.GetHashCode(), new ConfigurationGroupItem("1", "Other").GetHashCode());
            Assert.False(item.Equals(new ConfigurationGroupItem("2", "Walls")));
            Assert.False(item.Equals(null));
            Assert.True(item.IsValidConfigurationGroup());
            // The item from GetNotAssignedItem is the one that fails IsValidConfigurationGroup.
            Assert.False(ConfigurationGroupItem.GetNotAssignedItem().IsValidConfigurationGroup());
        }

        [Fact]
        public void CalculatedParamInfosCarryTheirGuidsAndCaptions()
        {
            ParamInfo byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
            ParamInfo createShared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo();
            ParamInfo sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();

            Assert.Equal(("6D0E0173-3C21-4896-B996-9FB0F8EF743B", "<Select Predefined Configuration with Parameter>"), (byConfig.Uid, byConfig.Name));
            Assert.Equal(("9F2B2CB6-2F4E-4915-B0DB-F47B31083911", "<Create New Shared Parameter>"), (createShared.Uid, createShared.Name));
            Assert.Equal(("954C61B0-1066-4FE2-89EE-4832D32C8857", "Sort Mark Number"), (sortMark.Uid, sortMark.Name));
            // The sort mark number info is a calculated, read-only integer parameter.
            Assert.Equal((ParameterSource.Calculated, StorageType.Integer, true), (sortMark.Source, sortMark.ParamStorageType, sortMark.IsReadOnly));
            // Each Is... check matches only its own GUID string and compares case-sensitively,
            // since the lower-cased copy fails; a null string gives false rather than throwing.
            Assert.True(byConfig.Uid.IsByConfigParam());
            Assert.True(createShared.Uid.IsCreateSharedParamGuid());
            Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid());
            Assert.False(byConfig.Uid.ToLowerInvariant().IsByConfigParam());
            Assert.False(byConfig.Uid.IsCreateSharedParamGuid());
            Assert.False(((string)null).IsCalculatedSortMarkParamGuid());
        }
    }
}
