/*
 * Loads, edits and saves a document-wide XML record that links the layers of wall, floor and roof
 * types to sheathing or paneling configurations. GetAllLinkInfo reads the stored string and
 * deserializes it, remembers the document, and merges in host types and library configurations
 * that are not yet recorded. The add, rename and delete methods change only the in-memory lists.
 * Nothing reaches the document until Persist writes the whole object back inside its own
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using TelroZa.Repository.Configuration;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.Controllers;
using TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.PartConfiguration;
using TelroZa.Revit.FramingExtensions4D.Frame.Layers;

namespace Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes
{
    /// <summary>
    /// The host-type links of a document: the sheathing and paneling configurations layers can be
    /// linked to and, per host type, what each layer is made into with which configuration. Kept
    /// as XML in the extensible storage of the document's project information.
    /// </summary>
    public class FrameHostTypesMegaConfig
    {
        /// <summary>
        /// The stored data is found again only while this Guid and the field name stay unchanged.
        /// </summary>
        private static readonly Guid SchemaGuid = new("3F6A2C8E-5B1D-4E97-9C02-7D4B8A1E6F53");
        private const string FieldName = "Data";
        /// <summary>
        /// XmlSerializer writes the public settable properties, including all three lists, but not
        /// the private _document field.
        /// </summary>
        private static readonly XmlSerializer Serializer = new(typeof(FrameHostTypesMegaConfig));
        /// <summary>
        /// Persist uses this field, so an instance must come from GetAllLinkInfo before it is
        /// saved.
        /// </summary>
        private Document _document;

        public List<FrameConfigurationBase> SheathingConfigs { get; set; } = new();
        public List<FrameConfigurationBase> PanelingConfigs { get; set; } = new();
        public List<HostObjectAttrbutesAndLayerInfo> HostTypes { get; set; } = new();

        /// <summary>
        /// The links stored in the document, with the document's wall, floor and roof types and the
        /// library's configurations that are not stored yet.
        /// </summary>
        public static FrameHostTypesMegaConfig GetAllLinkInfo(Document document)
        {
            Entity entity = document.ProjectInformation.GetEntity(GetSchema());
            string xml = entity.IsValid() ? entity.Get<string>(FieldName) : "";
            // GetEntity returns an invalid entity when nothing is stored, so both a missing entity
            // and an empty stored string yield a fresh config with empty lists.
            var config = xml.Length == 0 ? new FrameHostTypesMegaConfig() : (FrameHostTypesMegaConfig)Serializer.Deserialize(new StringReader(xml));
            config._document = document;
            // Only wall, floor and roof types qualify; a type with a null Category fails the
            // pattern and is dropped.
            var hostTypes = new FilteredElementCollector(document).OfClass(typeof(HostObjAttributes)).Cast<HostObjAttributes>()
                .Where(t => t.Category?.BuiltInCategory is BuiltInCategory.OST_Walls or BuiltInCategory.OST_Floors or BuiltInCategory.OST_Roofs);
            // New types are appended only when they have a compound structure and an unrecorded
            // UniqueId. Stored links therefore survive reloads, but a stored type whose layers
            // changed keeps its old layer list.
            foreach (var hostType in hostTypes.Where(t => t.GetCompoundStructure() != null && config.HostTypes.All(h => h.UniqueId != t.UniqueId)))
                config.HostTypes.Add(new HostObjectAttrbutesAndLayerInfo
                {
                    UniqueId = hostType.UniqueId,
                    Name = hostType.Name,
                    Layers = hostType.GetCompoundStructure().GetLayers()
                        .Select(l => new FrameLayerLink { Name = $"{l.Function} {l.Width}", LayerType = GetLayerType(l.Function) }).ToList()
                });
            AddMissingConfigs(config.SheathingConfigs, PartOrSheathingConfigurationVmRepository<SheathingConfigurationVM>.GetRepository().GetConfigBaseInfo());
            AddMissingConfigs(config.PanelingConfigs, PartOrSheathingConfigurationVmRepository<PartConfigurationVM>.GetRepository().GetConfigBaseInfo());
            return config;
        }

        /// <summary>
        /// Structure and every function not listed here fall to Frame. Example: a Substrate layer
        /// of width 0.0625 is listed with the name "Substrate 0.0625" and the kind Sheathing.
        /// </summary>
        private static FrameLayerType GetLayerType(MaterialFunctionAssignment function) => function switch
        {
            MaterialFunctionAssignment.Substrate => FrameLayerType.Sheathing,
            MaterialFunctionAssignment.Membrane => FrameLayerType.Membrane,
            MaterialFunctionAssignment.Insulation => FrameLayerType.Batting,
            MaterialFunctionAssignment.Finish1 or MaterialFunctionAssignment.Finish2 => FrameLayerType.Siding,
            _ => FrameLayerType.Frame
        };

        /// <summary>Library configurations become link targets as the window makes a copy one.</summary>
        private static void AddMissingConfigs(List<FrameConfigurationBase> configurations, List<IXmlConfiguration> library)
        {
            // The predicate rereads configurations for each library entry. So if two library
            // entries share a GUID, only the first is added; its name fills both name fields, with
            // type NONE and 0.
            foreach (var configuration in library.Where(c => configurations.All(x => x.Guid != c.GUID)))
                configurations.Add(new FrameConfigurationBase(configuration.ConfigurationName, configuration.GUID,
                    ConfigurationType.NONE, 0, configuration.ConfigurationName));
        }

        /// <summary>
        /// Replaces the stored entity with a fresh one holding only this object's XML. Revit
        /// rejects a second transaction while another is open on the document, so this must run
        /// outside one. The using statement rolls the transaction back if SetEntity throws.
        /// </summary>
        public void Persist()
        {
            var writer = new StringWriter();
            Serializer.Serialize(writer, this);
            var entity = new Entity(GetSchema());
            entity.Set(FieldName, writer.ToString());
            using var transaction = new Transaction(_document, "Host type links");
            transaction.Start();
            _document.ProjectInformation.SetEntity(entity);
            transaction.Commit();
        }

        /// <summary>
        /// These add without a Guid check, and Rename and Delete act on every entry that matches a
        /// guid.
        /// </summary>
        public void AddNewSheathingConfig(FrameConfigurationBase configuration) => SheathingConfigs.Add(configuration);
        public void AddNewPanelingConfig(FrameConfigurationBase configuration) => PanelingConfigs.Add(configuration);
        public void RenameSheathingConfig(string guid, string name) => Rename(SheathingConfigs, guid, name);
        public void RenamePanelingConfig(string guid, string name) => Rename(PanelingConfigs, guid, name);
        public void DeleteSheathingConfig(string guid) => Delete(SheathingConfigs, guid);
        public void DeletePanelingConfig(string guid) => Delete(PanelingConfigs, guid);

        /// <summary>Sheathing layers link to sheathing configurations, the others to paneling ones.</summary>
        public List<FrameConfigurationBase> GetConfigsFor(FrameLayerType layerType) => layerType.IsSheathing() ? SheathingConfigs : PanelingConfigs;

        private static void Rename(List<FrameConfigurationBase> configurations, string guid, string name)
        {
            foreach (var configuration in configurations.Where(c => c.Guid == guid))
                configuration.Name = configuration.DisplayName = name;
        }

        /// <summary>Layers linked to the deleted configuration are left unlinked.</summary>
        private void Delete(List<FrameConfigurationBase> configurations, string guid)
        {
            // Links are cleared on every layer pointing at the guid, whichever list the link was
            // made from.
            configurations.RemoveAll(c => c.Guid == guid);
            foreach (var layer in HostTypes.SelectMany(h => h.Layers).Where(l => l.ConfigurationGuid == guid))
                layer.ConfigurationGuid = null;
        }

        /// <summary>
        /// Reuses a schema already registered under the Guid; otherwise it builds one with a single
        /// public-read, public-write string field.
        /// </summary>
        private static Schema GetSchema()
        {
            var schema = Schema.Lookup(SchemaGuid);
            if (schema != null)
                return schema;
            var builder = new SchemaBuilder(SchemaGuid).SetSchemaName("FrameHostTypesMegaConfig")
                .SetReadAccessLevel(AccessLevel.Public).SetWriteAccessLevel(AccessLevel.Public);
            builder.AddSimpleField(FieldName, typeof(string));
            return builder.Finish();
        }
    }

    public class FrameLayerLink
    {
        public string Name { get; set; }
        public FrameLayerType LayerType { get; set; }
        public string ConfigurationGuid { get; set; }
    }
}
