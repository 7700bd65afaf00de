// Stand-in for the host's API (Revit): extensible storage. Schemas built by SchemaBuilder are
// kept by guid (Schema.Lookup); entities of simple and map fields are kept on elements.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public enum AccessLevel { Public }

    public enum ContainerType { Simple, Map }

    public partial class Field
    {
        internal Field(Schema schema, string name, ContainerType containerType, Type keyType, Type valueType)
        {
            Schema = schema; FieldName = name; ContainerType = containerType; KeyType = keyType; ValueType = valueType;
        }
        public Schema Schema { get; }
        public string FieldName { get; }
        public ContainerType ContainerType { get; }
        public Type KeyType { get; }
        public Type ValueType { get; }

        /// <summary>The type Entity.Get/Set take for this field.</summary>
        internal Type AccessType => ContainerType == ContainerType.Map
            ? typeof(IDictionary<,>).MakeGenericType(KeyType, ValueType) : ValueType;
    }

    public partial class FieldBuilder
    {
        internal FieldBuilder(string name, ContainerType containerType, Type keyType, Type valueType)
        {
            Name = name; ContainerType = containerType; KeyType = keyType; ValueType = valueType;
        }
        internal string Name { get; }
        internal ContainerType ContainerType { get; }
        internal Type KeyType { get; }
        internal Type ValueType { get; }
    }

    public partial class SchemaBuilder
    {
        private readonly Guid _guid;
        private readonly List<FieldBuilder> _fields = new();
        private string _name = "";
        private AccessLevel _read = AccessLevel.Public, _write = AccessLevel.Public;

        public SchemaBuilder(Guid guid) { _guid = guid; }

        public SchemaBuilder SetSchemaName(string name) { _name = name; return this; }
        public SchemaBuilder SetReadAccessLevel(AccessLevel level) { _read = level; return this; }
        public SchemaBuilder SetWriteAccessLevel(AccessLevel level) { _write = level; return this; }

        public FieldBuilder AddSimpleField(string name, Type type) => Add(new FieldBuilder(name, ContainerType.Simple, null, type));
        public FieldBuilder AddMapField(string name, Type keyType, Type valueType) => Add(new FieldBuilder(name, ContainerType.Map, keyType, valueType));

        /// <summary>
        /// Only duplicate names are rejected here, and field types are not checked. Revit accepts
        /// only its supported value types (such as int, double, bool, string, Guid, ElementId and
        /// XYZ) and throws for others.
        /// </summary>
        private FieldBuilder Add(FieldBuilder field)
        {
            if (_fields.Any(f => f.Name == field.Name))
                throw new ArgumentException($"The schema already has a field named {field.Name}.");
            _fields.Add(field);
            return field;
        }

        /// <summary>Builds the schema and registers it under its guid, in place of any earlier one.</summary>
        public Schema Finish()
        {
            var schema = new Schema(_guid, _name, _read, _write);
            foreach (var f in _fields)
                schema.Fields.Add(new Field(schema, f.Name, f.ContainerType, f.KeyType, f.ValueType));
            // Revit refuses to build a second schema with a guid that is already registered, where
            // this stub lets the later schema replace the earlier one.
            Schema.Registry[_guid] = schema;
            return schema;
        }
    }

    public partial class Schema
    {
        internal static readonly Dictionary<Guid, Schema> Registry = new();

        internal Schema(Guid guid, string name, AccessLevel read, AccessLevel write)
        {
            GUID = guid; SchemaName = name; ReadAccessLevel = read; WriteAccessLevel = write;
        }

        public Guid GUID { get; }
        public string SchemaName { get; }
        public AccessLevel ReadAccessLevel { get; }
        public AccessLevel WriteAccessLevel { get; }
        internal List<Field> Fields { get; } = new();

        public static Schema Lookup(Guid guid) => Registry.TryGetValue(guid, out var s) ? s : null;
        public Field GetField(string name) => Fields.FirstOrDefault(f => f.FieldName == name);
    }

    /// <summary>Values of a schema's fields; an entity with no schema is not valid.</summary>
    public partial class Entity
    {
        private readonly Dictionary<string, object> _values = new();

        internal Entity() { }
        public Entity(Schema schema) { Schema = schema; }
        internal Entity(Entity source) : this(source.Schema)
        {
            foreach (var pair in source._values) _values[pair.Key] = pair.Value;
        }

        public Schema Schema { get; }
        public bool IsValid() => Schema != null;

        /// <summary>
        /// No unit is asked for, so a double field reads and writes its raw number. Revit requires
        /// a unit argument for fields that hold measurable values.
        /// </summary>
        public T Get<T>(string fieldName) => Get<T>(FieldOf(fieldName));
        private T Get<T>(Field field)
        {
            Check<T>(field);
            if (_values.TryGetValue(field.FieldName, out var value))
                return field.ContainerType == ContainerType.Map ? (T)CopyMap(field, value) : (T)value;
            if (field.ContainerType == ContainerType.Map) return (T)CopyMap(field, null);
            if (typeof(T) == typeof(string)) return (T)(object)"";
            if (typeof(T) == typeof(ElementId)) return (T)(object)ElementId.InvalidElementId;
            return default;
        }

        public void Set<T>(string fieldName, T value) => Set(FieldOf(fieldName), value);
        private void Set<T>(Field field, T value)
        {
            Check<T>(field);
            _values[field.FieldName] = field.ContainerType == ContainerType.Map ? CopyMap(field, value) : value;
        }

        private Field FieldOf(string name)
            => Schema?.GetField(name) ?? throw new ArgumentException($"The schema has no field named {name}.");

        private void Check<T>(Field field)
        {
            if (!IsValid() || field.Schema != Schema)
                throw new ArgumentException("The field does not belong to this entity's schema.");
            if (typeof(T) != field.AccessType)
                throw new ArgumentException($"Field {field.FieldName} holds {field.AccessType.Name}, not {typeof(T).Name}.");
        }

        /// <summary>Maps are stored and handed out as copies, as the host does.</summary>
        private static object CopyMap(Field field, object map)
        {
            var copy = (IDictionary)Activator.CreateInstance(typeof(Dictionary<,>).MakeGenericType(field.KeyType, field.ValueType));
            if (map is IDictionary source)
                foreach (DictionaryEntry e in source) copy[e.Key] = e.Value;
            return copy;
        }
    }
}

namespace Autodesk.Revit.DB
{
    using Autodesk.Revit.DB.ExtensibleStorage;

    public partial class Element
    {
        private readonly Dictionary<Guid, Entity> _entities = new();

        /// <summary>A copy of the entity of the schema kept on the element, or an invalid entity.</summary>
        public Entity GetEntity(Schema schema)
            => schema != null && _entities.TryGetValue(schema.GUID, out var e) ? new Entity(e) : new Entity();

        public void SetEntity(Entity entity)
        {
            if (!entity.IsValid()) throw new ArgumentException("The entity is not valid.");
            _entities[entity.Schema.GUID] = new Entity(entity);
        }
    }
}
