/*
 * Builds Revit extensible-storage schemas that share the name given at construction, each holding
 * one publicly readable and writable map field called "name" with Guid keys and string values by
 * default.
 */
using Autodesk.Revit.DB.ExtensibleStorage;
using System;

namespace SolneDex.Revit.FramingDimensioning.Common.Factories
{
    public class SchemaFactory : IFactory<Schema, Guid>
    {
        private string _name;
        public SchemaFactory(string name)
        {
            _name = name;
        }
        public Schema Create(Guid id)
        {
            // The non-generic overload fixes the map's value type to string.
            return Create<string>(id);
        }

        public Schema Create<T>(Guid id)
        {
            SchemaBuilder b = new SchemaBuilder(id);

            b.SetReadAccessLevel(AccessLevel.Public);
            b.SetWriteAccessLevel(AccessLevel.Public);
            b.SetSchemaName(_name);
            // Map values take the caller's type T.
            b.AddMapField("name", typeof(Guid), typeof(T));

            return b.Finish();
        }
    }
}
