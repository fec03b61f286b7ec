/*
 * Merges XAML resource dictionaries from this assembly into a TreeConfigMainWindow. This lets the
 * window find the templates used by its configuration tabs and controls. SetTemplateDictionaries
 * adds ten dictionaries covering combo boxes, headers, assemblies, part configuration, custom
 * joins, hip/valley, dimensioning tabs, CNC marking and numbering setup.
 * SetTrussNumberingTemplateDictionaries adds only the truss member mark templates. Each dictionary
 * is created from a pack URI that points into this assembly's compiled resources. Neither method
 * checks what is already merged, so calling one twice adds the same dictionaries again.
 */
#region Usings

using System;
using SolneDex.CommonControls.UI.TreeConfiguration;
using System.Windows;

#endregion

public static class TreeConfigWindowHelper
{
    /// <summary>
    /// Setting Source loads and parses that XAML right away. A path that does not match a resource
    /// in the assembly fails here rather than when a template is looked up.
    /// </summary>
    public static void SetTemplateDictionaries(TreeConfigMainWindow window)
    {
        // Pack URI form: "application:,,," then the assembly name, ";component", and the resource
        // path inside the assembly.
        var comboBoxDict = new ResourceDictionary
        {
            Source = new Uri(
                "pack://application:,,,/SolneDex.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\ComboBox.xaml",
                UriKind.RelativeOrAbsolute)
        };

        var headerTemplatesDict = new ResourceDictionary
        {
            Source = new Uri(
                "pack://application:,,,/SolneDex.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\HeaderTemplates.xaml",
                UriKind.RelativeOrAbsolute)
        };

        var assemblyTemplatesDict = new ResourceDictionary
        {
            Source = new Uri(
                "pack://application:,,,/SolneDex.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\Templates.xaml",
                UriKind.RelativeOrAbsolute)
        };

        var assemblyConfigsTemplatesDict = new ResourceDictionary
        {
            Source = new Uri(
                "pack://application:,,,/SolneDex.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\ConfigTemplates.xaml",
                UriKind.RelativeOrAbsolute)
        };

        var partConfigurationTabTemplatesDict = new ResourceDictionary
        {
            Source = new Uri(
                "pack://application:,,,/SolneDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\View\\TabTemplates.xaml",
                UriKind.RelativeOrAbsolute)
        };

        var customJoinVmTabTemplatesDict = new ResourceDictionary
        {
            Source = new Uri(
                "pack://application:,,,/SolneDex.Revit.FramingExtensions4D;component\\Classes\\Joins\\CustomFramingJoins\\ViewModel\\CustomJoinVmTabTemplates.xaml",
                UriKind.RelativeOrAbsolute)
        };

        var hipValleyConfigVmTabTemplatesDict = new ResourceDictionary
        {
            Source = new Uri(
                "pack://application:,,,/SolneDex.Revit.FramingExtensions4D;component\\Classes\\Roof\\HipValley\\HipValleyConfigVmTabTemplates.xaml",
                UriKind.RelativeOrAbsolute)
        };

        var tabTemplatesDict = new ResourceDictionary
        {
            Source = new Uri(
                "pack://application:,,,/SolneDex.Revit.FramingExtensions4D;component\\Forms\\FramingDimensioning\\UI\\Resources\\TemplateResources\\TabTemplates.xaml",
                UriKind.RelativeOrAbsolute)
        };

        var cncMarkConfigTemplatesDict = new ResourceDictionary
        {
            Source = new Uri(
                "pack://application:,,,/SolneDex.Revit.FramingExtensions4D;component\\Classes\\CNC\\MarkingConfig\\Templates.xaml",
                UriKind.RelativeOrAbsolute)
        };

        var numberingSetupTabTemplatesDict = new ResourceDictionary
        {
            Source = new Uri(
                "pack://application:,,,/SolneDex.Revit.FramingExtensions4D;component\\Classes\\Mark\\NumberingSetup\\View\\NumberingSetupTabTemplates.xaml",
                UriKind.RelativeOrAbsolute)
        };

        // The order of adding matters: when two merged dictionaries define the same key, WPF uses
        // the one added later. So numberingSetupTabTemplatesDict takes precedence over
        // comboBoxDict.
        window.Resources.MergedDictionaries.Add(comboBoxDict);
        window.Resources.MergedDictionaries.Add(headerTemplatesDict);
        window.Resources.MergedDictionaries.Add(assemblyTemplatesDict);
        window.Resources.MergedDictionaries.Add(assemblyConfigsTemplatesDict);
        window.Resources.MergedDictionaries.Add(partConfigurationTabTemplatesDict);
        window.Resources.MergedDictionaries.Add(customJoinVmTabTemplatesDict);
        window.Resources.MergedDictionaries.Add(hipValleyConfigVmTabTemplatesDict);
        window.Resources.MergedDictionaries.Add(tabTemplatesDict);
        window.Resources.MergedDictionaries.Add(cncMarkConfigTemplatesDict);
        window.Resources.MergedDictionaries.Add(numberingSetupTabTemplatesDict); 
    }

    /// <summary>
    /// Can be called with or without SetTemplateDictionaries. Its dictionary is added after
    /// whatever is already merged, so its keys win over any duplicates.
    /// </summary>
    public static void SetTrussNumberingTemplateDictionaries(TreeConfigMainWindow window)
    {
        var trussMemberNumberingSetupTabTemplatesDict = new ResourceDictionary
        {
            Source = new Uri(
                "pack://application:,,,/SolneDex.Revit.FramingExtensions4D;component\\TrussRT\\TrussMemberMark\\View\\TrussMemberMarkTabTemplates.xaml",
                UriKind.RelativeOrAbsolute)
        };
        window.Resources.MergedDictionaries.Add(trussMemberNumberingSetupTabTemplatesDict);
    }
}
