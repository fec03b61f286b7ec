/*
 * Pairs a Revit Element with a KeyValue in two public fields that callers can reassign after
 * construction.
 */
using SolneDex.ElementExtentions.StorageClasses;
using Autodesk.Revit.DB;

namespace SolneDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util;

public class ElementAndKeyValue
{
    public Element Element;
    public KeyValue KeyValue;

    /// <summary>
    /// Stores both arguments as given, with no null checks.
    /// </summary>
    public ElementAndKeyValue(Element element, KeyValue keyValue)
    {
        this.Element = element;
        this.KeyValue = keyValue;
    }
}
