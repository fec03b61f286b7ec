// Plain stand-in for the Revit API's model (Revit is the host program and is not rebuilt here): a
// Document keeps its elements in memory, collectors really filter them, and elements carry
// parameters by name. Only the members that the in-build files call, plus the constructors and
// AddParameter through which a caller builds a model, since Revit itself is not here to build it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public enum BuiltInCategory
    {
        INVALID,
        OST_Walls,
        OST_Floors,
        OST_Roofs,
        OST_Doors,
        OST_StructuralFraming,
    }

    public enum StorageType
    {
        None,
        Integer,
        Double,
        String,
        ElementId,
    }

    public class ElementId : IEquatable<ElementId>
    {
        public ElementId(int id)
        {
            IntegerValue = id;
        }

        public static ElementId InvalidElementId { get; } = new ElementId(-1);

        public int IntegerValue { get; }

        public bool Equals(ElementId other) => other is not null && other.IntegerValue == IntegerValue;
        public override bool Equals(object obj) => Equals(obj as ElementId);
        public override int GetHashCode() => IntegerValue;
        public override string ToString() => IntegerValue.ToString(CultureInfo.InvariantCulture);
    }

    public class Category
    {
        internal Category(BuiltInCategory builtInCategory)
        {
            BuiltInCategory = builtInCategory;
        }

        public BuiltInCategory BuiltInCategory { get; }
    }

    public class Parameter
    {
        private readonly object _value;

        internal Parameter(object value)
        {
            _value = value;
        }

        public bool HasValue => _value != null;

        /// <summary>Follows the value given: int, double or ElementId; anything else is text.</summary>
        public StorageType StorageType => _value switch
        {
            int => StorageType.Integer,
            double => StorageType.Double,
            ElementId => StorageType.ElementId,
            _ => StorageType.String,
        };

        public string AsString() => _value as string;

        public string AsValueString() => Convert.ToString(_value, CultureInfo.InvariantCulture);
    }

    public class Element
    {
        private readonly Dictionary<string, Parameter> _parameters = new Dictionary<string, Parameter>();
        private ElementId _typeId = ElementId.InvalidElementId;

        /// <summary>Adds the element to the document; INVALID leaves it with no category.</summary>
        public Element(Document document, BuiltInCategory category = BuiltInCategory.INVALID)
        {
            Document = document;
            Category = category == BuiltInCategory.INVALID ? null : new Category(category);
            Id = document.Add(this);
        }

        public Document Document { get; }
        public ElementId Id { get; }
        public string UniqueId { get; } = Guid.NewGuid().ToString();
        public Category Category { get; }
        public Location Location { get; set; }

        public ElementId GetTypeId() => _typeId;

        public void ChangeTypeId(ElementId typeId) => _typeId = typeId;

        public Parameter LookupParameter(string name) =>
            _parameters.TryGetValue(name, out Parameter parameter) ? parameter : null;

        /// <summary>Gives the element a parameter of that name; a null value is a parameter with no value.</summary>
        public Parameter AddParameter(string name, object value) => _parameters[name] = new Parameter(value);
    }

    public class ElementType : Element
    {
        public ElementType(Document document, BuiltInCategory category) : base(document, category)
        {
        }
    }

    public class FamilyInstance : Element
    {
        public FamilyInstance(Document document, BuiltInCategory category = BuiltInCategory.INVALID)
            : base(document, category)
        {
        }

        public MEPModel MEPModel { get; set; }
    }

    public class ProjectInfo : Element
    {
        internal ProjectInfo(Document document) : base(document)
        {
        }

        public string Number { get; set; }
    }

    public class MEPModel
    {
    }

    public abstract class Location
    {
    }

    public class LocationCurve : Location
    {
        public LocationCurve(Curve curve)
        {
            Curve = curve;
        }

        public Curve Curve { get; set; }
    }

    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();

        public Document()
        {
            ProjectInformation = new ProjectInfo(this);
        }

        public ProjectInfo ProjectInformation { get; }

        internal IEnumerable<Element> Elements => _elements;

        internal ElementId Add(Element element)
        {
            _elements.Add(element);
            return new ElementId(_elements.Count);
        }

        /// <summary>The element with that id, null for an id this document does not hold.</summary>
        public Element GetElement(ElementId id) =>
            id.IntegerValue >= 1 && id.IntegerValue <= _elements.Count ? _elements[id.IntegerValue - 1] : null;
    }

    public class FilteredElementCollector : IEnumerable<Element>
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        public FilteredElementCollector OfCategory(BuiltInCategory category)
        {
            _elements = _elements.Where(e => e.Category?.BuiltInCategory == category);
            return this;
        }

        /// <summary>Elements of that class or of a class derived from it.</summary>
        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        public FilteredElementCollector WhereElementIsElementType()
        {
            _elements = _elements.Where(e => e is ElementType);
            return this;
        }

        public IEnumerator<Element> GetEnumerator() => _elements.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Reference
    {
    }

    public class ReferenceArray
    {
    }

    public class Dimension
    {
    }

    public class IndependentTag
    {
    }
}
