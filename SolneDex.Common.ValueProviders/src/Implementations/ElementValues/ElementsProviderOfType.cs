/*
 * Wraps a stored type so callers can fetch a Revit document's elements of that type through the
 * generic value-provider interface.
 */
using System;
using System.Collections.Generic;
using SolneDex.Common.ValueProviders.Interfaces;
using SolneDex.ElementUtils;
using Autodesk.Revit.DB;

namespace SolneDex.Common.ValueProviders.Implementations.ElementValues;

public class ElementsProviderOfType:IValueProvider<Document,List<Element>>
{
    private Type _type;
    public ElementsProviderOfType(Type type)
    {
        _type = type;
    }
    public List<Element> Provide(Document doc)
    {
        // The query is run again on each call; this class caches nothing.
        return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
    }
}
