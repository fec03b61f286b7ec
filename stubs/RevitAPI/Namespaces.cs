// Plain stand-in for the Revit API (Revit is the host program and is not rebuilt here): the small
// types of its other namespaces that the in-build files call.
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
    public enum PartType
    {
        Undefined,
        Elbow,
        Tee,
    }
}

namespace Autodesk.Revit.DB.Mechanical
{
    public class MechanicalFitting : MEPModel
    {
        public PartType PartType { get; set; }
    }
}

namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralMaterialType
    {
        Undefined,
        Wood,
    }
}

namespace Autodesk.Revit.UI.Selection
{
    /// <summary>What Revit asks while a user picks: whether an element or a reference may be picked.</summary>
    public interface ISelectionFilter
    {
        bool AllowElement(Element elem);
        bool AllowReference(Reference reference, XYZ position);
    }
}

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public enum AccessLevel
    {
        Public,
        Vendor,
        Application,
    }

    public enum ContainerType
    {
        Simple,
        Array,
        Map,
    }

    public class Field
    {
        internal Field(string fieldName, ContainerType containerType, Type keyType, Type valueType)
        {
            FieldName = fieldName;
            ContainerType = containerType;
            KeyType = keyType;
            ValueType = valueType;
        }

        public string FieldName { get; }
        public ContainerType ContainerType { get; }
        public Type KeyType { get; }
        public Type ValueType { get; }
    }

    public class Schema
    {
        internal Schema(Guid guid)
        {
            GUID = guid;
        }

        internal List<Field> Fields { get; } = new List<Field>();

        public Guid GUID { get; }
        public string SchemaName { get; internal set; }
        public AccessLevel ReadAccessLevel { get; internal set; }
        public AccessLevel WriteAccessLevel { get; internal set; }

        public Field GetField(string fieldName) => Fields.Find(f => f.FieldName == fieldName);
    }

    public class SchemaBuilder
    {
        private readonly Schema _schema;

        public SchemaBuilder(Guid guid)
        {
            _schema = new Schema(guid);
        }

        public void SetReadAccessLevel(AccessLevel accessLevel) => _schema.ReadAccessLevel = accessLevel;

        public void SetWriteAccessLevel(AccessLevel accessLevel) => _schema.WriteAccessLevel = accessLevel;

        public void SetSchemaName(string schemaName) => _schema.SchemaName = schemaName;

        /// <summary>
        /// This stub stores only the field's name, map kind, key type and value type, and returns
        /// nothing, whereas Revit's AddMapField returns a FieldBuilder for further settings of the
        /// field.
        /// </summary>
        public void AddMapField(string fieldName, Type keyType, Type valueType) =>
            _schema.Fields.Add(new Field(fieldName, ContainerType.Map, keyType, valueType));

        public Schema Finish() => _schema;
    }
}
