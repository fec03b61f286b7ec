using System.Windows;

// Default styles of this assembly's controls (BaseDataGrid) come from its Themes/Generic.xaml.
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
