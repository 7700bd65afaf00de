using System;
using System.IO;
using System.Xml.Serialization;
using Autodesk.Revit.DB.ExtensibleStorage;
using TelroZa.ElementExtentions.StorageClasses;

namespace TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model;

/// <summary>Smart-detail info of a host, kept as XML in the host element's extensible storage.</summary>
public class IHInfo
{
    private static readonly Guid SchemaGuid = new("6D1E2B7A-93C4-4F0E-A8B5-52C7E1D90F34");
    private const string FieldName = "Data";

    public HostInfo HostInfo = new HostInfo();

    public void PersistOn(ElementOrLinkedElement host)
    {
        var entity = new Entity(GetSchema());
        var writer = new StringWriter();
        new XmlSerializer(typeof(IHInfo)).Serialize(writer, this);
        entity.Set(FieldName, writer.ToString());
        host.Instance.SetEntity(entity);
    }

    /// <summary>The info stored on the host, or null when it holds none.</summary>
    public static IHInfo GetPersisted(ElementOrLinkedElement host)
    {
        var entity = host?.Instance?.GetEntity(GetSchema());
        if (entity == null || !entity.IsValid())
            return null;
        return (IHInfo)new XmlSerializer(typeof(IHInfo)).Deserialize(new StringReader(entity.Get<string>(FieldName)));
    }

    private static Schema GetSchema()
    {
        var schema = Schema.Lookup(SchemaGuid);
        if (schema != null)
            return schema;
        var builder = new SchemaBuilder(SchemaGuid).SetSchemaName("SmartDetailHostInfo")
            .SetReadAccessLevel(AccessLevel.Public).SetWriteAccessLevel(AccessLevel.Public);
        builder.AddSimpleField(FieldName, typeof(string));
        return builder.Finish();
    }
}

/// <summary>The host element the info was written for.</summary>
public class HostInfo
{
    public string UId { get; set; }
}
