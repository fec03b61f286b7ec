/*
 * Generic fluent builder that creates any MouseMoveChangeImageTabBase subclass and overwrites its
 * tag, captions and image settings with values gathered by chained setters. Build creates T,
 * copies every field onto it, calls SetDefaultImages once the image path and name are in place,
 * and sets Data only when a context was given.
 */
using System;
using SolneDex.CommonControls.UI.TreeConfiguration.Classes;
using SolneDex.Revit.FramingExtensions4D.Classes.Utils;
using SolneDex.Wpf.Extensions.EventsHandlers.WeakAction;

namespace SolneDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class TreeConfigTabBuilder<T> where T : MouseMoveChangeImageTabBase
{
    private string _tagName;
    private string _displayName;
    /// <summary>
    /// Defaults used when SetBaseImagePath or SetBaseImageName is not called.
    /// </summary>
    private string _baseImagePath = @"pack://application:,,,/SolneDex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
    private string _baseImageName = "CNC_Mark_Tab";
    private bool _tabOutterImageVisible = false;
    private string _groupBoxDisplayName;
    private object _dataContext;
    
    public TreeConfigTabBuilder()
    {
    }

    public TreeConfigTabBuilder<T> SetTagName(string tagName)
    {
        _tagName = tagName;
        return this;
    }

    public TreeConfigTabBuilder<T> SetDisplayName(string displayName)
    {
        _displayName = displayName;
        return this;
    }

    public TreeConfigTabBuilder<T> SetBaseImagePath(string baseImagePath)
    {
        _baseImagePath = baseImagePath;
        return this;
    }

    public TreeConfigTabBuilder<T> SetBaseImageName(string baseImageName)
    {
        _baseImageName = baseImageName;
        return this;
    }

    public TreeConfigTabBuilder<T> SetTabOutterImageVisible(bool tabOutterImageVisible)
    {
        _tabOutterImageVisible = tabOutterImageVisible;
        return this;
    }

    public TreeConfigTabBuilder<T> SetGroupBoxDisplayName(string groupBoxDisplayName)
    {
        _groupBoxDisplayName = groupBoxDisplayName;
        return this;
    }

    public TreeConfigTabBuilder<T> SetDataContext(object dataContext)
    {
        _dataContext = dataContext;
        return this;
    }

    public T Build()
    {
        // T needs a public parameterless constructor, which the type constraint does not enforce.
        // With T = ExteriorSheatingNailingTab, whose only constructor takes four strings, this
        // line throws MissingMethodException. T's own constructor runs first, so its values are
        // overwritten below, with null for an unset display name, tag or group box caption.
        T result = Activator.CreateInstance<T>();
        result.TAG = _tagName;
        result.DisplayName = _displayName;
        result.BaseImagePath = _baseImagePath;
        result.BaseImageName = _baseImageName;
        result.TabOutterImageVisible = _tabOutterImageVisible;
        result.GroupBoxDisplayName = _groupBoxDisplayName;
        result.SetDefaultImages();
        // A null context leaves in place whatever Data T's constructor set.
        if (_dataContext != null)
        {
            result.Data = _dataContext;
        }

        return result;
    }
}
