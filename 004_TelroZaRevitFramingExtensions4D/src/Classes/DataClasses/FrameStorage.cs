/*
 * Stores each host's frames in one extensible-storage map keyed by layer number, where every value
 * is a TotalFrame serialized to XML. Save replaces one layer's entry and keeps the others. Load
 * returns every stored frame ordered by layer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace TelroZa.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>Keeps a host's frames in its extensible storage, as XML by layer.</summary>
    internal static class FrameStorage
    {
        private static readonly Guid SchemaGuid = new Guid("6f1d2c1e-4b0a-4e8e-9a51-3c7d0b2f8a14");
        private const string FramesField = "Frames";
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(TotalFrame));

        /// <summary>
        /// Reuses the registered schema; otherwise it builds one with default access levels.
        /// </summary>
        private static Schema GetSchema()
        {
            var schema = Schema.Lookup(SchemaGuid);
            if (schema != null)
                return schema;
            var builder = new SchemaBuilder(SchemaGuid).SetSchemaName("TotalFrames");
            builder.AddMapField(FramesField, typeof(int), typeof(string));
            return builder.Finish();
        }

        public static void Save(Element host, int layer, TotalFrame frame)
        {
            var schema = GetSchema();
            var entity = host.GetEntity(schema);
            if (!entity.IsValid())
                entity = new Entity(schema);
            // Existing entries are read back first, so saving layer 2 leaves layers 0 and 1 in
            // place; assigning by key overwrites a layer that is already stored.
            var frames = entity.Get<IDictionary<int, string>>(FramesField);
            using var writer = new StringWriter();
            Serializer.Serialize(writer, frame);
            frames[layer] = writer.ToString();
            entity.Set(FramesField, frames);
            // SetEntity changes the document, so callers must have a transaction open.
            host.SetEntity(entity);
        }

        public static List<TotalFrame> Load(Element host)
        {
            var entity = host.GetEntity(GetSchema());
            if (!entity.IsValid())
                return new List<TotalFrame>();
            // Keys serve only for ordering: stored layers 2, 0 and 5 come back as three frames in
            // the order 0, 2, 5, so list indexes need not match layer numbers.
            return entity.Get<IDictionary<int, string>>(FramesField).OrderBy(x => x.Key)
                .Select(x => (TotalFrame)Serializer.Deserialize(new StringReader(x.Value))).ToList();
        }
    }
}
