/*
 * Builds Revit extensible-storage schemas with public read and write access, named by the
 * constructor argument, each holding one map field keyed by Guid.
 */
using Autodesk.Revit.DB.ExtensibleStorage;

using System;

namespace TelroZa.Revit.FramingDimensioning.Common.Factories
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
            // The non-generic form stores string values in that map.
            return Create<string>(id);
        }

        public Schema Create<T>(Guid id)
        {
            SchemaBuilder b = new SchemaBuilder(id);
            b.SetReadAccessLevel(AccessLevel.Public);
            b.SetWriteAccessLevel(AccessLevel.Public);
            b.SetSchemaName(_name);
            b.AddMapField("name", typeof(Guid), typeof(T));
            return b.Finish();
        }
    }
}
